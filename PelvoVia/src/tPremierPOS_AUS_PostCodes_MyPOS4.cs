using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PostCode and Locality, so a postcode may hold several localities here.
    /// </summary>
    public class tPremierPOS_AUS_PostCodes_MyPOS4
    {
        [Key, Column(Order = 0)]
        public string  PostCode          { get; set; }
        [Key, Column(Order = 1)]
        public string  Locality          { get; set; }
        public string  State             { get; set; }
        /// <summary>
        /// A long value named for change control.
        /// </summary>
        public long    ChangeControl_VALBERO { get; set; }
        public string  ParcelZone        { get; set; }
    }
}
