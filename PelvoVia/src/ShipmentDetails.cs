/*
 * One shipped sales-order line: shipment and base document numbers, line id, item, ordered and
 * shipped quantities, warehouse, run, carrier, carton count, freight, consignment note and SSCC,
 * all without validation.
 */
namespace PelvoVia
{
    public class ShipmentDetails
    {
        public string ShipNbr { get; set; }
        public string BaseDocNbr { get; set; }
        public int SOLineID { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public decimal OrdQty { get; set; }
        public decimal ShipQty { get; set; }
        public string WhsCode { get; set; }
        public string RunNo { get; set; }
        public int ShipType { get; set; }
        public string ShipVia { get; set; }
        public int ShipTotalCartons { get; set; }
        public decimal FreightAmount { get; set; }
        public string ConnoteID { get; set; }
        public string SSCC { get; set; }
    }
}
