/*
 * Pick-carton lookups through the inherited ReadByKey, either one carton by pick and carton number
 * or every row sharing a barcode.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleORM.Model;
using System.Data.SqlClient;
using SimpleORM.Annotation;
using RenriLor.Wrapper.Util;

namespace SimpleORM.DataAccess
{
    public class PickCartonDetailsService : RenriLor.Wrapper.IDaoAbs<tPickCartonDetails>
    {
        public PickCartonDetailsService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// Passes pick id and carton number together in one filter to ReadByKey and keeps the first
        /// returned row, or the default if none comes back.
        /// </summary>
        public tPickCartonDetails ReadByPickCartonNo(string pickId, int cartonNo)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"PickID", pickId},
                {"CartonNumber", cartonNo}
            }).FirstOrDefault();
        }

        /// <summary>
        /// Returns the list exactly as ReadByKey gives it, without narrowing it to one row.
        /// </summary>
        public IList<tPickCartonDetails> ReadBySSCC(string sscc)
        {
            return ReadByKey(new Dictionary<string, object>
            {
                {"SSCCFullBarCode", sscc},

            });
        }
    }
}
