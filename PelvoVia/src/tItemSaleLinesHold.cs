/*
 * Carries one sale line as a flat row of 19 properties, giving a tax-exclusive and a tax-inclusive
 * figure for both the unit price and the line total, with no links to other classes.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tItemSaleLinesHold
    {

        /// <summary>
        /// ItemSaleLineID alone is the key, so SaleID and SaleLineID may repeat across rows.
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
    }
}
