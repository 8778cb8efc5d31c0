/*
 * Gives a warehouse's code and name with its address, split into street, block, city, state, post
 * code and country.
 */
namespace PelvoVia
{
    public class WarehouseDetails : DataAccessObject
    {
        public string WHCode { get; set; }

        public string WHName { get; set; }

        public string Street { get; set; }

        public string Block { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string PostCode { get; set; }

        public string Country { get; set; }
    }
}
