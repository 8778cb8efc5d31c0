/*
 * Entity row of jewellery weights for one sale, keyed by SaleID alone, so a sale holds one set of
 * weights; every weight is a nullable double.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSJewellery
    {
        [Key]
        public int     SaleID                  { get; set; }
        public double? DiamondWeightPerItem    { get; set; }
        public double? StoneWeightPerItem      { get; set; }
        public double? MetalWeightPerItem      { get; set; }
        public double? GoldWeightPerItem       { get; set; }
        public double? NetWeight               { get; set; }
        public double? GrossWeightOfShipment   { get; set; }
        public double? MetalGoldWeightPerItem  { get; set; }
    }
}
