/*
 * Holds one tax code row, keyed by the string code rather than by a number.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tRMTaxCode
    {
        [Key]
        public string code { get; set; }
        public string export { get; set; }
        public string description { get; set; }
        /// <summary>
        /// percentage is a decimal, and nothing here fixes its scale or range.
        /// </summary>
        public decimal percentage { get; set; }
        public short tax_type { get; set; }
        public string sales_ac { get; set; }
        public string goods_ac { get; set; }
        public short tax_id { get; set; }
        public System.DateTime date_modified { get; set; }
    }
}
