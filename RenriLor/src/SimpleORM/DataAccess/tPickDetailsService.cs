/*
 * Pick detail lookups: all lines of a pick, and a single location taken from those lines.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;
using System.Data;

namespace SimpleORM.DataAccess
{
    public class tPickDetailsService : RenriLor.Wrapper.IDaoAbs<tPickDetails>
    {
        public tPickDetailsService(string connStr)
            : base(connStr)
        {
        }

        public IList<tPickDetails> ReadByPickId(string pickId)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"PickID", pickId},

            });
        }

        /// <summary>
        /// Projects each line's LOCATION, removes duplicates and takes one. Lines at A, A and B
        /// give one of A or B, and no lines give null.
        /// </summary>
        public string ReadWarehouseLocationByPickId(string pickId)
        {
            return ReadByPickId(pickId).Select(s => s.LOCATION).Distinct().FirstOrDefault();
        }
    }
}
