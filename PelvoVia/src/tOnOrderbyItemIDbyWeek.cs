using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Weekly version of the on-order per item record with the same columns.
    /// </summary>
    public class tOnOrderbyItemIDbyWeek
    {

        /// <summary>
        /// Keyed on ETA and ItemID, so rows for different items with the same ETA are told apart.
        /// </summary>
        [Key, Column(Order = 0)]
        public string ETA { get; set; }
        [Key, Column(Order = 1)]
        public long ItemID { get; set; }
        public decimal TotQtyOnOrder { get; set; }
        public decimal NewOrderAmount { get; set; }
        public decimal LastPurchaseExTax { get; set; }
        public decimal LastPurchaseTaxRate { get; set; }
        public decimal? LastNewOrderAmount { get; set; }
        public string Marked { get; set; }
    }
}
