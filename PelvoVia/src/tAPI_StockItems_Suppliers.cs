/*
 * Maps an item–supplier link, keyed by DocEntry. Active and Default are strings, not booleans, and
 * LastVendorPrice may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_StockItems_Suppliers
    {

        [Key]
        public int DocEntry { get; set; }
        public string ItemCode { get; set; }
        public string SupplierNo { get; set; }
        public string SupplierName { get; set; }
        public string Active { get; set; }
        public string Default { get; set; }
        public decimal? LastVendorPrice { get; set; }
        public string PurchaseUnit { get; set; }
    }
}
