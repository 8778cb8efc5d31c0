using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tAPI_Sales_Lines_Template
    {
        /// <summary>
        /// The key is the GUID, shared with the header template, and LineNum, so each line of a
        /// template maps to its own row by key.
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid TemplateGUID { get; set; }
        public int OrderLineId { get; set; }
        [Key, Column(Order = 1)]
        public int LineNum { get; set; }
        public string CardCode { get; set; }
        public string ItemCode { get; set; }
        public decimal OrdQtty { get; set; }
        public string Location{ get; set; }
        /// <summary>
        /// UomCode is a nullable decimal rather than a code string.
        /// </summary>
        public decimal? UomCode { get; set; }
        public string Description { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? TaxRate { get; set; }
        public decimal? Discount { get; set; }
        public decimal? DiscountPercentage { get; set; }
        public decimal? LineTotal { get; set; }
    }
}
