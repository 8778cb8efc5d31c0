/*
 * Holds one stock location keyed by the int LOCNO, which the nullable LocNo fields on the sale
 * classes match in type.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_STOCK_LOCATIONS
    {
        [Key]
        public int LOCNO { get; set; }
        public string LCODE { get; set; }
        public string LNAME { get; set; }
        /// <summary>
        /// ISACTIVE and the three EXCLUDE_ fields are strings, not bools, so checks compare text.
        /// </summary>
        public string ISACTIVE { get; set; }
        public string EXCLUDE_FROMVALUATION { get; set; }
        public string EXCLUDE_FROMFREE_STOCK { get; set; }
        public string EXCLUDE_FROMSALES { get; set; }
        /// <summary>
        /// These are six delivery address lines, all strings that may be null.
        /// </summary>
        public string DELADDR1 { get; set; }
        public string DELADDR2 { get; set; }
        public string DELADDR3 { get; set; }
        public string DELADDR4 { get; set; }
        public string DELADDR5 { get; set; }
        public string DELADDR6 { get; set; }
    }
}
