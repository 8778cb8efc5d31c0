/*
 * Pairs a carrier's value with the text shown for it.
 */
namespace PelvoVia
{
    public class ShipmentCarrier
    {
        public string CarrierValue { get; set; }
        public string CarrierText { get; set; }
    }
}
