/*
 * Flat record of one order line together with its customer, order header and tax fields, plus
 * stock figures for the item. Nearly every value is held as a string, so quantities, prices,
 * totals and the date must be parsed before any arithmetic or comparison. Only QtyOnShipments, the
 * two stock figures and IsCopy are typed.
 */
namespace PelvoVia
{
    public class ItemPriceHistory
    {
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerTaxZone { get; set; }
        public string Date { get; set; }
        public string DiscAmt { get; set; }
        public string DiscountPercent { get; set; }
        public string InventoryId { get; set; }
        public string ItemDescription { get; set; }
        public string LineTotal { get; set; }
        public string OpenQty { get; set; }
        public string OrderNumber { get; set; }
        public string OrderNbr { get; set; }
        public string OrderTotal { get; set; }
        public double QtyOnShipments { get; set; }
        public string Quantity { get; set; }
        public string TaxCategory { get; set; }
        public string TaxId { get; set; }
        public string TaxRate { get; set; }
        public string TaxTotal { get; set; }
        public string UnitPrice { get; set; }
        public string UOM { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// StockAvailble and StockOnHand are decimals, while Quantity and OpenQty are strings, so
        /// comparing stock with an ordered amount needs a parse first.
        /// </summary>
        public decimal StockAvailble { get; set; }
        public decimal StockOnHand { get; set; }
        public bool IsCopy { get; set; }
    }
}
