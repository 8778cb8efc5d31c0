/*
 * Holds a sale line with the same 19 properties as tItemSaleLinesHold plus three nullable status
 * fields, keyed on ItemSaleLineID alone.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tItemSaleLinesWeb
    {

        /// <summary>
        /// As the sole key, ItemSaleLineID is unique while SaleID and SaleLineID may repeat.
        /// </summary>
        [Key]
        public int ItemSaleLineID { get; set; }
        public int SaleLineID { get; set; }
        public int SaleID { get; set; }
        public int LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public int JobID { get; set; }
        public int TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        public string TaxBasisAmountIsInclusive { get; set; }
        public double Quantity { get; set; }
        public int ItemID { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public double TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        public string SalesTaxCalBasisID { get; set; }
        public double CostOfGoodsSoldAmount { get; set; }
        /// <summary>
        /// PackSlipPrinted, QtyReceived and InvoiceClosed are nullable, so a row can carry no value
        /// for them, unlike the non-nullable numbers above, which read 0 when unset.
        /// </summary>
        public bool? PackSlipPrinted { get; set; }
        public int? QtyReceived { get; set; }
        public bool? InvoiceClosed { get; set; }
    }
}
