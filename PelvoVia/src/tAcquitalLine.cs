using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Per-line share of a landed-cost record; keyed by PurchaseID and PurchaseLineNumber, one row
    /// per line of a purchase.
    /// </summary>
    public class tAcquitalLine
    {
        [Key, Column(Order = 0)]
        public int PurchaseID { get; set; }
        [Key, Column(Order = 1)]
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
