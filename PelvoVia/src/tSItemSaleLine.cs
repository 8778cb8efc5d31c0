/*
 * Maps one item sale line per ItemSaleLineID. SaleLineID, SaleID and LineNumber are plain required
 * ints rather than key parts or navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSItemSaleLine
    {
        [Key]
        public int ItemSaleLineID { set; get; }
        public int SaleLineID { set; get; }
        public int SaleID { set; get; }
        public int LineNumber { set; get; }
        public string LineTypeID { set; get; }
        public string Description { set; get; }
        /// <summary>
        /// Amounts and quantities use double, not decimal, so sums can carry binary rounding and
        /// comparisons need a tolerance.
        /// </summary>
        public double TaxExclusiveTotal { set; get; }
        public double TaxInclusiveTotal { set; get; }
        public int JobID { set; get; }
        public int TaxCodeID { set; get; }
        public double TaxBasisAmount { set; get; }
        /// <summary>
        /// TaxBasisAmountIsInclusive and ItemPriceContainedTax are string flags, not bools.
        /// </summary>
        public string TaxBasisAmountIsInclusive { set; get; }
        public double Quantity { set; get; }
        public int ItemID { set; get; }
        public double TaxExclusiveUnitPrice { set; get; }
        public double TaxInclusiveUnitPrice { set; get; }
        public double Discount { set; get; }
        public string SalesTaxCalBasisID { set; get; }
        public double CostOfGoodsSoldAmount { set; get; }
        public string ItemPriceContainedTax { set; get; }
        /// <summary>
        /// LocationID and the quantity fields below are nullable, unlike the required fields above.
        /// </summary>
        public int? LocationID { set; get; }
        public double? OriginalQtyOrdered { set; get; }
        public double? QtyPicked { set; get; }
        public double? QtyintoMYOB { set; get; }
        public double? BOQty { set; get; }
    }
}
