using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Size code for an item, keyed on SYSUNIQUEID, as an item may have several sizes.
    /// </summary>
    public class tOSTItemSize
    {

        public string ITEMCODE { get; set; }
        public string SIZECODE { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
