/*
 * Maps one view row per item number, the key, with the item's name, description, ETA text, total
 * quantity on order and new order amount.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class vItemsonOrderbyETA
    {
        [Key]
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string ETA { get; set; }
        public decimal TotQtyOnOrder { get; set; }
        public decimal NewOrderAmount { get; set; }
    }
}
