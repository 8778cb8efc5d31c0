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
    /// Only GReceiptID is marked as key, so several allocations of one receipt share the same
    /// mapped key.
    /// </summary>
    [Key]
    public System.Guid GReceiptID { get; set; }

    public int GReceiptLineNo { get; set; }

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
