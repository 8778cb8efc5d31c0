namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// Barcode scanned against a sale line.
/// </summary>
public class tItemSaleLineBarcode
{

    /// <summary>
    /// SaleID, SaleLineID and SaleLineBarcodeID together are the key, so each barcode row of a
    /// sale has its own mapped key.
    /// </summary>
    [Key, Column(Order = 0)]
    public int SaleID { get; set; }

    [Key, Column(Order = 1)]
    public int SaleLineID { get; set; }

    [Key, Column(Order = 2)]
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
