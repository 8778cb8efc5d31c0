/*
 * Maps one queued request per SAPB1RequestID, a long [Key], with its request text, parameters,
 * status and four nullable timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSAPB1RequestQ
    {
        [Key]
        public long SAPB1RequestID { set; get; }
        public string SAPB1_Request { set; get; }
        public string SAPB1_Request_Parameters { set; get; }
        public string RequestStatus { set; get; }
        public DateTime? Dateinserted { set; get; }
        public DateTime? DateModified { set; get; }
        /// <summary>
        /// Date_Sent2VALBEROUpdater and Date_ProcessedByVALBEROUpdater are nullable, so null means
        /// that step has no time recorded.
        /// </summary>
        public DateTime? Date_Sent2VALBEROUpdater { set; get; }
        public DateTime? Date_ProcessedByVALBEROUpdater { set; get; }
    }
}
