using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Only ItemID is marked [Key], so ComponentID is not part of the row's identity.
    /// </summary>
    public class tSupplierStkSheet
    {
        [Key]
        public int ItemID { get; set; }
        public string ItemNumber { get; set; }
        public int ComponentID { get; set; }
        public string ComponentItemName { get; set; }
        public string ComponentItemNumber { get; set; }
        public string SupplierName { get; set; }
        public string AccountName { get; set; }
    }
}
