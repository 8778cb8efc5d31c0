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
        /// ITEMCODE alone is the key, so one barcode per item is mapped.
        /// </summary>
        [Key]
        public string ITEMCODE { get; set; }
        public string ITEMUNIT { get; set; }
        public string ITEMBARCODE { get; set; }
        public string ITEMCOLOUR { get; set; }
        public string ITEMSIZE { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
