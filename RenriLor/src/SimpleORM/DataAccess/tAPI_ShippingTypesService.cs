/*
 * Shipping type lookups keyed by AbsEntry through the shared base.
 */
using RenriLor.Wrapper.Util;
using SimpleORM.Annotation;
using SimpleORM.Model;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SimpleORM.DataAccess
{
    public class tAPI_ShippingTypesService : RenriLor.Wrapper.IDaoAbs<tAPI_ShippingTypes>
    {
        public tAPI_ShippingTypesService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// Keeps the first row from ReadByKey, or the default when it returns none, so callers have
        /// to handle a missing type.
        /// </summary>
        public tAPI_ShippingTypes ReadByAbsEntry(string absEntry)
        {
            return ReadByKey(new Dictionary<string, object> { { "AbsEntry", absEntry } }).FirstOrDefault();
        }
    }
}
