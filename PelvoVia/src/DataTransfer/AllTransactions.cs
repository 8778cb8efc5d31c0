/*
 * Summarises one order for a transaction list: header GUID, customer code and name, cash or
 * account flags, creation date and time as separate strings, invoice number, item count and a
 * decimal total.
 */
namespace PelvoVia.DataTransfer
{
    public class AllTransactions
    {
        public string OrderHeaderGuid { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public bool IsCashCustomer { get; set; }
        public bool IsAccountCustomer { get; set; }
        public string CreationDate { get; set; }
        public string CreationTime { get; set; }
        public string InvoiceNumber { get; set; }
        public int TotalItems { get; set; }
        public decimal OrderTotal { get; set; }
    }
}
