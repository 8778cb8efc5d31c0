using System.Data;

namespace RenriLor.Wrapper.DataAccess
{
    public class SystemParamService : IDaoAbs<object>
    {
        public SystemParamService(string connStr) : base(connStr) { }

        /// <summary>
        /// The Param of tSystem_Params for the function name and ERP system, or null when there is none.
        /// </summary>
        public string Read(string name, string erp)
        {
            DataTable table = AdapterFactory.GetDataTable("SELECT Param FROM tSystem_Params WHERE Param_Function_Name = @1 AND ERPSystem = @2", _connectionString, name, erp);
            return table.Rows.Count == 0 ? null : table.Rows[0][0] as string;
        }

        /// <summary>
        /// As Read, but a missing parameter is first added with an empty value.
        /// </summary>
        public string ReadWithCreating(string name, string erp)
        {
            string value = Read(name, erp);
            if (value == null)
            {
                AdapterFactory.ExecuteNonQuery("INSERT INTO tSystem_Params (Param_Type, Param_Function_Name, ERPSystem, Param) VALUES ('MUS', @1, @2, '')", _connectionString, name, erp);
                value = "";
            }
            return value;
        }

        /// <summary>
        /// The priority (the carrier's service code) set for the ship method.
        /// </summary>
        public string ReadShipmentPriority(string shipVia)
        {
            DataTable table = AdapterFactory.GetDataTable("SELECT Priority FROM tAPI_ShippingPriority WHERE ShipVia = @1", _connectionString, shipVia);
            return table.Rows.Count == 0 ? null : table.Rows[0][0] as string;
        }
    }
}
