namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// One carton per row for a sale line, with its SSCC barcode and dimensions.
/// </summary>
public class tItemSaleLineCartonDetail
{

    /// <summary>
    /// Only SaleID is marked as key, so cartons of one sale share the mapped key.
    /// </summary>
    [Key]
    public int SaleID { get; set; }

    public int SaleLineID { get; set; }

    public int CartonNumber { get; set; }

    public decimal CartonQty { get; set; }

    public string SSCCFullBarCode { get; set; }

    /// <summary>
    /// Dimensions and weight are nullable; null means not measured, not zero.
    /// </summary>
    public Nullable<decimal> CartonWeight { get; set; }

    public Nullable<decimal> CartonLength { get; set; }

    public Nullable<decimal> CartonWidth { get; set; }

    public Nullable<decimal> CartonHeight { get; set; }

}

}
