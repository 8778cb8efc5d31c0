/*
 * Maps a state keyed by a string ID. The ForeignKey attribute ties CountryID to the Country
 * navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia.POCO
{
    public class tAPI_State
    {
        [Key]
        public string StateID { get; set; }
        public string StateName { get; set; }
        [ForeignKey("Country")]
        public string CountryID { get; set; }
        public virtual tAPI_Country Country { get; set; }
    }
}
