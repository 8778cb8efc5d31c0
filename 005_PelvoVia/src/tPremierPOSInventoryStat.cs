using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on ItemID only, though ILocID also identifies a location.
    /// </summary>
    public class tPremierPOSInventoryStat
    {
        [Key]
        public int     ItemID             { get; set; }
        public int     ILocID             { get; set; }
        public decimal QtyonHand          { get; set; }
    }
}
