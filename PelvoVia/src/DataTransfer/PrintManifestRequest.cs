/*
 * Asks for a manifest print for a warehouse and a date string, over the given connection string.
 */
namespace PelvoVia.DataTransfer
{
    public class PrintManifestRequest
    {
        public string ConnectionString { get; set; }
        public string Warehouse { get; set; }
        public string PrintDate { get; set; }
    }
}
