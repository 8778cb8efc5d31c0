/*
 * Warehouse lookups by warehouse code using the inherited data-access base.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;

namespace SimpleORM.DataAccess
{
    public class tAPI_WarehousesService : RenriLor.Wrapper.IDaoAbs<tAPI_Warehouses>
    {
        public tAPI_WarehousesService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// The argument is filed under the WHCode name. The first returned row is kept, and an
        /// empty result yields the default.
        /// </summary>
        public tAPI_Warehouses ReadByCode(string warehouse)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"WHCode", warehouse}

            }).FirstOrDefault();
        }
    }
}
