/*
 * Maps one sale line for picking, combining the line's pricing and tax columns with picking
 * progress, override values, stock figures and twelve sales columns.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Sale line used for picking, keyed by ItemSaleLineGUID, which varies per line. Lines of the
    /// same sale share SaleGUID.
    /// </summary>
    public class tVALBERO_PDA_tItemSaleLines
    {
        public System.Guid SaleGUID { get; set; }
        [Key]
        public System.Guid ItemSaleLineGUID { get; set; }
        public int ItemSaleLineID { get; set; }
        public int SaleLineID { get; set; }
        public int SaleID { get; set; }
        public int LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Money and quantity columns are double here, while the override quantity and pack amount
        /// below are decimal, so combining them needs an explicit cast; for example Quantity 3.0
        /// and OverRide4PickingQty2BPicked 3m compare only after a (double) or (decimal)
        /// conversion.
        /// </summary>
        public double TaxExclusiveTotal { get; set; }
        public double TaxInclusiveTotal { get; set; }
        public int JobID { get; set; }
        public int TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        /// <summary>
        /// This and ItemPriceContainedTax are strings, not bools, so their values are compared as
        /// text.
        /// </summary>
        public string TaxBasisAmountIsInclusive { get; set; }
        public double Quantity { get; set; }
        public int ItemID { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public double TaxInclusiveUnitPrice { get; set; }
        public double Discount { get; set; }
        public string SalesTaxCalBasisID { get; set; }
        public double CostOfGoodsSoldAmount { get; set; }
        public string ItemPriceContainedTax { get; set; }
        public Nullable<int> LocationID { get; set; }
        /// <summary>
        /// From here the picking quantities are nullable; arithmetic on them gives null when either
        /// operand is null, so QtyPicked null minus 2 is null.
        /// </summary>
        public Nullable<double> OriginalQtyOrdered { get; set; }
        public Nullable<double> QtyPicked { get; set; }
        public Nullable<double> BOQty { get; set; }
        public Nullable<double> QtyintoMYOB { get; set; }
        public string ExtraBinCode { get; set; }
        public Nullable<int> X_SOLINEID { get; set; }
        public Nullable<int> PickingStatus { get; set; }
        public Nullable<int> DivNo { get; set; }
        public Nullable<int> CartonsUsed { get; set; }
        public string OverRide4PickingItemNumber { get; set; }
        public string OverRide4PickingBarCode1 { get; set; }
        public Nullable<decimal> OverRide4PickingQty2BPicked { get; set; }
        public Nullable<decimal> OverRide4PickingPackAmount { get; set; }
        public Nullable<long> X_OST_SALESYSUNIQUEID { get; set; }
        public Nullable<System.DateTime> TimeSalePicked { get; set; }
        public string PickedBYID { get; set; }
        /// <summary>
        /// Min, Max, QOH, QOO, QOSO and OriginalQOH are nullable doubles, so a missing figure is
        /// null rather than zero.
        /// </summary>
        public Nullable<double> Min { get; set; }
        public Nullable<double> Max { get; set; }
        public Nullable<double> QOH { get; set; }
        public Nullable<double> QOO { get; set; }
        public Nullable<double> QOSO { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// Sales1 to Sales12 are twelve separate properties, not a collection, so code summing them
        /// must name each one; a null in any of them makes a plain + sum null.
        /// </summary>
        public Nullable<double> Sales1 { get; set; }
        public Nullable<double> Sales2 { get; set; }
        public Nullable<double> Sales3 { get; set; }
        public Nullable<double> Sales4 { get; set; }
        public Nullable<double> Sales5 { get; set; }
        public Nullable<double> Sales6 { get; set; }
        public Nullable<double> Sales7 { get; set; }
        public Nullable<double> Sales8 { get; set; }
        public Nullable<double> Sales9 { get; set; }
        public Nullable<double> Sales10 { get; set; }
        public Nullable<double> Sales11 { get; set; }
        public Nullable<double> Sales12 { get; set; }
        public Nullable<double> OriginalQOH { get; set; }
    }
}
