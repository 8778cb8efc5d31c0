namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// Receipt line for the integer-keyed header.
/// </summary>
public class tGoodsReceiptLine
{

    /// <summary>
    /// GReceiptID and GReceiptLineNo together are the key, so each line of a receipt is its own
    /// row in the mapping.
    /// </summary>
    [Key, Column(Order = 0)]
    public int GReceiptID { get; set; }

    [Key, Column(Order = 1)]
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
