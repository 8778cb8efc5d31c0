/*
 * Maps one inspector row: an int key, a name and a label code.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tePremInspector
    {
        [Key]
        public int InspectorID { get; set; }
        public string InspectorName { get; set; }
        public string InspectorLabelCode { get; set; }
    }
}
