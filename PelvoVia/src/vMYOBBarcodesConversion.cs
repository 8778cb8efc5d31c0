/*
 * Maps an item id, which is the key, to one barcode string.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class vMYOBBarcodesConversion
    {
        [Key]
        public int ItemID { get; set; }
        public string Barcode { get; set; }
    }
}
