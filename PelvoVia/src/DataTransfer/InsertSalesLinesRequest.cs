/*
 * Carries a batch of new sales order lines together with the company ID they belong to.
 */
using System.Collections.Generic;
using PelvoVia.POCO;

namespace PelvoVia.DataTransfer
{
    public class InsertSalesLinesRequest
    {
        public IList<tAPI_Create_New_Sales_Lines> OrderLines { get; set; }
        public string CompanyId { get; set; }
    }
}
