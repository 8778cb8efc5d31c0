using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Pallet and barcode details recorded against a sale line.
    /// </summary>
    public class tItemSaleLinesPallet
    {

        /// <summary>
        /// SaleID and SaleLineID together are the key, so each line of a sale has its own tracked
        /// row.
        /// </summary>
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        [Key, Column(Order = 1)]
        public int SaleLineID { get; set; }
        public string ItemNumber { get; set; }
        public string GTINBarcode { get; set; }
        public string SSCCBarcode { get; set; }
        public string BatchCode { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? CartonsUsed { get; set; }
    }
}
