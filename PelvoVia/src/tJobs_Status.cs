/*
 * Lookup of StatusDesc text by its int Status key, one row per status.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tJobs_Status
    {

        [Key]
        public int Status { get; set; }
        public string StatusDesc { get; set; }
    }
}
