namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// One carton per row for a sale line, with its SSCC barcode and dimensions.
/// </summary>
public class tItemSaleLineCartonDetail
{

    /// <summary>
    /// SaleID, SaleLineID and CartonNumber together are the key, so each carton of a sale has its
    /// own mapped key.
    /// </summary>
    [Key, Column(Order = 0)]
    public int SaleID { get; set; }

    [Key, Column(Order = 1)]
    public int SaleLineID { get; set; }

    [Key, Column(Order = 2)]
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
