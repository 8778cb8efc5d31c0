/*
 * Describes one carton to be booked for shipping: pick and document identifiers, carton number and
 * item count, unit type, shipment type and priority, references, dimensions, weight and freight
 * amount. It also carries the warehouse, the customer card code, and a destination address split
 * into lines, city, state, post code, country and phone, plus ports and a depot code.
 */
namespace PelvoVia.DataTransfer
{
    public class CartonRequest
    {
        public string Connectionstring { get; set; }
        /// <summary>
        /// PickID is a string here, while CartonDetailUpdateRequest holds its pick ID as an int.
        /// </summary>
        public string PickID { get; set; }
        public string DocNum { get; set; }
        public int CartonNo { get; set; }
        public int NoOfItems { get; set; }
        public string UnitType { get; set; }
        public string ShipmentType { get; set; }
        public string Priority { get; set; }
        public string RefNo { get; set; }
        public string RefNo2 { get; set; }
        public string SenderRef { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Weight { get; set; }
        public decimal FreightAmount { get; set; }
        public string WarehouseCode { get; set; }
        public string CardCode { get; set; }
        public string DestAddr1 { get; set; }
        public string DestAddr2 { get; set; }
        public string DestAddr3 { get; set; }
        public string DestCity { get; set; }
        public string DestState { get; set; }
        public string DestPostCode { get; set; }
        public string DestCountry { get; set; }
        public string DestPhone { get; set; }
        public bool RequireATL { get; set; }
        public string PrimaryPort { get; set; }
        public string SecondaryPort { get; set; }
        public string DepotCode { get; set; }
    }
}
