/*
 * Finds shipment service types whose OSHP name contains a keyword. It runs raw SQL and maps
 * TrnspCode and the aliased ShipService column onto ShipmentServiceType.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.Util;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess.SAB {
    public class ShipmentTypeService : IDaoAbs<ShipmentServiceType> {
        public ShipmentTypeService(string connStr) : base(connStr) {
        }

        public IList<ShipmentServiceType> ReadByKeyword(string type) {
            const string query = "  SELECT     TrnspCode, TrnspName As ShipService\r\n" +
                                 "                        FROM  OSHP \r\n" +
                                 "                        Where TrnspName LIKE @1";
            // The keyword is wrapped in % wildcards, so "Express" matches any name containing it,
            // and any % or _ inside the keyword also act as wildcards. The DataTable is disposed
            // once converted.
            using (var dt = _access.GetDataTable(query, _connectionString, new object[] {string.Format("%{0}%", type)})) {
                return DBUtil.ConvertDataTableToModel<ShipmentServiceType>(dt, typeof (ShipmentServiceType));
            }
        }

      
    }
}
