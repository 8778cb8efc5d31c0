/*
 * Holds one stock lookup row: item code and name, a decimal quantity on hand and a warehouse code.
 */
namespace PelvoVia.DataTransfer
{
    public class StockLookUpItem
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal QOH { get; set; }
        public string WhsCode { get; set; }
    }
}
