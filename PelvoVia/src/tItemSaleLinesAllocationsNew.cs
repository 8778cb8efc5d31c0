namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// Links a sale line to the receipt allocation its stock was drawn from.
/// </summary>
public class tItemSaleLinesAllocationsNew
{

    /// <summary>
    /// The sale line and the receipt allocation it draws from together are the key, so each
    /// allocation of a sale has its own mapped key.
    /// </summary>
    [Key, Column(Order = 0)]
    public int SaleID { get; set; }

    [Key, Column(Order = 1)]
    public int SaleLineID { get; set; }

    /// <summary>
    /// Receipt Guid, line and allocation number together point to one
    /// tGoodsReceiptLinesAllocationsNew row.
    /// </summary>
    [Key, Column(Order = 2)]
    public System.Guid GReceiptID { get; set; }

    [Key, Column(Order = 3)]
    public int GReceiptLineNo { get; set; }

    [Key, Column(Order = 4)]
    public int GReceiptLineNoAlloc { get; set; }

    public string LocationID { get; set; }

    public int LocationBinID { get; set; }

    public Nullable<decimal> Quantity { get; set; }

    public string Batch_Serial_No { get; set; }

    public Nullable<System.DateTime> Expiry_Date { get; set; }

}

}
