/*
 * Entity row of freight data for one sale, keyed by SaleID, with optional shipping cost and
 * insurance and two reference strings.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSFreightInformation
    {
        [Key]
        public int       SaleID                { get; set; }
        public double?   ShippingCost          { get; set; }
        public double?   ShippingInsurance     { get; set; }
        public string    SaleOrderNo           { get; set; }
        public string    AustralianPartNo      { get; set; }
    }
}
