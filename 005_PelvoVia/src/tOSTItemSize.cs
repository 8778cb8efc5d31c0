using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Size code for an item, keyed on ITEMCODE alone.
    /// </summary>
    public class tOSTItemSize
    {

        [Key]
        public string ITEMCODE { get; set; }
        public string SIZECODE { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
