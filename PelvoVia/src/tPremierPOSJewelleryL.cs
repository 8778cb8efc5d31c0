/*
 * Entity row of jewellery weights per sale line, keyed by SaleID and LineNumber, with non-nullable
 * double weights, unlike the nullable ones of tPremierPOSJewellery.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tPremierPOSJewelleryL
    {
        /// <summary>
        /// SaleID comes first in the key order, so key lookups take SaleID and then LineNumber.
        /// </summary>
        [Key, Column(Order = 0)]
        public int     SaleID                  { get; set; }
        /// <summary>
        /// LineNumber is the second part of the key.
        /// </summary>
        [Key, Column(Order = 1)]
        public int     LineNumber              { get; set; }
        public double  DiamondWeightPerItem    { get; set; }
        public double  StoneWeightPerItem      { get; set; }
        public double  MetalGoldWeightPerItem  { get; set; }
        public double  GrossWeightOfShipment   { get; set; }
        public double  NetWeight               { get; set; }
    }
}
