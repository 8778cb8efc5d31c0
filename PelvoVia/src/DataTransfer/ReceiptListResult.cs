/*
 * Pairs a goods receipt header with its supplier.
 */
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class ReceiptListResult
    {
        public tAPI_Suppliers Supplier { get; set; }
        public tGoodsReceiptHeaderNew ReceiptHeader { get; set; }
    }
}
