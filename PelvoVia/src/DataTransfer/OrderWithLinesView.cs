/*
 * Shapes a sales order together with its lines for display. OrderWithLinesView holds the header:
 * company and order GUIDs, location, document type and dates, customer, totals and tax figures,
 * address fields, status, signature state and ERP processing details. OrderLinesView holds each
 * line's item, quantity, unit of measure, price, tax, discounts and line total. Each line repeats
 * the header's OrderHdrGUID string, and Lines holds the lines directly.
 */
using System;
using System.Collections.Generic;

namespace PelvoVia.DataTransfer
{
    public class OrderWithLinesView
    {
        public string CompanyDatabaseGUID { get; set; }
        public string OrderHdrGUID { get; set; }
        public string Location { get; set; }
        public string DocType { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime DueDate { get; set; }
        public string CardCode { get; set; }
        /// <summary>
        /// OrderedQty, OrderTotal, TaxTotal, TotalPrice and Discount are strings, so they must be
        /// parsed before they are summed or compared.
        /// </summary>
        public string OrderedQty { get; set; }
        public string OrderTotal { get; set; }
        public string SalesPerson { get; set; }
        public string Reference { get; set; }
        public string CustomerOrderReference { get; set; }
        public string ExternalReference { get; set; }
        public string GSTExempt { get; set; }
        public string GSTTaxable { get; set; }
        public string TaxTotal { get; set; }
        public string TotalPrice { get; set; }
        public string Discount { get; set; }
        /// <summary>
        /// Address is a single string, kept alongside the separate Street, City, State, PostCode
        /// and Country fields.
        /// </summary>
        public string Address { get; set; }
        public string Status { get; set; }
        public string Comments { get; set; }
        public string Processed2ERP { get; set; }
        public DateTime DateTimeProcessed2ERP { get; set; }
        public string OverrideOrder { get; set; }
        public string EmailUserLogin { get; set; }
        public int AbsEntry { get; set; }
        public DateTime DateTimeInserted { get; set; }
        public string VendoCompleted { get; set; }
        public string Vendor_Version { get; set; }
        public string Signature { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string OrderNbr { get; set; }
        public string SignatureCompleted { get; set; }
        public string SignatureActive { get; set; }
        /// <summary>
        /// Lines stays null until a caller assigns a list, because no constructor creates one.
        /// </summary>
        public List<OrderLinesView> Lines { get; set; }
    }

    public class OrderLinesView
    {
        public string OrderHdrGUID { get; set; }
        public int LineNum { get; set; }
        public string Location { get; set; }
        public string CardCode { get; set; }
        public string ItemCode { get; set; }
        public string OrdQtty { get; set; }
        public string UomCode { get; set; }
        public string Description { get; set; }
        public string UnitPrice { get; set; }
        public string TaxRate { get; set; }
        public string Discount { get; set; }
        /// <summary>
        /// Discount and DiscountPercentage are stored separately, and nothing here derives one from
        /// the other.
        /// </summary>
        public string DiscountPercentage { get; set; }
        public string LineTotal { get; set; }
        public string Processed2ERP { get; set; }
        public DateTime DateTimeProcessed2ERP { get; set; }
        public int OrderLineId { get; set; }
        public string PriceOverride { get; set; }
        public DateTime DateTimeInserted { get; set; }
    }
}
