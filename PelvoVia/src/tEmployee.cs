/*
 * Maps one employee row per EmployeeID, the long [Key], holding name, card, bank, tax and pay
 * details. Values named Is..., such as IsPaidElectronically, IsIndividual and IsInactive, are
 * strings rather than bools, so readers compare text. Each reference to another record is a
 * nullable long, so a row may lack any of them: CardRecordID, CurrencyID, the three custom list
 * IDs, TaxScaleID and WagesExpenseAccountID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEmployee
    {
        [Key]
        public long EmployeeID { get; set; }
        public string IsPaidElectronically { get; set; }
        public long? CardRecordID { get; set; }
        public string CardIdentification { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string IsIndividual { get; set; }
        public string IsInactive { get; set; }
        public long? CurrencyID { get; set; }
        public string Picture { get; set; }
        public string Notes { get; set; }
        public string Identifiers { get; set; }
        public string IdentifierID { get; set; }
        public long? CustomList1ID { get; set; }
        public long? CustomList2ID { get; set; }
        public long? CustomList3ID { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        /// <summary>
        /// Bank details are plain strings, so leading zeros in BSBCode or BankAccountNumber are
        /// kept.
        /// </summary>
        public string BSBCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        /// <summary>
        /// Rates and pay amounts are nullable decimals, so an unset value is null rather than zero.
        /// </summary>
        public decimal? HourlyBillingRate { get; set; }
        public decimal? EstimatedCostPerHour { get; set; }
        /// <summary>
        /// EmploymentBasisID, PayBasisID and PayFrequencyID are string codes, unlike the numeric
        /// IDs above.
        /// </summary>
        public string EmploymentBasisID { get; set; }
        /// <summary>
        /// StartDate and TerminationDate are both nullable, so a row may have neither.
        /// </summary>
        public System.DateTime? StartDate { get; set; }
        public long? TaxScaleID { get; set; }
        public string TaxFileNumber { get; set; }
        public System.DateTime? DateOfBirth { get; set; }
        public decimal? TotalRebates { get; set; }
        public decimal? ExtraTax { get; set; }
        public System.DateTime? TerminationDate { get; set; }
        public long? WagesExpenseAccountID { get; set; }
        public string PayBasisID { get; set; }
        public decimal? BasePay { get; set; }
        public string PayFrequencyID { get; set; }
        public string ChangeControl { get; set; }

    }
}
