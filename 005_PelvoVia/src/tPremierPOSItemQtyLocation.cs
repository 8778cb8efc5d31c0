using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID only. SaleLineID and ILocID are not in the key.
    /// </summary>
    public class tPremierPOSItemQtyLocation
    {
        [Key]
        public int    SaleID          { get; set; }
        public int    SaleLineID      { get; set; }
        public int    ILocID          { get; set; }
        public double Quantity        { get; set; }
        /// <summary>
        /// A decimal multiplier applied against a double Quantity.
        /// </summary>
        public decimal Multiplier      { get; set; }
    }
}
