/*
 * Request that pairs a company id with a list of tAPI_Purchase_Lines rows.
 */
using System.Collections.Generic;

namespace PelvoVia
{
    public class UpdatePurchaseLinesRequest
    {
        public string CompanyId { get; set; }

        public IList<tAPI_Purchase_Lines> PurchaseOrderLines { get; set; }
    }
}
