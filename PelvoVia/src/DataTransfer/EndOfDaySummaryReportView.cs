/*
 * Shapes an end-of-day summary report. The header gives date, time, unit and warehouse, followed
 * by the list of Transaction rows. It then gives counts and values for cash, account and total
 * invoices, payment totals split into cash, cheque and other, a grand total, outstanding figures
 * and a parked invoice count. Each Transaction row has a type, IDs, date and time strings, the
 * customer and a decimal total.
 */
using System.Collections.Generic;

namespace PelvoVia.DataTransfer
{
    public class EndOfDaySummaryReportView
    {
        public string Date { get; set; }
        public string Time { get; set; }
        public string Unit { get; set; }
        public string Warehouse { get; set; }
       public List<Transaction> Transactions { get; set; }
        public int TotalItems { get; set; }
        public int NoOfCashInvoice { get; set; }
        public decimal ValueOfCashInvoice { get; set; }
        public int NoOfAcctInvoice { get; set; }
        public decimal ValueOfAcctInvoice { get; set; }
        public int NoOfTotalInvoice { get; set; }
        public decimal ValueOfTotalInvoice { get; set; }
        public decimal CashPaymentToTal { get; set; }
        public decimal ChequePaymentToTal { get; set; }
        public decimal OtherPaymentTotal { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// UnpaidCash is an int count, not a decimal amount like the totals around it.
        /// </summary>
        public int UnpaidCash { get; set; }
        public decimal TotalOutstanding { get; set; }
        public int NoOfParkedInvoice { get; set; }
    }

    public class Transaction
    {
        public string Type { get; set; }
        public string TransactionId { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string CustCode { get; set; }
        public string CustName { get; set; }
        public decimal Total { get; set; }
        public string TransactionGuid { get; set; }
    }
}
