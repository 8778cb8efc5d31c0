/*
 * Holds one nullable timestamp per table name, keyed by the string ReSyncTableName, so a keyed set
 * holds each name at most once.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_ReSync_Audit
    {
        [Key]
        public string ReSyncTableName { get; set; }
        public Nullable<System.DateTime> DateTimeReSynced { get; set; }
    }
}
