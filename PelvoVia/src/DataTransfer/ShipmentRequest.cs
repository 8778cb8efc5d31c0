/*
 * Holds shipment inputs; only FreightAmount is numeric, a decimal that defaults to zero, and the
 * rest are strings.
 */
namespace PelvoVia.DataTransfer
{
    public class ShipmentRequest
    {
        public string Connectionstring { get; set; }
        public string PickedId { get; set; }
        public string DocNum { get; set; }
        public decimal FreightAmount { get; set; }
        public string ShipmentType { get; set; }
    }
}
