namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Receipt line for the integer-keyed header.
/// </summary>
public class tGoodsReceiptLine
{

    /// <summary>
    /// Only GReceiptID is marked as key, so lines of one receipt are not distinguished by
    /// GReceiptLineNo in the mapping.
    /// </summary>
    [Key]
    public int GReceiptID { get; set; }

    public int GReceiptLineNo { get; set; }

    public string Barcode { get; set; }

    public int ItemID { get; set; }

    /// <summary>
    /// Decimal quantities, unlike the double quantities on sale and purchase lines.
    /// </summary>
    public Nullable<decimal> Quantity { get; set; }

    public string ItemNumber { get; set; }

    public string ItemName { get; set; }

    public bool InMYOB { get; set; }

    public Nullable<int> TaxCodeID { get; set; }

    public Nullable<double> TaxExclusiveAmount { get; set; }

    public Nullable<decimal> QtyOrd { get; set; }

    public Nullable<int> POLineNo { get; set; }

    public string Barcode2 { get; set; }

    public string Barcode3 { get; set; }

}

}
