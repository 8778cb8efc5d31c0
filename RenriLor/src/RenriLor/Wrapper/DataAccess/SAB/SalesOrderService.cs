/*
 * Looks up a sales order by DocNum and returns the first match, or null when none exists.
 * DeliveryDocketBusiness turns that null into its "does not exist" error.
 */
using System.Collections.Generic;
using System.Linq;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.SAB {
    public class SalesOrderService : IDaoAbs<SalesOrder> {
        public SalesOrderService(string connStr) : base(connStr) {
        }

        public SalesOrder ReadBySalesOrderNumber(int salesOrderNumber) {
            var dict = new Dictionary<string, object>() {{"DocNum", salesOrderNumber}};
            return base.ReadByKey(dict).FirstOrDefault();
        }
    }
}
