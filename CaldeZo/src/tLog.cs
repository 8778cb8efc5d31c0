/*
 * Row type for the tLogs set. Each entry records company GUID and name, function name, message,
 * error level and insertion time.
 */
using System;

namespace CaldeZo
{
    public class tLog
    {
        public long Id { get; set; }
        public System.Guid CompanyGUID { get; set; }
        public string FunctionName { get; set; }
        public string Information { get; set; }
        public string ErrorLevel { get; set; }
        public System.DateTime InsertedTime { get; set; }
        public string CompanyName { get; set; }
    }
}
