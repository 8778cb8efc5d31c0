namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// Splits a receipt line across bins, one row per bin, batch or serial allocation.
/// </summary>
public class tGoodsReceiptLinesAllocationsNew
{

    /// <summary>
    /// GReceiptID, GReceiptLineNo and GReceiptLineNoAlloc together are the key, so each allocation
    /// of a receipt has its own mapped key.
    /// </summary>
    [Key, Column(Order = 0)]
    public System.Guid GReceiptID { get; set; }

    [Key, Column(Order = 1)]
    public int GReceiptLineNo { get; set; }

    [Key, Column(Order = 2)]
    public int GReceiptLineNoAlloc { get; set; }

    public string LocationID { get; set; }

    public int LocationBinID { get; set; }

    public Nullable<decimal> Quantity { get; set; }

    public string Batch_Serial_No { get; set; }

    public Nullable<System.DateTime> Expiry_Date { get; set; }

    /// <summary>
    /// Nullable flags, so null means not yet set rather than false.
    /// </summary>
    public Nullable<bool> Matched { get; set; }

    public Nullable<bool> Received { get; set; }

}

}
