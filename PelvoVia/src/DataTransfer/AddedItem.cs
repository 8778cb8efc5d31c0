/*
 * Holds one item added to an order, with every value, including quantity, price and stock on hand,
 * carried as text.
 */
namespace PelvoVia.DataTransfer
{
    public class AddedItem
    {
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string QOH { get; set; }
        public string Price { get; set; }
        public string Discount { get; set; }
        public string TaxRate { get; set; }
        public string Qty { get; set; }
    }
}
