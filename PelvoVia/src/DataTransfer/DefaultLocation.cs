/*
 * Holds a default location as an item group code and name.
 */
namespace PelvoVia.DataTransfer
{
    public class DefaultLocation
    {
        public string ItemGroupCode { get; set; }
        public string ItemGroupName { get; set; }
    }
}
