/*
 * Names a warehouse by code, name and description.
 */
namespace PelvoVia
{
    public class Warehouse: DataAccessObject
    {
        public string WHCode { get; set; }

        public string WHName { get; set; }

        public string WHDescription { get; set; }
    }
}
