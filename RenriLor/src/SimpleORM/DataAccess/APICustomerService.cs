/*
 * Customer lookups by card code over the shared data-access base.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;

namespace SimpleORM.DataAccess
{
    public class APICustomerService : RenriLor.Wrapper.IDaoAbs<tAPI_Customers>
    {
        public APICustomerService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// Builds a one-pair filter for ReadByKey and keeps only the first row it returns, or the
        /// type's default when it returns none.
        /// </summary>
        public tAPI_Customers ReadByCardCode(string cardCode)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"CardCode", cardCode}

            }).FirstOrDefault();
        }
    }
}
