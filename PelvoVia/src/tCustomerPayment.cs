/*
 * Maps one customer payment header, keyed by CustomerPaymentID, with its number, date, total,
 * currency, payment method and card, cheque or bank details. tCustomerPaymentLine holds a
 * CustomerPaymentID of the same type for its lines.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCustomerPayment
    {

        [Key]
        public int CustomerPaymentID { get; set; }
        public string CustomerPaymentNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        public string Memo { get; set; }
        public string IsTaxInclusive { get; set; }
        /// <summary>
        /// CurrencyID and MethodofPaymentID are Int16 here, narrower than the int? CurrencyID in
        /// tCustomer.
        /// </summary>
        public Int16 CurrencyID { get; set; }
        public decimal TotalCustomerPayment { get; set; }
        public Int16 MethodofPaymentID { get; set; }
        public string PaymentCardNumber { get; set; }
        public string PaymentNameonCard { get; set; }
        public DateTime? PaymentExpirationDate { get; set; }
        public string PaymentAuthorisationNumber { get; set; }
        public string PaymentChequeNumber { get; set; }
        public string PaymentBankAccountNumber { get; set; }
        public string PaymentBankAccountName { get; set; }
        public string PaymentBSB { get; set; }
        public string PaymentBankBranch { get; set; }
        public string PaymentNotes { get; set; }
        /// <summary>
        /// Nullable, so a payment can exist without a linked card record.
        /// </summary>
        public int? CardRecordID { get; set; }
    }
}
