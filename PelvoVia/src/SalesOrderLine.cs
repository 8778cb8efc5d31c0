/*
 * Carries one pick line of a sales order and derives from DataAccessObject. It holds the ordered,
 * picked and packed quantities, the bin being picked with that bin's on-hand quantity, and the
 * run, document and delivery note the line belongs to.
 */
using System;

namespace PelvoVia
{
    public class SalesOrderLine : DataAccessObject
    {
        public long PickId { get; set; }

        public int PickEntry { get; set; }

        /// <summary>
        /// The quantities are decimal, so a fractional amount such as 2.5 is held exactly rather
        /// than as a binary approximation.
        /// </summary>
        public decimal QuantityOrdered { get; set; }

        public decimal PickedQty { get; set; }

        public decimal PackedQty { get; set; }

        public string Warehouse { get; set; }

        public string ItemCode { get; set; }

        public string Description { get; set; }

        public string BinCode { get; set; }

        public string BinAbs { get; set; }

        public decimal OnHandQty { get; set; }

        public string PickStatus { get; set; }

        public string RunNo { get; set; }

        public string DocNumber { get; set; }

        public DateTime DueDate { get; set; }

        public string HRDSalesID { get; set; }

        public decimal RealQty { get; set; }

        public string BatchSerial { get; set; }

        public bool IsError { get; set; }

        public string ERP_DeliveryNote { get; set; }

        public string ShipVia { get; set; }

        public string BinQtyDescription { get; set; }

        public string ShippingPostCode { get; set; }

    }
}
