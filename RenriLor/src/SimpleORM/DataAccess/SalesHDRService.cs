/*
 * Sales header lookups by document entry through the inherited data-access base.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;

namespace SimpleORM.DataAccess
{
    public class SalesHDRService : RenriLor.Wrapper.IDaoAbs<tAPI_Sales_HDR>
    {
        public SalesHDRService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// The entry goes in as a string. Only the first row ReadByKey returns is kept; an empty
        /// result gives the default.
        /// </summary>
        public tAPI_Sales_HDR ReadByDocEntry(string docEntry)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"DocEntry", docEntry}

            }).FirstOrDefault();
        }
    }
}
