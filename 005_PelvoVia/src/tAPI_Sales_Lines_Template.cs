using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Sales_Lines_Template
    {
        /// <summary>
        /// The key is the GUID, shared with the header template, and one GUID admits one row here,
        /// so a template maps to a single line by key.
        /// </summary>
        [Key]
        public Guid TemplateGUID { get; set; }
        public int OrderLineId { get; set; }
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
