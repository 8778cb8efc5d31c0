/*
 * Reads sales order lines whose DocEntry column equals the given string. SalesOrderService looks
 * orders up by DocNum instead, so callers here pass the entry value.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.SAB
{
    public class SaleOrderLineService : IDaoAbs<SalesOrderLine>
    {
        public SaleOrderLineService(string connStr)
            : base(connStr)
        {
        }

        public IList<SalesOrderLine> ReadBySalesOrderNumber(string salesOrder) {
            var dict = new Dictionary<string, object>() { { "DocEntry", salesOrder } };
            return base.ReadByKey(dict);
        }

    }
}
