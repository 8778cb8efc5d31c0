/*
 * Entity row for one stock movement, keyed by the long MovID, with item, from and to locations,
 * type, audit text, time, quantity and processed status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSMovement
    {
        [Key]
        public long        MovID            { get; set; }
        public int         ItemID           { get; set; }
        public int         ILocID           { get; set; }
        public int         ILocIDTo         { get; set; }
        public string      MovType          { get; set; }
        public string      MovAudit         { get; set; }
        public DateTime    MovDateTime       { get; set; }
        public decimal     MovQty           { get; set; }
        public string      Processed        { get; set; }
        /// <summary>
        /// ProcessedDateTime is nullable, so a row may have no processed time.
        /// </summary>
        public DateTime?   ProcessedDateTime { get; set; }
        public string      Description      { get; set; }
    }
}
