/*
 * Reads and deletes carton detail rows through single-column filters. Each filter is a
 * column-to-value dictionary handed to the base ReadByKey or DeleteByKey. The manifest helpers
 * then filter in memory on Processed2File, where false marks a carton not yet manifested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriLor.Wrapper.Model;

namespace RenriLor.Wrapper.DataAccess.Mirror
{
    public class CartonDetailService : IDaoAbs<tAPI_CartonDetails>
    {
        public CartonDetailService(string connStr)
            : base(connStr)
        {
        }

        /// <summary>
        /// Returns the first row for the full SSCC barcode. It returns null both when nothing
        /// matches, because indexing an empty list throws, and when the read itself throws, since
        /// all exceptions are caught.
        /// </summary>
        public tAPI_CartonDetails ReadBySSCC(string sscc)
        {
            var dict = new Dictionary<string, object>() { { "SSCCFullBarcode", sscc } };
             try
             {
                 return base.ReadByKey(dict)[0];
             }
             catch (Exception)
             {
                 return null;
             }
        }

        public IList<tAPI_CartonDetails> ReadByPickId(string pickId)
        {
            var dict = new Dictionary<string, object>() { { "PickId", pickId } };
            return base.ReadByKey(dict);
        }

        public IList<tAPI_CartonDetails> ReadByConnoteID(string connoteId)
        {
            var dict = new Dictionary<string, object>() { { "ConnoteId", connoteId } };
            return base.ReadByKey(dict);
        }


        /// <summary>
        /// Deletes by the CTN_GUID column using the string form. The Guid overload below formats
        /// with ToString(), giving the lowercase hyphenated form, and comes here.
        /// </summary>
        public void Delete(string guid)
        {
            var dict = new Dictionary<string, object>() { { "CTN_GUID", guid } };
            base.DeleteByKey(dict);
        }
        public void Delete(Guid guid)
        {
            Delete(guid.ToString());
        }

        /// <summary>
        /// Filters on the DocNum column, matched against the string given.
        /// </summary>
        public IList<tAPI_CartonDetails> ReadBySalesId(string docNum)
        {
            var dict = new Dictionary<string, object>() { { "DocNum", docNum } };
            return base.ReadByKey(dict);
        }

        public IList<tAPI_CartonDetails> ReadByCustomerCode(string cardCode)
        {
            var dict = new Dictionary<string, object>() { { "CardCode", cardCode } };
            return base.ReadByKey(dict);
        }
        
        /// <summary>
        /// Takes the customer code of the first unprocessed carton on the pick. It then returns the
        /// first non-empty ConnoteID of that customer's cartons not yet manifested and of the ship
        /// via, from any pick, or null when none has one.
        /// </summary>
        public string GetConsignmentNumberByPickAndShipVia(string pickId,string shipViaCode)
        {
            // Only the first unprocessed row's CardCode counts, in read order. After that the
            // search spans all of that customer's cartons, not just this pick.
            var customerCode = ReadByPickId(pickId).Where(s=>!s.Processed2File).Select(x => x.CardCode).Distinct().FirstOrDefault();
            var allCtns =  ReadByCustomerCode(customerCode);
            return allCtns.Where(s => !s.Processed2File && s.ShipVia == shipViaCode && !string.IsNullOrEmpty(s.ConnoteID)).Select(s => s.ConnoteID).Distinct().FirstOrDefault();
        }

        /// <summary>
        /// Returns the pick's rows minus those with Processed2File set, copied into a new list.
        /// </summary>
        public IList<tAPI_CartonDetails> ReadNonManifestByPickId(string pickId)
        {
            return ReadByPickId(pickId).Where(s => !s.Processed2File).ToList();
        }
    }
}
