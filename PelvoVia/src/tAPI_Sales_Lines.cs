using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// DocEntry and LineNum together are the key, so lines of one document with different LineNum
    /// values are told apart by key.
    /// </summary>
    public class tAPI_Sales_Lines
    {
        [Key, Column(Order = 0)]
        public int DocEntry { get; set; }

        public string DocBase { get; set; }
        [Key, Column(Order = 1)]
        public string LineNum { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// RelQtty is required while the pick, pack and release quantities may be null.
        /// </summary>
        public decimal RelQtty { get; set; }
        public decimal? PickQtty { get; set; }
        public decimal? PackQtty { get; set; }
        /// <summary>
        /// Price, Discount and LineTotal are doubles while quantities are decimals.
        /// </summary>
        public double? Price { get; set; }
        public double? Discount { get; set; }
        public double? LineTotal { get; set; }
        public string Location { get; set; }
        public decimal? Qty2Rel { get; set; }
        public string PickStatus { get; set; }

    }
}
