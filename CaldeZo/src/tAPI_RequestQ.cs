/*
 * Row type for the tAPI_RequestQ set. Each queued request stores the company GUID, a cache
 * connection string, the request and its parameters as strings, a status string, and four nullable
 * timestamps.
 */
using System;

namespace CaldeZo
{
    public class tAPI_RequestQ
    {
        public long APIRequestID { get; set; }
        public Guid CompanyDatabaseGUID { get; set; }
        public string CacheDBConnectionString { get; set; }
        public string API_Request { get; set; }
        public string API_Request_Parameters { get; set; }
        /// <summary>
        /// Status is free text; no allowed values are enforced here.
        /// </summary>
        public string RequestStatus { get; set; }
        public Nullable<System.DateTime> DateInserted { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
        public Nullable<System.DateTime> Date_Sent2RICGAPIUpdater { get; set; }
        public Nullable<System.DateTime> Date_ProcessedRICGAPIUpdater { get; set; }
    }
}
