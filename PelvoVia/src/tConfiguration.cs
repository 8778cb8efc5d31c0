/*
 * Maps a configuration row, keyed by ConfigID, that holds KANBANPicDirectory.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tConfiguration
    {
        [Key]
        public int ConfigID { get; set; }
        public string KANBANPicDirectory { get; set; }

    }

}
