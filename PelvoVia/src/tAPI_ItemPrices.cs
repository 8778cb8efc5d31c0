/*
 * Price row keyed by Id, linking an item code and price level to a double sell price and an
 * optional quantity break.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_ItemPrices
    {
        [Key]
        public int Id { get; set; }
        public string PriceLevel { get; set; }
        public string ItemCode { get; set; }
        public double SellPrice { get; set; }
        public Nullable<decimal> QtyBreak { get; set; }
    }
}
