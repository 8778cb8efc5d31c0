using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Barcode for an item, unit, colour and size.
    /// </summary>
    public class tOSTItemBarCode
    {

        /// <summary>
        /// ITEMCODE names the item; an item has many barcodes, so the key is SYSUNIQUEID.
        /// </summary>
        public string ITEMCODE { get; set; }
        public string ITEMUNIT { get; set; }
        public string ITEMBARCODE { get; set; }
        public string ITEMCOLOUR { get; set; }
        public string ITEMSIZE { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
