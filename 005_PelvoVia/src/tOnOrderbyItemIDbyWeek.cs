using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Weekly version of the on-order per item record with the same columns.
    /// </summary>
    public class tOnOrderbyItemIDbyWeek
    {

        /// <summary>
        /// Keyed on ETA only, so rows for different items with the same ETA are not told apart.
        /// </summary>
        [Key]
        public string ETA { get; set; }
        public long ItemID { get; set; }
        public decimal TotQtyOnOrder { get; set; }
        public decimal NewOrderAmount { get; set; }
        public decimal LastPurchaseExTax { get; set; }
        public decimal LastPurchaseTaxRate { get; set; }
        public decimal? LastNewOrderAmount { get; set; }
        public string Marked { get; set; }
    }
}
