/*
 * Holds a connection string, document entry, section and override-counts value, each a plain
 * string that is not validated here.
 */
namespace PelvoVia.DataTransfer
{
    public class SendToERPRequest
    {
        public string ConnectionString { get; set; }
        /// <summary>
        /// Document_Entry
        /// </summary>
        public string DocEntry { get; set; }
        public string Section { get; set; }
        public string OverRideCounts { get; set; }
    }
}
