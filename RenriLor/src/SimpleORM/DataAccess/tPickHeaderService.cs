/*
 * Pick header data access that adds nothing to the operations inherited from its base.
 */
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;

namespace SimpleORM.DataAccess
{
    public class tPickHeaderService : RenriLor.Wrapper.IDaoAbs<tPickHeader>
    {
        public tPickHeaderService(string connStr)
            : base(connStr)
        {
        }
    }
}
