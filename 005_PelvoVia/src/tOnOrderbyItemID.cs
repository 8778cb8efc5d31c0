using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Quantity on order per item, keyed on the ETA string.
    /// </summary>
    public class tOnOrderbyItemID
    {

        /// <summary>
        /// ETA alone is the key, so items sharing an ETA collide as one row.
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
