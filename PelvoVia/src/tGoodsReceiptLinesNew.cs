/*
 * Maps one line of a Guid-keyed goods receipt. The composite key puts GReceiptID first and
 * GReceiptLineNo second, so line numbers only need to be unique within one receipt, and the
 * receipt's Guid is repeated on every one of its lines.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
public class tGoodsReceiptLinesNew
{

    [Key]
    [Column(Order=0)]
    public System.Guid GReceiptID { get; set; }

    [Key]
    [Column(Order=1)]
    public int GReceiptLineNo { get; set; }

    public string Barcode { get; set; }

    public int ItemID { get; set; }

    /// <summary>
    /// Quantity and QtyOrd are nullable decimals, while TaxExclusiveAmount is a nullable double, so
    /// any arithmetic mixing them needs an explicit conversion.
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

    /// <summary>
    /// SerialTracked and BatchTracked are strings rather than bools, so a test must match the
    /// stored text exactly.
    /// </summary>
    public string SerialTracked { get; set; }

    public string BatchTracked { get; set; }

    public string ItemTAG { get; set; }

    public Nullable<int> LineID { get; set; }

    public Nullable<int> ILineNo { get; set; }

    public string PurchaseNumber { get; set; }

    public Nullable<decimal> UnitMsr { get; set; }

}

}
