/*
 * Lines of a stock take, each keyed on StockTakeLineID and carrying the header's StockTakeID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tJobbing4EXOStockTake_Lines
    {

        [Key]
        public int StockTakeLineID { get; set; }
        public int StockTakeID { get; set; }
        /// <summary>
        /// LocationNo is a string here but an int on tJobbing4EXOStockTake_Hdr, so comparing the
        /// two needs a conversion.
        /// </summary>
        public string LocationNo { get; set; }
        public int SupplierID { get; set; }
        public string CoilCode { get; set; }
        public string PackCode { get; set; }
        public double? Mass { get; set; }
        public string Barcode { get; set; }
    }
}
