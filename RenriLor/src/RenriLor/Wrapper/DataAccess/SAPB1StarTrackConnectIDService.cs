/*
 * Stores and queries rows of the StarTrack connote/SSCC table, each identified by a ConnoteID plus
 * an SSCCFullBarcode. AddOrUpdate relies on Read to choose between Add and Update. Read returns
 * null both when no row matches and when any error occurs, so a failed lookup also leads to an
 * insert. The other readers return null on exceptions. ReadNonManifested joins to carton details
 * to list unmanifested consignments as grid rows.
 */
using RenriLor.Wrapper.Model;
using RenriLor.Wrapper.Model.ViewModel;
using RenriLor.Wrapper.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriLor.Wrapper.DataAccess
{
    public class SAPB1StarTrackConnectIDService : IDaoAbs<object>
    {
        public SAPB1StarTrackConnectIDService(string connStr) : base(connStr) { }

        /// <summary>
        /// Both keys must match. A pair that does not exist simply deletes nothing.
        /// </summary>
        public void Delete(string connoteId, string ssccBarCode)
        {
            string sql1 = @"   DELETE FROM tSAPB1_StarTrack_ConnoteID_SSCC WHERE ConnoteID = @1 AND SSCCFullBarcode = @2";


            DataAccess.AdapterFactory.ExecuteNonQuery(sql1, _connectionString, connoteId, ssccBarCode);
        }

        /// <summary>
        /// Read returns null when no row matches. The existing key pair is passed back as the WHERE
        /// values, so Update rewrites that same row.
        /// </summary>
        public void AddOrUpdate(SAPB1StarTrackConnectIDSCC model)
        {
            //Check if the SSCC is in the system alreay
            if (Read(model.ConnoteID, model.SSCCFullBarcode) != null)
            {
                //We are updating
                Update(model, model.ConnoteID, model.SSCCFullBarcode);
            }
            else
            {
                //We are adding to existing
                Add(model);
            }
        }

        /// <summary>
        /// Keeps rows with no DateProcessed2File whose ConnoteID matches a carton detail's
        /// ReferenceNo1. Rows are grouped by connote, sales order and pick id. Example: three rows
        /// sharing a group key with barcodes A, A, B become one grid row with SSCC list [A, B].
        /// Returns null if any step throws.
        /// </summary>
        public IList<ConsignmentReportGridViewModel> ReadNonManifested()
        {
            try
            {
                string sql1 = @"SELECT  ConnoteID, SSCCFullBarcode, SalesOrderNumber, d.PickID
FROM            tSAPB1_StarTrack_ConnoteID_SSCC s
INNER JOIN tAPI_CartonDetails d ON s.ConnoteID = d.ReferenceNo1
WHERE        (DateProcessed2File IS NULL)";

                var data = DBUtil.ConvertDataTableToModel<SAPB1StarTrackConnectIDSCC>(DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString)
                    , typeof(SAPB1StarTrackConnectIDSCC));

                //Group the data together so its easy to work with
                var consignmentGroup = from o in data
                                       let connoteId = o.ConnoteID
                                       let salesOrderNumber = o.SalesOrderNumber
                                       let pickId = o.PickID
                                       group o by new { connoteId, salesOrderNumber, pickId } into dataGroup
                                       select new ConsignmentReportGridViewModel()
                                       {
                                           // Every row starts unselected.
                                           Select = false,
                                           ConnoteID = dataGroup.Key.connoteId,
                                           SalesOrderNumber = dataGroup.Key.salesOrderNumber,
                                           SSCC = dataGroup.Select(x => x.SSCCFullBarcode).Distinct().ToList(),
                                           PickID = dataGroup.Key.pickId
                                       };

                return consignmentGroup.ToList();
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public void Add(SAPB1StarTrackConnectIDSCC model)
        {
            // The numbered placeholders bind by position to the argument order in the call below,
            // so both must change together.
            string sql1 = @"INSERT INTO [dbo].[tSAPB1_StarTrack_ConnoteID_SSCC]
           ([ConnoteID]
           ,[LatestNumber]
           ,[SSCCFullBarcode]
            ,[SSCCFullBarcode2]
           ,[SalesOrderNumber]
           ,[SAPB1_TrnspCode]
           ,[DateInserted]
           ,[Processed2File]
           ,[DateProcessed2File]
           ,[CardCode]
            ,[Label_Base64]
,[IsPrint]
,[IsReprint]
)
     VALUES(
          @1
           ,@2
           ,@3
           ,@4
           ,@5
           ,@6
           ,@7
           ,@8
           ,@9
            ,@10
,@11, @12, @13)";


            DataAccess.AdapterFactory.ExecuteNonQuery(sql1, _connectionString,
                model.ConnoteID, model.LatestNumber, model.SSCCFullBarcode, model.SSCCFullBarcode2,
                model.SalesOrderNumber, model.SAPB1_TrnspCode, model.DateInserted, model.Processed2File, model.DateProcessed2File, model.CardCode, model.Label_Base64, model.IsPrint, model.IsReprint);
        }

        public void Update(SAPB1StarTrackConnectIDSCC model, string connoteId, string fullbarcode)
        {
            // Placeholders @1 to @10 take model fields, @11 and @12 take the original keys, @13
            // takes the label, and @14 and @15 take the print flags. This matches the argument
            // order below. Because the WHERE clause uses the passed keys, the model can move the
            // row to a new ConnoteID or barcode.
            string sql1 = @"UPDATE [dbo].[tSAPB1_StarTrack_ConnoteID_SSCC]
   SET [ConnoteID] =@1
      ,[LatestNumber] = @2
      ,[SSCCFullBarcode] = @3
      ,[SSCCFullBarcode2] = @4
      ,[SalesOrderNumber] = @5
      ,[SAPB1_TrnspCode] = @6
      ,[DateInserted] = @7
      ,[Processed2File] = @8
      ,[DateProcessed2File] = @9
      ,[CardCode] = @10
      ,[IsPrint] = @14
      ,[IsReprint] = @15
,[Label_Base64] = @13
 WHERE ConnoteID = @11 AND SSCCFullBarcode = @12";
            DataAccess.AdapterFactory.ExecuteNonQuery(sql1, _connectionString,
                model.ConnoteID, model.LatestNumber, model.SSCCFullBarcode, model.SSCCFullBarcode2,
                model.SalesOrderNumber, model.SAPB1_TrnspCode, model.DateInserted, model.Processed2File, model.DateProcessed2File, model.CardCode, connoteId, fullbarcode, model.Label_Base64, model.IsPrint, model.IsReprint);
        }

        public SAPB1StarTrackConnectIDSCC Read(string connoteId, string fullBarcode)
        {
            try
            {
                string sql1 = @"select * from [tSAPB1_StarTrack_ConnoteID_SSCC] WHERE ConnoteID = @1 AND SSCCFullBarcode = @2";

                var data = DBUtil.ConvertDataTableToModel<SAPB1StarTrackConnectIDSCC>(DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString, connoteId, fullBarcode)
                    , typeof(SAPB1StarTrackConnectIDSCC));

                // An empty result makes the index throw. That exception is caught and the method
                // returns null. When several rows match, only the first is returned.
                return data[0];
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every row for the connote, or null if the query or the mapping throws.
        /// </summary>
        public IList<SAPB1StarTrackConnectIDSCC> ReadByConnoteId(string connoteId)
        {
            try
            {
                string sql1 = @"select * from [tSAPB1_StarTrack_ConnoteID_SSCC] WHERE ConnoteID = @1 ";

                var data = DBUtil.ConvertDataTableToModel<SAPB1StarTrackConnectIDSCC>(DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString, connoteId)
                    , typeof(SAPB1StarTrackConnectIDSCC));

                return data;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// The same barcode can appear under several connotes, so this returns a list. It returns
        /// null on any exception.
        /// </summary>
        public IList<SAPB1StarTrackConnectIDSCC> ReadByFullBarcode(string ssccFullBarcode)
        {
            try
            {
                string sql1 = @"select * from [tSAPB1_StarTrack_ConnoteID_SSCC] WHERE SSCCFullBarcode = @1 ";

                var data = DBUtil.ConvertDataTableToModel<SAPB1StarTrackConnectIDSCC>(DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString, ssccFullBarcode)
                    , typeof(SAPB1StarTrackConnectIDSCC));

                return data;
            }
            catch (Exception e)
            {
                return null;
            }
        }
    }
}
