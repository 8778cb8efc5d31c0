/*
 * Maps an item selling price keyed by a long ItemPriceID. It carries a long ItemID, a short
 * QuantityBreak with a decimal break amount, the price level and level name as strings, and a
 * decimal SellingPrice whose inclusiveness is stored as text in PriceIsInclusive.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItemPrice
{

    [Key]
    public long ItemPriceID { get; set; }

    public long ItemID { get; set; }

    public short QuantityBreak { get; set; }

    public decimal QuantityBreakAmount { get; set; }

    public string PriceLevel { get; set; }

    public string PriceLevelNameID { get; set; }

    public decimal SellingPrice { get; set; }

    public string PriceIsInclusive { get; set; }

    public string ChangeControl { get; set; }

    public Nullable<long> ChangeControl_VALBERO { get; set; }

}

}
