/*
 * Carries draft order lines to save for later, with the user name, customer code, order number,
 * company GUID and login email they belong to.
 */
using System.Collections.Generic;
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class TempSaveLinesRequest
    {
        public string Username { get; set; }
        public string CustomerCode { get; set; }
        public string OrderNbr { get; set; }
        public string CompnayGuid { get; set; }
        public string LoginEmail { get; set; }
        public IList<tAPI_Create_New_Sales_Lines> OrderLines { get; set; }
    }
}
