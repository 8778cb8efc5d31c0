/*
 * Prints the name and CLR type of each column in the first table to debug output, one line per
 * column.
 */
using System.Data;
using System.Diagnostics;

namespace BRABEVAN.MVC.Util
{
    class DBUtil
    {
        public static void PrintReturnTypeByColumn(DataSet dsout)
        {
            for (int i = 0; i < dsout.Tables[0].Columns.Count; i++)
            {
                Debug.WriteLine(dsout.Tables[0].Columns[i].ColumnName + ":  " + dsout.Tables[0].Columns[i].DataType);
            }
        }
    }
}
