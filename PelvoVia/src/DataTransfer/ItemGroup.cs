/*
 * Holds an item group's code and name.
 */
namespace PelvoVia.DataTransfer
{
    public class ItemGroup
    {
        public string ItemGroupCode { get; set; }
        public string ItemGroupName { get; set; }
    }
}
