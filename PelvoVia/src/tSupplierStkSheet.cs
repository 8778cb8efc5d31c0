using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// ItemID and ComponentID are marked [Key], so each component of an item is its own row.
    /// </summary>
    public class tSupplierStkSheet
    {
        [Key, Column(Order = 0)]
        public int ItemID { get; set; }
        public string ItemNumber { get; set; }
        [Key, Column(Order = 1)]
        public int ComponentID { get; set; }
        public string ComponentItemName { get; set; }
        public string ComponentItemNumber { get; set; }
        public string SupplierName { get; set; }
        public string AccountName { get; set; }
    }
}
