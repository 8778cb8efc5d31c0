/*
 * Pairs a purchase order header with its supplier and a description text to filter by.
 */
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class PurchaseOrderResult
    {
        public tAPI_Purchase_HDR PurchaseOrder { get; set; }
        public tAPI_Suppliers Supplier { get; set; }
        public string DescriptionToFilter { get; set; }
    }
}
