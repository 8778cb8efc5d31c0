/*
 * Labour code rows keyed on SYSUNIQUEID, so unlike tOSTLABOURMASTER the same LABOURCODE may appear
 * in more than one row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    public class tOSTLabourCode
    {

        [Key]
        public long SYSUNIQUEID { get; set; }
        public string LABOURCODE { get; set; }
        public string LABOURDESCRIPTION { get; set; }
        public string LABOURSTATUS { get; set; }
        public string LABOURBARCODE { get; set; }
    }
}
