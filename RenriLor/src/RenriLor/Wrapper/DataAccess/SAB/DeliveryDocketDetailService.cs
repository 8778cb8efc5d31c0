/*
 * Reads delivery docket detail rows whose BaseEntry equals a sales order's DocEntry.
 * DeliveryDocketBusiness takes the largest DocEntry among these rows.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.SAB
{
    public class DeliveryDocketDetailService : IDaoAbs<DeliveryDocketDetail>
    {
        public DeliveryDocketDetailService(string connStr) : base(connStr) {
        }

        public IList<DeliveryDocketDetail> ReadBySalesOrderEntry(int soDocEntry) {
            var dict = new Dictionary<string, object>() { { "BaseEntry", soDocEntry } };
            return base.ReadByKey(dict);
        }
    }
}
