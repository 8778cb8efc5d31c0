/*
 * Maps an item price over a span from StartDate to EndDate, keyed by PriceID. ItemID is a string
 * here, and SupplierID and both prices may be null.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItemPriceMatrix
{

    [Key]
    public int PriceID { get; set; }

    public Nullable<int> SupplierID { get; set; }

    public string ItemID { get; set; }

    public System.DateTime StartDate { get; set; }

    public System.DateTime EndDate { get; set; }

    public Nullable<double> ItemPriceEx { get; set; }

    public Nullable<double> ItemPriceInc { get; set; }

}

}
