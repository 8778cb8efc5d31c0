using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Quantity on order per item, keyed on the ETA string and ItemID.
    /// </summary>
    public class tOnOrderbyItemID
    {

        /// <summary>
        /// ETA and ItemID together are the key, so items sharing an ETA are separate rows.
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
