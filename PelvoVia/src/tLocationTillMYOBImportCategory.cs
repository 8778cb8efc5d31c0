/*
 * Keyed on TillID, not LocationIdentification, so several tills can share one location, each with
 * its own category and job text.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tLocationTillMYOBImportCategory
    {
        public string LocationIdentification { get; set; }

        [Key]
        public string TillID { get; set; }
        public string CategoryData { get; set; }
        public string JobData { get; set; }
    }
}
