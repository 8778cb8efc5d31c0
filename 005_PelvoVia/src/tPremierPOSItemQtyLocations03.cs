using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Same shape as tPremierPOSItemQtyLocation, with SaleID as the only key.
    /// </summary>
    public class tPremierPOSItemQtyLocations03
    {
        [Key]
        public int    SaleID          { get; set; }
        public int    SaleLineID      { get; set; }
        public int    ILocID          { get; set; }
        public double Quantity        { get; set; }
        public decimal Multiplier      { get; set; }
    }
}
