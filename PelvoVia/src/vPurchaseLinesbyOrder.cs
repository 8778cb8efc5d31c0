using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PurchaseID and ItemID, as each row carries one line's values such as ItemID and
    /// Quantity. The view has no line number, so two lines of one item on a purchase share a key.
    /// </summary>
    public class vPurchaseLinesbyOrder
    {
        [Key, Column(Order = 0)]
        public int PurchaseID { get; set; }
        public string PurchaseNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// Tax-exclusive and tax-inclusive figures come as pairs; TotalTax is held separately
        /// rather than derived here.
        /// </summary>
        public double TaxExclusiveFreight { get; set; }
        public double TaxInclusiveFreight { get; set; }
        public double TotalTax { get; set; }
        /// <summary>
        /// Date and PromisedDate are nullable.
        /// </summary>
        public DateTime? PromisedDate { get; set; }
        public string Description { get; set; }
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public double Quantity { get; set; }
        [Key, Column(Order = 1)]
        public int ItemID { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public double TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
    }
}
