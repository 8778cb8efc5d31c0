/*
 * Entity row of a build rate per day, keyed by ParmType.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tParameter
    {
        [Key]
        public string ParmType      { get; set; }
        public decimal BuildRateperDay { get; set; }
    }
}
