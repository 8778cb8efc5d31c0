namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Barcode scanned against a sale line.
/// </summary>
public class tItemSaleLineBarcode
{

    /// <summary>
    /// Only SaleID is marked as key, so several barcode rows of one sale share the mapped key.
    /// </summary>
    [Key]
    public int SaleID { get; set; }

    public int SaleLineID { get; set; }

    public int SaleLineBarcodeID { get; set; }

    public string Barcode { get; set; }

    public string Tag1 { get; set; }

    public string Tag2 { get; set; }

    public string Tag3 { get; set; }

    public Nullable<System.DateTime> ExpiryDate { get; set; }

    /// <summary>
    /// Nullable quantity; null means no quantity was recorded for the scan.
    /// </summary>
    public Nullable<double> Qty { get; set; }

}

}
