using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PurchaseID, PurchaseLineID and LocID, one row per location of a purchase line.
    /// </summary>
    public class tPremierPOSPurchaseLocationQtyBreakdown
    {
        [Key, Column(Order = 0)]
        public int    PurchaseID      { get; set; }
        [Key, Column(Order = 1)]
        public int    PurchaseLineID  { get; set; }
        [Key, Column(Order = 2)]
        public int    LocID           { get; set; }
        public double Qty             { get; set; }
        public int    ItemID          { get; set; }

    }
}
