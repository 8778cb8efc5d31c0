/*
 * Maps one customer record, keyed by CustomerID. It carries a separate CardRecordID and most of
 * tCard's name, flag, currency and custom-list fields, plus terms, tax codes, credit and balance
 * figures, sales statistics, stored payment details and sale defaults. Flags such as IsIndividual,
 * IsInactive, UseCustomerTaxCode and ONHOLD are strings, not booleans, so any test of them depends
 * on the text the source stores.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCustomer
    {
        [Key]
        public int CustomerID { get; set; }
        /// <summary>
        /// CardRecordID is a non-null int, unlike CurrencyID and the other optional links, so it
        /// always has a value, 0 if never set. It is not marked as a key here.
        /// </summary>
        public int CardRecordID { get; set; }
        public string CardIdentification { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string IsIndividual { get; set; }
        public string IsInactive { get; set; }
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
        public string PriceLevelID { get; set; }
        public string TaxIDNumber { get; set; }
        public int TaxCodeID { get; set; }
        public int FreightTaxCodeID { get; set; }
        public string UseCustomerTaxCode { get; set; }
        /// <summary>
        /// The money and count figures from here to HighestReceivableAmount are non-nullable
        /// doubles and ints, so a missing value reads as 0 rather than null, while the three dates
        /// below are nullable.
        /// </summary>
        public double CreditLimit { get; set; }
        public double VolumeDiscount { get; set; }
        public double CurrentBalance { get; set; }
        public double TotalDeposits { get; set; }
        public DateTime? CustomerSince { get; set; }
        public DateTime? LastSaleDate { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public int TotalReceivableDays { get; set; }
        public int TotalPaidInvoices { get; set; }
        public double HighestInvoiceAmount { get; set; }
        public double HighestReceivableAmount { get; set; }
        public int? MethodOfPaymentID { get; set; }
        /// <summary>
        /// Payment details are held as plain strings, and this class neither masks nor validates
        /// them.
        /// </summary>
        public string PaymentCardNumber { get; set; }
        public string PaymentNameOnCard { get; set; }
        public string PaymentExpirationDate { get; set; }
        public string PaymentBSB { get; set; }
        public string PaymentBankAccountNumber { get; set; }
        public string PaymentBankAccountName { get; set; }
        public string PaymentNotes { get; set; }
        public double HourlyBillingRate { get; set; }
        public string SaleLayoutID { get; set; }
        public string PrintedForm { get; set; }
        public int? IncomeAccountID { get; set; }
        public int? SalespersonID { get; set; }
        public int? SaleCommentID { get; set; }
        public int? ShippingMethodID { get; set; }
        public string ChangeControl { get; set; }
        public string GSTIDNumber { get; set; }
        public string ReceiptMemo { get; set; }
        public string PaymentBankBranch { get; set; }
        public string PaymentAddress { get; set; }
        public string PaymentZIP { get; set; }
        public string PaymentCardVerification { get; set; }
        public int? ACCNO { get; set; }
        public string ONHOLD { get; set; }

    }
}
