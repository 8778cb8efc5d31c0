/*
 * Maps a tax category, keyed by its string ID, to a tax ID and an Active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_TaxCategory
    {
        [Key]
        public string TaxCategoryID { get; set; }

        public string TaxID { get; set; }
        public string Active { get; set; }
    }
}
