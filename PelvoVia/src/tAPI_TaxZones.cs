/*
 * Maps a tax zone ID, which is the key, to a tax ID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_TaxZones
    {
        [Key]
        public string TaxZoneID { get; set; }

        public string TaxID { get; set; }
    }
}
