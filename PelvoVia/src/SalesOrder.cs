/*
 * Holds one sales order's header (customer, warehouse, release flag, document number, due date,
 * run) together with a single item code, its nullable Volumn and Weight and a shipping post code,
 * so one object pairs an order with one item.
 */
using System;

namespace PelvoVia
{
    public class SalesOrder
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public string Warehouse { get; set; }

        public bool Release { get; set; }

        public string DocNumber { get; set; }

        public DateTime DueDate { get; set; }

        public string HRDSalesID { get; set; }

        public string RunName { get; set; }

        public string ItemCode { get; set; }
        public double? Volumn { get; set; }
        public double? Weight { get; set; }
        public string ShippingPostCode { get; set; }

    }
}
