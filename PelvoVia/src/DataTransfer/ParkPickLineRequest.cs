/*
 * Holds a connection string and a pick identifier, both plain strings.
 */
namespace PelvoVia.DataTransfer
{
    public class ParkPickLineRequest
    {
        public string Connectionstring { get; set; }
        public string PickId { get; set; }
    }
}
