using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Colour code for an item, keyed on SYSUNIQUEID, as an item may have several colours.
    /// </summary>
    public class tOSTItemColour
    {

        public string ITEMCODE { get; set; }
        public string COLOURCODE { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
