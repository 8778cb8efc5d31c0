/*
 * Returns the DESCRIPTION text of the dispatch method row whose SEQ_NO equals the id. With no
 * match, Rows[0] throws.
 */
using RenriLor.Wrapper.Model;

namespace RenriLor.Wrapper.DataAccess
{
    public class ShipmentTypeService : IDaoAbs<ShipmentTypeService>
    {
        public ShipmentTypeService(string connStr) : base(connStr) { }

        public string ReadShipmentTypeNameById(int shipmentTypeID)
        {
            string sql1 = @"SELECT    DESCRIPTION FROM            DISPMETHOD WHERE SEQ_NO = @1";

            return DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString, shipmentTypeID).Rows[0].ItemArray[0].ToString();
        }
    }
}
