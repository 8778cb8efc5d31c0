/*
 * Carries the same fields as AddedItem without Qty, all as strings, for showing item details on
 * mobile.
 */
namespace PelvoVia.DataTransfer
{
    public class ItemDetailsMobile
    {
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string QOH { get; set; }
        public string Price { get; set; }
        public string Discount { get; set; }
        public string TaxRate { get; set; }
    }
}
