/*
 * Entity row with one long barcode per ItemID, which is its key.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSBarcode
    {
        [Key]
        public int  ItemID           { get; set; }
        public long Barcode          { get; set; }
    }
}
