using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Colour code for an item, keyed on ITEMCODE alone.
    /// </summary>
    public class tOSTItemColour
    {

        [Key]
        public string ITEMCODE { get; set; }
        public string COLOURCODE { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
