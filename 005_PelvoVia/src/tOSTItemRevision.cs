using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Revision of an item with its date, keyed on ITEMCODE alone.
    /// </summary>
    public class tOSTItemRevision
    {

        [Key]
        public string ITEMCODE { get; set; }
        public string REVISIONNO { get; set; }
        /// <summary>
        /// Non-nullable, so every revision carries a date.
        /// </summary>
        public DateTime REVISIONDATE { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
