/*
 * Maps one supplier record, keyed by SupplierID. It carries the card identity and the name as
 * company and individual parts, tax codes, credit and balance figures, and purchase and payment
 * history. It also holds payment method and bank details, plus purchase layout defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tSupplier
    {
        [Key]
        public int SupplierID { get; set; }
        /// <summary>
        /// CardRecordID is a separate number from SupplierID; the key is SupplierID alone.
        /// </summary>
        public int CardRecordID { get; set; }
        public string CardIdentification { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// IsIndividual, IsInactive, UseSupplierTaxCode and IsPaidElectronically are strings rather
        /// than bools, so their values are whatever text the row stores.
        /// </summary>
        public string IsIndividual { get; set; }
        public string IsInactive { get; set; }
        /// <summary>
        /// CurrencyID, the CustomList ids and several later ids are nullable and may be absent.
        /// TermsID, TaxCodeID and FreightTaxCodeID are plain ints and always hold a number, 0 if
        /// never set.
        /// </summary>
        public int? CurrencyID { get; set; }
        public string Picture { get; set; }
        public string Notes { get; set; }
        public string Identifiers { get; set; }
        public string IdentifierID { get; set; }
        public int? CustomList1ID { get; set; }
        public int? CustomList2ID { get; set; }
        public int? CustomList3ID { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public int TermsID { get; set; }
        public string ABN { get; set; }
        public string ABNBranch { get; set; }
        public string TaxIDNumber { get; set; }
        public int TaxCodeID { get; set; }
        public int FreightTaxCodeID { get; set; }
        public string UseSupplierTaxCode { get; set; }
        /// <summary>
        /// Credit, balance, discount, purchase amount and rate figures are doubles, so arithmetic
        /// on them is binary floating point.
        /// </summary>
        public double CreditLimit { get; set; }
        public double VolumeDiscount { get; set; }
        public double CurrentBalance { get; set; }
        public double TotalDeposits { get; set; }
        /// <summary>
        /// The three history dates are nullable, so a supplier with no purchase or payment can
        /// leave them null.
        /// </summary>
        public DateTime? SupplierSince { get; set; }
        public DateTime? LastPuchaseDate { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public int TotalPayableDays { get; set; }
        public int TotalPaidPurchases { get; set; }
        public double HighestPurchaseAmount { get; set; }
        public double HighestPayableAmount { get; set; }
        public int? MethodOfPaymentID { get; set; }
        /// <summary>
        /// Two sets of bank fields exist: the Payment-prefixed ones, and the plain BSBCode,
        /// BankAccountNumber and BankAccountName. Nothing here keeps the two sets in step.
        /// </summary>
        public string PaymentCardNumber { get; set; }
        public string PaymentNameOnCard { get; set; }
        public string PaymentExpirationDate { get; set; }
        public string PaymentBSB { get; set; }
        public string PaymentBankAccountNumber { get; set; }
        public string PaymentBankAccountName { get; set; }
        public string PaymentNotes { get; set; }
        public string BSBCode { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
        public double HourlyBillingRate { get; set; }
        public double EstimatedCostPerHour { get; set; }
        public string PurchaseLayoutID { get; set; }
        public string PrintedForm { get; set; }
        public int? ExpenseAccountID { get; set; }
        public int? PurchaseCommentID { get; set; }
        public int? ShippingMethodID { get; set; }
        public string IsPaidElectronically { get; set; }
        public string ChangeControl { get; set; }
        public string PaymentMemo { get; set; }
        public string BankParticulars { get; set; }
        public string BankCode { get; set; }
        public string BankReference { get; set; }
        public string PaymentBankBranch { get; set; }
    }
}
