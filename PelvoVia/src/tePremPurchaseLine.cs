/*
 * Maps one purchase line row keyed by a long ItemPurchaseLineID, with its purchase and line
 * identifiers, pricing, tax, quantity, received count and item columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tePremPurchaseLine
    {
        [Key]
        public long ItemPurchaseLineID { get; set; }
        public long PurchaseLineID { get; set; }
        public long PurchaseID { get; set; }
        public long LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public long JobID { get; set; }
        public long TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        public string TaxBasisAmountIsInclusive { get; set; }
        public double Quantity { get; set; }
        public long ItemID { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public double TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// QtyReceived is a nullable int while Quantity is a double, so a fractional quantity such
        /// as 2.5 cannot be matched exactly by a received count, and null stays distinct from 0.
        /// </summary>
        public int? QtyReceived { get; set; }
        public string Barcode { get; set; }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }

    }
}
