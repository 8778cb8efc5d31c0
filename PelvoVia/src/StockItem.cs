/*
 * Describes one stock item with its status, class, lot/serial class, alternate id and default
 * receipt location. Price and last-modified time are kept as strings, while tax rate and quantity
 * on hand are doubles.
 */
namespace PelvoVia
{ 
    public class StockItem
    {
        public string InventoryId { get; set; }
        public string Description { get; set; }
        public string ItemStatus { get; set; }
        public string ItemClass { get; set; }
        public string LotSerialClass { get; set; }
        public string DefaultPrice { get; set; }
        public string AlternateId { get; set; }
        public string DfltReceiptLocationId { get; set; }
        public string LastModifiedDateTime { get; set; }
        public double TaxRate { get; set; }

        public string CodeWithDescription { get; set; }
        public double QuantityOnHand { get; set; }
    }
}
