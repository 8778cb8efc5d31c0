/*
 * Maps a country keyed by its string ID, with a navigation collection of its states.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia.POCO
{
    public class tAPI_Country
    {
        [Key]
        public string CountryID { get; set; }
        public string CountryName { get; set; }

        public virtual ICollection<tAPI_State> States { get; set; }
    }
}
