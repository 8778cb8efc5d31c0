using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Line-level weights. They are non-nullable, unlike the sale-level class.
    /// </summary>
    public class tPremierPOSJewelleryL
    {
        [Key]
        public int     SaleID                  { get; set; }
        /// <summary>
        /// LineNumber is not part of the key.
        /// </summary>
        public int     LineNumber              { get; set; }
        public double  DiamondWeightPerItem    { get; set; }
        public double  StoneWeightPerItem      { get; set; }
        public double  MetalGoldWeightPerItem  { get; set; }
        public double  GrossWeightOfShipment   { get; set; }
        public double  NetWeight               { get; set; }
    }
}
