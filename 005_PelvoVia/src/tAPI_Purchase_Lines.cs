using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Purchase order line, keyed by DocEntry alone.
    /// </summary>
    public class tAPI_Purchase_Lines
    {
        [Key]
        public int DocEntry  { get; set; }
        public string DocBase  { get; set; }
        /// <summary>
        /// LineNum is text here, unlike the int on sales lines.
        /// </summary>
        public string LineNum  { get; set; }
        public string ItemCode  { get; set; }
        public string Description  { get; set; }
        public decimal OrdQtty  { get; set; }
        /// <summary>
        /// Received quantity is null until goods arrive; prices and totals use double while
        /// quantities use decimal.
        /// </summary>
        public Nullable<decimal> RecQtty { get; set; }
        public Nullable<double> Price  { get; set; }
        public Nullable<double> Discount  { get; set; }
        public Nullable<double> LineTotal  { get; set; }
        public string Location { get; set; }
    }
}
