/*
 * Holds a connection string and a picked identifier for a detail lookup.
 */
namespace PelvoVia.DataTransfer
{
    public class GetPickedLineDetailRequest
    {
        public string ConnectionString { get; set; }
        public string PickedId { get; set; }
    }
}
