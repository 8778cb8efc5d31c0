/*
 * Flattens an order template's header and one of its lines into a single object derived from
 * DataAccessObject. Header dates, totals, tax, discount and address sit beside the line's item,
 * quantity, unit price, tax rate and line total. Several values appear twice under suffixed names,
 * such as Location and Location1, Discount and Discount1, or CardCode and CardCode1. Callers must
 * therefore read the property for the level they mean.
 */
using System;

namespace PelvoVia
{
    public class Template :DataAccessObject
    {
        /// <summary>
        /// Guid and TemplateGUID1 are separate properties, and nothing here ties one to the other.
        /// </summary>
        public Guid Guid { get; set; }

        public string CardCode { get; set; }

        public string Location { get; set; }

        public DateTime DocDate { get; set; }

        public DateTime DueDate { get; set; }

        public decimal OrderedQty { get; set; }

        /// <summary>
        /// Order total - amount based on total
        /// </summary>
        public decimal OrderTotal { get; set; }

        public string SalesPerson { get; set; }

        public string Reference { get; set; }

        public string CustomerOrderReference { get; set; }

        /// <summary>
        /// PO Number - External Reference
        /// </summary>
        public string ExternalReference { get; set; }

        public decimal GSTExempt { get; set; }

        public decimal TaxTotal { get; set; }

        public decimal TotalPrice { get; set; }

        public decimal Discount { get; set; }

        public string Address { get; set; }

        public string Status { get; set; }

        public string Comments { get; set; }

        public string TemplateName { get; set; }

        public Guid TemplateGUID1 { get; set; }

        /// <summary>
        /// Line Id
        /// </summary>
        public int OrderLineId { get; set; }

        /// <summary>
        /// Line number
        /// </summary>
        public int LineNum { get; set; }

        /// <summary>
        /// Cardcode
        /// </summary>
        public string CardCode1 { get; set; }

        /// <summary>
        /// OrdQtty is a second quantity beside OrderedQty, and no code here keeps the two equal.
        /// </summary>
        public decimal OrdQtty { get; set; }

        public string Location1 { get; set; }

        public decimal UomCode { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal TaxRate { get; set; }

        public decimal Discount1 { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// header discount
        /// </summary>
        public decimal DiscountPercentage { get; set; }

        public string DocType { get; set; }

        public string ItemCode { get; set; }

        /// <summary>
        /// Line total
        /// </summary>
        public decimal LineTotal { get; set; }

        public decimal TotalStock { get; set; }
    }
}
