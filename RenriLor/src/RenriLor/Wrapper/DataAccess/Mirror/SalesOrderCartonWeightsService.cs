/*
 * Reads carton weight rows for a sales order by matching the SaleID column. The second method adds
 * a carrier filter.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.DataAccess.SAB;
using RenriLor.Wrapper.Model;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.Mirror
{
   public class SalesOrderCartonWeightsService:IDaoAbs<tSalesOrderCartonWeights>
    {
       public SalesOrderCartonWeightsService(string connStr)
            : base(connStr)
        {
        }

       public IList<tSalesOrderCartonWeights> ReadBySalesNumber(string salesOrder) {
           var dict = new Dictionary<string, object>()  { { "SaleID", salesOrder} };
           return base.ReadByKey(dict);
       }

       /// <summary>
       /// Sends ReadByKey the same SaleID entry plus a second entry, ShipmentCarrier "StarTrack",
       /// in one dictionary.
       /// </summary>
       public IList<tSalesOrderCartonWeights> ReadStarTrackBySalesNumber(string salesOrder)
       {
           var dict = new Dictionary<string, object>() { { "SaleID", salesOrder }, { "ShipmentCarrier", "StarTrack" }};
           return base.ReadByKey(dict);
       }

    }
}
