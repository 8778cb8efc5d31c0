/*
 * Maps one sale line row keyed by a long ItemSaleLineID, shaped like tePremPurchaseLine but with
 * totals, tax basis and unit prices as decimal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tePremSaleLine
    {
        [Key]
        public long ItemSaleLineID { get; set; }
        public long SaleLineID { get; set; }
        public long SaleID { get; set; }
        public long LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        public decimal TaxExclusiveTotal { get; set; }
        public decimal TaxInclusiveTotal { get; set; }
        public long JobID { get; set; }
        public long TaxCodeID { get; set; }
        public decimal TaxBasisAmount { get; set; }
        public string TaxBasisAmountIsInclusive { get; set; }
        /// <summary>
        /// Quantity and Discount stay double, so multiplying one by a decimal price needs an
        /// explicit cast, for example (decimal)Quantity * TaxExclusiveUnitPrice.
        /// </summary>
        public double Quantity { get; set; }
        public long ItemID { get; set; }
        public decimal TaxExclusiveUnitPrice { get; set; }
        public decimal TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// Nullable int, so null and 0 are distinct.
        /// </summary>
        public int? QtyReceived { get; set; }
        public string Barcode { get; set; }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }

    }
}
