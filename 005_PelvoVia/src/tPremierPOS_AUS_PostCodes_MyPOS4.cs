using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PostCode alone, so one locality per postcode here.
    /// </summary>
    public class tPremierPOS_AUS_PostCodes_MyPOS4
    {
        [Key]
        public string  PostCode          { get; set; }
        public string  Locality          { get; set; }
        public string  State             { get; set; }
        /// <summary>
        /// A long value named for change control.
        /// </summary>
        public long    ChangeControl_VALBERO { get; set; }
        public string  ParcelZone        { get; set; }
    }
}
