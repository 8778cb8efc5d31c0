/*
 * Maps one price entry for an inventory item and unit of measure, keyed by AbsEntry, with an
 * optional break quantity and validity dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_SalesPrices
    {
        [Key]
        public int AbsEntry { get; set; }

        public string PriceType { get; set; }
        public string PriceCode { get; set; }
        public string InventoryID { get; set; }
        public string Description { get; set; }
        public string UOM { get; set; }
        public bool? Promotion { get; set; }
        public decimal? BreakQty { get; set; }
        public decimal? Price { get; set; }
        public string Currency { get; set; }
        public string Tax { get; set; }
        /// <summary>
        /// Both dates are nullable, so an entry may have no start date or no end date.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }

    }
}
