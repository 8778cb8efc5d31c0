using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Revision of an item with its date, keyed on SYSUNIQUEID; an item may have several revisions.
    /// </summary>
    public class tOSTItemRevision
    {

        public string ITEMCODE { get; set; }
        public string REVISIONNO { get; set; }
        /// <summary>
        /// Non-nullable, so every revision carries a date.
        /// </summary>
        public DateTime REVISIONDATE { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
