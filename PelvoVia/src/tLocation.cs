/*
 * Describes one location by its int LocationID key, with address and contact fields all held as
 * strings.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tLocation
    {

        [Key]
        public int LocationID { get; set; }
        /// <summary>
        /// IsInactive and CanBeSold are text values rather than bools, so any check on them
        /// compares strings.
        /// </summary>
        public string IsInactive { get; set; }
        public string CanBeSold { get; set; }
        public string LocationIdentification { get; set; }
        public string LocationName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string Contact { get; set; }
        public string ContacPhone { get; set; }
        public string Notes { get; set; }
    }
}
