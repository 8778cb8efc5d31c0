/*
 * Holds one receipt header keyed by GReceiptID. tSalesReceiptLine rows carry a GReceiptID field of
 * the same type. Both classes have an InMYOB bool that reads false when unset.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tSalesReceiptHeader
    {
        [Key]
        public int GReceiptID { get; set; }
        public System.DateTime GRDateTime { get; set; }
        public int SupplierID { get; set; }
        public string SupplierInvNo { get; set; }
        public bool InMYOB { get; set; }
    }
}
