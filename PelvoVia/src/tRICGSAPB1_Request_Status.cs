/*
 * Maps one status row per RequestType, the only [Key], so each type has at most one row.
 * RequestInstance and RequestParameters are plain strings, and both dates may be null.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tRICGSAPB1_Request_Status
    {
        [Key]
        public string RequestType { get; set; }
        public string RequestInstance { get; set; }
        public string RequestStatus { get; set; }
        public Nullable<System.DateTime> Dateinserted { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public string RequestParameters { get; set; }
    }
}
