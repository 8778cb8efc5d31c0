/*
 * Holds a connection string and a pick identifier; neither is validated here.
 */
namespace PelvoVia.DataTransfer
{
    public class RemovePickLineRequest
    {
        public string ConnectionString { get; set; }
        public string PickId { get; set; }
    }
}
