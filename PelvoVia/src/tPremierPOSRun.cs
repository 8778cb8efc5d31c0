/*
 * Entity row of the valid days text for a run, keyed by RunNo.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSRun
    {
        [Key]
        public string   RunNo         { get; set; }
        public string   ValidDays     { get; set; }

    }
}
