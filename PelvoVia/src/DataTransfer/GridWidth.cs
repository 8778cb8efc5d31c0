/*
 * Holds one login's column visibility choices for the create and select invoice grids and for the
 * create and select load list grids, with one flag per column. Despite the type name, it stores
 * only booleans and no widths.
 */
namespace PelvoVia.DataTransfer
{
    public class GridWidth
    {
        public string LoginId { get; set; }
        public bool ShowStockCodeCreateInvoice { get; set; }
        public bool ShowDescriptionCreateInvoice { get; set; }
        public bool ShowQtyCreateInvoice { get; set; }
        public bool ShowStockCodeSelectInvoice { get; set; }
        public bool ShowDescriptionSelectInvoice { get; set; }
        public bool ShowQohCreateInvoice { get; set; }
        public bool ShowStockCodeCreateLoadlist { get; set; }

        public bool ShowQtyCreateLoadlist { get; set; }
        public bool ShowQohCreateLoadlist { get; set; }
        public bool ShowDescriptionCreateLoadlist { get; set; }
        public bool ShowStockCodeSelectLoadlist { get; set; }
        public bool ShowDescriptionSelectLoadlist { get; set; }
    }
}
