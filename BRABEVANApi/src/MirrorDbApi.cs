/*
 * Gives named shortcuts to AbstractApi calls. Lookup lists come from ExecuteDataTable with fixed
 * function types and no parameter, the item list from ExecuteDataSet, and a filter setting from
 * GetSystemParam. SaveConfiguration reads tSystem_Params for a name, then updates or inserts the
 * value through ExecuteSQL_MirrorDatabase. Failures reach callers as null or "" from the base
 * methods.
 */
using System;
using System.Data;

namespace BRABEVAN.Api
{
    public class MirrorDbApi : AbstractApi
    {

        public DataTable GetAllCategories()
        {
            return ExecuteDataTable("Labels4GetCategories", null);
        }

        public DataTable GetAllSubCategories()
        {
            return ExecuteDataTable("Labels4GetSubCategories", null);
        }

        public DataTable GetAllSuppliers()
        {
            return ExecuteDataTable("Labels4GetSuppliers", null);
        }

        public DataTable GetAllLabelFormats()
        {
            return ExecuteDataTable("Labels4GetLabelFormats", null);
        }
        public DataTable GetAllNumberOfLabels()
        {
            return ExecuteDataTable("Labels4GetNumberOfLabels", null);
        }

        public string FillItemPropertyFilter()
        {
            return GetSystemParam("MUS", "Labels4AdHocPrintItemPropertyFilter", "*");
        }

        /// <summary>
        /// ExecuteDataSet already catches service errors, so this path normally returns its result
        /// or null.
        /// </summary>
        public DataSet GetAllItems(string item)
        {
            try
            {
                return ExecuteDataSet("Labels4GetAllItemsForPrint", item);
            }
            catch
            {
                
            }
            finally
            {
                
            }
            return null;
        }

        public void SaveConfiguration(string paramFunctionName, string value)
        {
            string sql = "";
            string safeName = EscapeSqlLiteral(paramFunctionName);
            string safeValue = EscapeSqlLiteral(value);
        
                // GetDataSetFromApi_MirrorDatabase returns null for an empty output, so a non-null
                // ds always has at least one table.
                sql = "SELECT * FROM tSystem_Params WHERE Param_Function_Name = '" + safeName + "' AND ERPSystem = '*'";
                DataSet ds = GetDataSetFromApi_MirrorDatabase(sql);

                if(ds != null)
                {
                    if(ds.Tables.Count > 0)
                    {
                        // Needs the service to name its result table "tHits". Without such a table
                        // the indexer returns null and the row count throws to the caller.
                        if(ds.Tables["tHits"].Rows.Count > 0)
                        {
                            sql = "UPDATE tSystem_Params SET Param = '" + safeValue + "' WHERE Param_Function_Name = '" + safeName + "' AND ERPSystem = '*' ";
                        }
                        else
                        {
                            // Relies on the table's column order: type 'MUS', name, system '*',
                            // value.
                            sql = "INSERT INTO tSystem_Params VALUES('MUS', '" + safeName + "', '*', '" + safeValue + "')";
                        }
                    }
                    
                }
                else
                {
                    sql = "INSERT INTO tSystem_Params VALUES('MUS', '" + safeName + "', '*', '" + safeValue + "')";
                }

            ExecuteSQL_MirrorDatabase(sql);
        }

        /// <summary>
        /// Doubles single quotes so values stay inside their SQL literal, for example "it's"
        /// becomes "it''s". Null stays null and concatenates as an empty literal.
        /// </summary>
        private static string EscapeSqlLiteral(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
