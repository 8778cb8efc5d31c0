/*
 * Has the same two string fields as GetPickedLineDetailRequest, under a different type name.
 */
namespace PelvoVia.DataTransfer
{
    public class PickedLineDetailRequest
    {
        public string ConnectionString { get; set; }
        public string PickedId { get; set; }
    }
}
