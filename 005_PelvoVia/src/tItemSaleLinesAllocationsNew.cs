namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Links a sale line to the receipt allocation its stock was drawn from.
/// </summary>
public class tItemSaleLinesAllocationsNew
{

    /// <summary>
    /// Only SaleID is marked as key, so allocations for one sale share the mapped key.
    /// </summary>
    [Key]
    public int SaleID { get; set; }

    public int SaleLineID { get; set; }

    /// <summary>
    /// Receipt Guid, line and allocation number together point to one
    /// tGoodsReceiptLinesAllocationsNew row.
    /// </summary>
    public System.Guid GReceiptID { get; set; }

    public int GReceiptLineNo { get; set; }

    public int GReceiptLineNoAlloc { get; set; }

    public string LocationID { get; set; }

    public int LocationBinID { get; set; }

    public Nullable<decimal> Quantity { get; set; }

    public string Batch_Serial_No { get; set; }

    public Nullable<System.DateTime> Expiry_Date { get; set; }

}

}
