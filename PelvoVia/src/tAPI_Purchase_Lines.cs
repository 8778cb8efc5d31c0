using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Purchase order line, keyed by DocEntry and LineNum, one row per line of a document.
    /// </summary>
    public class tAPI_Purchase_Lines
    {
        [Key, Column(Order = 0)]
        public int DocEntry  { get; set; }
        public string DocBase  { get; set; }
        /// <summary>
        /// LineNum is text here, unlike the int on sales lines.
        /// </summary>
        [Key, Column(Order = 1)]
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
