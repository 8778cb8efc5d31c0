using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PurchaseID alone. Line, location and item are not in the key.
    /// </summary>
    public class tPremierPOSPurchaseLocationQtyBreakdown
    {
        [Key]
        public int    PurchaseID      { get; set; }
        public int    PurchaseLineID  { get; set; }
        public int    LocID           { get; set; }
        public double Qty             { get; set; }
        public int    ItemID          { get; set; }

    }
}
