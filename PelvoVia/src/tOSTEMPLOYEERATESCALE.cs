/*
 * Rate scale row keyed on the RATESCALE string, with a nullable decimal factor and creation and
 * modification audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTEMPLOYEERATESCALE
    {

        [Key]
        public string RATESCALE { get; set; }
        public string RATESCALEDESCRIPTION { get; set; }
        public decimal? RATESCALEFACTOR { get; set; }
        public DateTime? SYSDATECREATED { get; set; }
        public DateTime? SYSDATEMODIFIED { get; set; }
        /// <summary>
        /// SYSUNIQUEID is a long but is not the key here.
        /// </summary>
        public long SYSUNIQUEID { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
    }
}
