using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Per-line share of a landed-cost record; keyed by PurchaseID alone, so a purchase's lines
    /// cannot share that key.
    /// </summary>
    public class tAcquitalLine
    {
        [Key]
        public int PurchaseID { get; set; }
        public int PurchaseLineNumber { get; set; }
        public string ItemNumber { get; set; }
        public double ItemQty { get; set; }
        public double ItemCostUS { get; set; }
        public double ItemCostAUD { get; set; }
        public double ExtendedCostAUD { get; set; }
        /// <summary>
        /// Line percentage and unit cost factor are doubles, stored as given.
        /// </summary>
        public double AcqLinePercentage { get; set; }
        public double AcqUnitCostFactor { get; set; }
    }
}
