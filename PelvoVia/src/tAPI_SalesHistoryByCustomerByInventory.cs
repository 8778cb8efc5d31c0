/*
 * Maps one sales-history row, keyed by the integer AbsEntry, that ties a customer to an inventory
 * item on an order line.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_SalesHistoryByCustomerByInventory
    {
        /// <summary>
        /// AbsEntry is the only member that is not a string, and it is the sole key.
        /// </summary>
        [Key]
        public int AbsEntry { get; set; }

        public string CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerOrderNumber { get; set; }
        public string CustomerTaxZone { get; set; }
        /// <summary>
        /// Date and every amount, quantity and rate below are strings, so they must be parsed
        /// before any arithmetic or date comparison.
        /// </summary>
        public string Date { get; set; }
        public string DiscAmt { get; set; }
        public string DiscountPercent { get; set; }
        public string InventoryID { get; set; }
        public string ItemDescription { get; set; }
        public string LineTotal { get; set; }
        public string OpenQty { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTotal { get; set; }
        public string QtyOnShipments { get; set; }
        public string Quantity { get; set; }
        public string TaxCategory { get; set; }
        public string TaxID { get; set; }
        public string TaxRate { get; set; }
        public string TaxTotal { get; set; }
        public string UnitPrice { get; set; }
        public string UOM { get; set; }
    }
}
