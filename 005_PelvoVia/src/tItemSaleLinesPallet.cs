using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    /// <summary>
    /// Pallet and barcode details recorded against a sale line.
    /// </summary>
    public class tItemSaleLinesPallet
    {

        /// <summary>
        /// SaleID is the only key, so at most one tracked row exists per sale and SaleLineID does
        /// not tell rows apart.
        /// </summary>
        [Key]
        public int SaleID { get; set; }
        public int SaleLineID { get; set; }
        public string ItemNumber { get; set; }
        public string GTINBarcode { get; set; }
        public string SSCCBarcode { get; set; }
        public string BatchCode { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? CartonsUsed { get; set; }
    }
}
