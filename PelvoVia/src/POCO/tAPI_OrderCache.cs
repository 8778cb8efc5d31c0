/*
 * Holds one cached order line for a customer and login: stock code, quantity, price, tax rate,
 * discount percentage, line number, an Active flag and the last update time.
 */
using System;

namespace PelvoVia.POCO
{
    public class tAPI_OrderCache
    {
        public int Id { get; set; }
        public string OrderNumber { get; set; }
        public string StockCode { get; set; }
        public string Description { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal TaxRate { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool Active { get; set; }
        public DateTime UpdatedTime { get; set; }
        public string CustomerCode { get; set; }
        public string LoginEmail { get; set; }
        public int LineNumber { get; set; }  // For the line number of the order line.
    }
}
