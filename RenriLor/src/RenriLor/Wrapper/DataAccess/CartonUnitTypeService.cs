/*
 * Reads every row of the carton unit type table and maps each one to a CartonUnitType. Only the
 * mapping step is guarded: if a column is missing or holds an incompatible type, the method
 * returns null instead of a list. A failure inside GetDataTable is not caught here and reaches the
 * caller.
 */
using RenriLor.Wrapper.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RenriLor.Wrapper.DataAccess
{
    public class CartonUnitTypeService : IDaoAbs<CartonDetail>
    {
        public CartonUnitTypeService(string connStr) : base(connStr) { }

        public IList<CartonUnitType> ReadAll()
        {
            string sql1 = @"SELECT * FROM tAPI_CartonUnitTypes";
            var retVal = DataAccess.AdapterFactory.GetDataTable(sql1, _connectionString);

            try
            {
                return retVal.AsEnumerable().Select(o => new CartonUnitType()
                {
                    UnitTypeId = o.Field<int>("UnitTypeID"),
                    ShipPriority = o.Field<string>("ShipPriority"),
                    ShipVia = o.Field<string>("ShipVia"),
                    UnitType = o.Field<string>("UnitType"),
                    UnitName = o.Field<string>("UnitName"),
                }).ToList();
            }
            catch (Exception e)
            {
                return null;
            }

        }
    }
}
