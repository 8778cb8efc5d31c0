/*
 * Maps the header of a saved sales order template, keyed by TemplateGUID.
 * tAPI_Sales_Lines_Template rows carry the same GUID as the first part of their key, which is how
 * lines attach to a header.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Sales_HDR_Template
    {

        [Key]
        public Guid TemplateGUID { get; set; }
        /// <summary>
        /// TemplateID is a separate integer and is not part of the key, so this class does not make
        /// it unique.
        /// </summary>
        public int TemplateID { get; set; }

        public string CardCode { get; set; }
        public string Location { get; set; }
        public string DocType { get; set; }
        public DateTime? DocDate { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? OrderedQty { get; set; }
        public decimal? OrderTotal { get; set; }
        public string SalesPerson { get; set; }
        public string Reference { get; set; }

        public string CustomerOrderReference { get; set; }
        public string ExternalReference { get; set; }
        public decimal? GSTExempt { get; set; }
        public decimal? GSTTaxable { get; set; }
        public decimal? TaxTotal { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? Discount { get; set; }
        public string Address { get; set; }
        public string Status { get; set; }
        public string Comments { get; set; }

        public string TemplateName { get; set; }
    }
}
