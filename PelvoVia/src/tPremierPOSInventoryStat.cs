using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on ItemID and ILocID, one row per location of an item.
    /// </summary>
    public class tPremierPOSInventoryStat
    {
        [Key, Column(Order = 0)]
        public int     ItemID             { get; set; }
        [Key, Column(Order = 1)]
        public int     ILocID             { get; set; }
        public decimal QtyonHand          { get; set; }
    }
}
