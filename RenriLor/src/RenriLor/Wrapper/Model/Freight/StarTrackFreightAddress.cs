/*
 * Extends FreightAddressBase with a name, one address line and a country.
 */
namespace RenriLor.Wrapper.Model.Freight
{
    public class StarTrackFreightAddress : FreightAddressBase
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Country { get; set; }
    }
}
