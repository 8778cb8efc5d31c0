/*
 * Bundles one order header and its lines with a company id for order creation; neither is
 * validated here.
 */
using System.Collections.Generic;

namespace PelvoVia
{
    public class CreateOrdersFromEmailDecoderRequest
    {
        public string CompanyId { get; set; }

        public IList<tAPI_Create_New_Sales_Lines> OrderLines { get; set; }
        public tAPI_Create_New_Sales_HDR OrderHeader { get; set; }
    }    
}
