/*
 * Row for picking a sale: invoice and sale identifiers, customer name, due and document dates,
 * instructions, line count, address parts and a free-text filter field.
 */
using System;

namespace PelvoVia
{
    public class PickLine
    {
        public Int64 InvoiceNumber { get; set; }
        public string SalesID { get; set; }
        /// <summary>
        /// PickingStatus is a nullable int and PickStatus below is a string; nothing here converts
        /// one into the other.
        /// </summary>
        public int? PickingStatus { get; set; }
        public string Name { get; set; }
        public int SaleID { get; set; }
        public string State { get; set; }
        /// <summary>
        /// DueDate and DocDate are non-nullable, so an unset row holds DateTime.MinValue.
        /// </summary>
        public System.DateTime DueDate { get; set; }
        public System.DateTime DocDate { get; set; }
        public string Instructions { get; set; }
        public int NoLines { get; set; }
        public string Street { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string PickStatus { get; set; }
        public string Address { get; set; }
        public string FilterContent { get; set; }
    }
}
