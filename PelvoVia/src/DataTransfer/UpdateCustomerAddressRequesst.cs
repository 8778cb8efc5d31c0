/*
 * Carries a customer address to update and the GUID of the company it belongs to.
 */
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class UpdateCustomerAddressRequesst
    {
        public string CompanyGUID { get; set; }
        public tAPI_ARCustomerAddress Address { get; set; }
        
    }
}
