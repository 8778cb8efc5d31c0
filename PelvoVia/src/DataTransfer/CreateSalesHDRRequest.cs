/*
 * Pairs a new sales order header with the company ID it belongs to.
 */
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class CreateSalesHDRRequest
    {
        public tAPI_Create_New_Sales_HDR OrderHeader { get; set; }
        
        public string CompanyId { get; set; }
    }
}
