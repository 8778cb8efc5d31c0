using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Same shape as tPremierPOSItemQtyLocation, with SaleID, SaleLineID and ILocID as the key.
    /// </summary>
    public class tPremierPOSItemQtyLocations03
    {
        [Key, Column(Order = 0)]
        public int    SaleID          { get; set; }
        [Key, Column(Order = 1)]
        public int    SaleLineID      { get; set; }
        [Key, Column(Order = 2)]
        public int    ILocID          { get; set; }
        public double Quantity        { get; set; }
        public decimal Multiplier      { get; set; }
    }
}
