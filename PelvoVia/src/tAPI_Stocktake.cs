/*
 * Maps one stocktake row, keyed by a GUID, pairing an item's on-hand quantity in a warehouse and
 * bin with its counted quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Stocktake
    {
        [Key]
        public Guid StocktakeID { get; set; }
        public int DocEntry { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string WhsCode { get; set; }
        public string BinAbs { get; set; }
        public decimal OnHandQty { get; set; }
        /// <summary>
        /// Nullable, unlike OnHandQty, so a row can exist with no count.
        /// </summary>
        public decimal? CountedQty { get; set; }
        public string Imported { get; set; }
        public DateTime DateInserted { get; set; }

    }
}
