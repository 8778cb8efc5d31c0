using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID, SaleLineID and ILocID, one row per location of a sale line.
    /// </summary>
    public class tPremierPOSItemQtyLocation
    {
        [Key, Column(Order = 0)]
        public int    SaleID          { get; set; }
        [Key, Column(Order = 1)]
        public int    SaleLineID      { get; set; }
        [Key, Column(Order = 2)]
        public int    ILocID          { get; set; }
        public double Quantity        { get; set; }
        /// <summary>
        /// A decimal multiplier applied against a double Quantity.
        /// </summary>
        public decimal Multiplier      { get; set; }
    }
}
