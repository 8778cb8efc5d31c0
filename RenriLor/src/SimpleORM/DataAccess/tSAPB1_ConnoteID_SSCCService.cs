/*
 * ConnoteID and SSCC rows read per sales order through the inherited data-access base.
 */
using RenriLor.Wrapper.Util;
using SimpleORM.Annotation;
using SimpleORM.Model;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SimpleORM.DataAccess
{
    public class tSAPB1_ConnoteID_SSCCService : RenriLor.Wrapper.IDaoAbs<tSAPB1_ConnoteID_SSCC>
    {
        public tSAPB1_ConnoteID_SSCCService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// Returns the full list from ReadByKey for the given order number, unlike the single-row
        /// readers.
        /// </summary>
        public IList<tSAPB1_ConnoteID_SSCC> ReadBySalesOrder(string salesOrder)
        {
            return ReadByKey(new Dictionary<string, object> { { "SalesOrderNumber", salesOrder } });
        }
    }
}
