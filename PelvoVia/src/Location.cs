/*
 * Pairs a warehouse identifier with its description; both are plain strings.
 */
namespace PelvoVia
{
    public class Location
    {
        public string WarehouseId { get; set; }
        public string Description { get; set; }
    }
}
