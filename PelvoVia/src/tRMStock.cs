/*
 * Holds one stock item as plain properties with no behaviour, keyed by stock_id through the Key
 * attribute. Most numeric and date fields are nullable, so a missing value reads as null instead
 * of 0. The bool flags are plain bool and read false when unset.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tRMStock
    {
        /// <summary>
        /// The key is typed as a nullable double, so code that looks up or compares items must pass
        /// a double? value.
        /// </summary>
        [Key]
        public Nullable<double> stock_id { get; set; }
        public Nullable<int> dept_id { get; set; }
        public string Barcode { get; set; }
        public Nullable<int> PLU { get; set; }
        public string custom1 { get; set; }
        public string custom2 { get; set; }
        public string sales_prompt { get; set; }
        public bool inactive { get; set; }
        public bool allow_renaming { get; set; }
        public bool allow_fractions { get; set; }
        public bool package { get; set; }
        public bool tax_components { get; set; }
        public bool print_components { get; set; }
        public string description { get; set; }
        public string longdesc { get; set; }
        public string cat1 { get; set; }
        public string cat2 { get; set; }
        public string goods_tax { get; set; }
        /// <summary>
        /// cost and sell are nullable decimals. A null here means no value is held, and code must
        /// handle it apart from a price of 0.
        /// </summary>
        public Nullable<decimal> cost { get; set; }
        public string sales_tax { get; set; }
        public Nullable<decimal> sell { get; set; }
        /// <summary>
        /// Quantities are doubles, so they can carry fractional amounts, and sums of them are
        /// subject to binary rounding.
        /// </summary>
        public Nullable<double> quantity { get; set; }
        public Nullable<double> layby_qty { get; set; }
        public Nullable<double> salesorder_qty { get; set; }
        public Nullable<System.DateTime> date_created { get; set; }
        public bool track_serial { get; set; }
        public bool static_quantity { get; set; }
        public Nullable<decimal> bonus { get; set; }
        public Nullable<double> order_threshold { get; set; }
        public Nullable<double> order_quantity { get; set; }
        public Nullable<int> supplier_id { get; set; }
        public Nullable<System.DateTime> date_modified { get; set; }
        public bool freight { get; set; }
        public Nullable<double> tare_weight { get; set; }
        /// <summary>
        /// This is a nullable byte, so any value set must lie between 0 and 255.
        /// </summary>
        public Nullable<byte> unitof_measure { get; set; }
        public bool weighted { get; set; }
        public bool external { get; set; }
    }
}
