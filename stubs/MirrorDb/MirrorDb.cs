// Stand-in for the VALBERO MirrorDB WCF service, an outside server: a self-hosted WCF service
// (BasicHttpBinding on 127.0.0.1:8733) with the three operations and the function types that 001's
// AbstractApi sends, answered from the company's cache (mirror) database. Printers are devices: the
// printer list comes from a setting, and a print writes the label (the format file filled with the
// item's fields) as a text file to a folder. Settings in App.config.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using BRABEVAN.Api.ServiceVALBERO_MirrorDB;
using MySqlConnector;

namespace MirrorDb
{
    [ServiceContract(Namespace = "http://tempuri.org/", Name = "IServiceVALBERO_MirrorDB")]
    public interface IMirrorDb
    {
        [OperationContract(Action = "http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction = "http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse"), XmlSerializerFormat]
        fVALBERO_PickFunctionsResponse fVALBERO_PickFunctions(fVALBERO_PickFunctionsRequest request);

        [OperationContract(Action = "http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction = "http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse"), XmlSerializerFormat]
        fEXOFunctionsResponse fEXOFunctions(fEXOFunctionsRequest request);

        [OperationContract(Action = "http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction = "http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        string fUtilities(string sFunctionType, string sParam, DataSet ds);
    }

    public class MirrorDbService : IMirrorDb
    {
        const string OK = "OK ~~";
        const string Item = "SELECT ItemCode, ItemName, Sell, QOH FROM tAPI_StockItems WHERE ItemCode = @1";

        static string Setting(string key) { return ConfigurationManager.AppSettings[key]; }

        static DataSet Query(string sql, string table, params object[] args)
        {
            using (var c = new MySqlConnection(Setting("MirrorDB")))
            using (var cmd = new MySqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@" + (i + 1), args[i]);
                var ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds, table);
                return ds;
            }
        }

        public fVALBERO_PickFunctionsResponse fVALBERO_PickFunctions(fVALBERO_PickFunctionsRequest r)
        {
            var p = (r.sParam ?? "").Split(new[] { "~~" }, StringSplitOptions.None);
            try
            {
                switch (r.sFunctionType)
                {
                    case "Labels4GetCategories":
                        return new fVALBERO_PickFunctionsResponse(OK, Query("SELECT StockGroup AS GroupNo, GroupName FROM tAPI_StockItems_Categories ORDER BY GroupName", "T"));
                    case "Labels4GetSubCategories":
                        return new fVALBERO_PickFunctionsResponse(OK, Query("SELECT StockGroup2 AS GroupNo, GroupName FROM tAPI_StockItems_SubCategories ORDER BY GroupName", "T"));
                    case "Labels4GetSuppliers":
                        return new fVALBERO_PickFunctionsResponse(OK, Query("SELECT DISTINCT SupplierNo AS AccNo, SupplierName AS Name FROM tAPI_StockItems_Suppliers ORDER BY SupplierName", "T"));
                    case "Labels4CheckBatchorSerial":
                        return new fVALBERO_PickFunctionsResponse(OK, Query("SELECT HAS_BN, HAS_SN FROM tAPI_StockItems WHERE ItemCode = @1", "T", p[0]));
                    case "Labels4GetAllItemsForPrint":
                        return new fVALBERO_PickFunctionsResponse(OK, Query(Item, "T", p[0]));
                    case "Labels4GetAdhocItems":
                        // supplier ("0": all) ~~ category ~~ sub-category ("All": all) ~~ text ~~ property filter ("[All]")
                        return new fVALBERO_PickFunctionsResponse(OK, Query(
                            "SELECT ItemCode AS ItemNumber, ItemName, Sell, QOH FROM tAPI_StockItems i WHERE (@1 IN ('', '0') OR EXISTS (SELECT 1 FROM tAPI_StockItems_Suppliers s WHERE s.ItemCode = i.ItemCode AND s.SupplierNo = @1))" +
                            " AND (@2 = 'All' OR StockGroup = @2) AND (@3 = 'All' OR StockGroup2 = @3) AND (@4 = '' OR ItemCode LIKE CONCAT('%', @4, '%') OR ItemName LIKE CONCAT('%', @4, '%'))" +
                            " AND (@5 IN ('', '[All]') OR CONCAT('[', ItemProperty, ']') = @5) ORDER BY ItemCode", "T", p[0], p[1], p[2], p[3].Trim(), p[4]));
                    case "Get_Printer_List_on_Server":
                        return new fVALBERO_PickFunctionsResponse("Printers~~" + Setting("Printers"), null);
                    case "Label4PrintSSCCsByItem":
                        // item ~~ printer ~~ format ~~ number of labels ~~ quantity ~~ batch/serial ~~ expiry
                        var t = Query(Item, "T", p[0]).Tables[0];
                        foreach (var col in new[] { "Qty", "BatchOrSerial", "ExpiryDate" }) t.Columns.Add(col);
                        foreach (DataRow row in t.Rows) { row["Qty"] = p[4]; row["BatchOrSerial"] = p[5]; row["ExpiryDate"] = p[6]; }
                        Print(p[1], Path.Combine(Setting("TemplatePath"), p[2]), t, int.Parse(p[3]));
                        return new fVALBERO_PickFunctionsResponse(OK, null);
                }
                return new fVALBERO_PickFunctionsResponse("ERR~~Unknown function " + r.sFunctionType, null);
            }
            catch (Exception e)
            {
                return new fVALBERO_PickFunctionsResponse("ERR~~" + e.Message, null);
            }
        }

        public fEXOFunctionsResponse fEXOFunctions(fEXOFunctionsRequest r)
        {
            try
            {
                switch (r.sFunctionType)
                {
                    case "MirrorGetDataset":
                        return new fEXOFunctionsResponse(OK, Query(r.sParam, "tHits"));
                    case "ExecuteSQL_MirrorDatabase":
                        return new fEXOFunctionsResponse(OK, Query(r.sParam, "T"));
                }
                return new fEXOFunctionsResponse("ERR~~Unknown function " + r.sFunctionType, null);
            }
            catch (Exception e)
            {
                return new fEXOFunctionsResponse("ERR~~" + e.Message, null);
            }
        }

        public string fUtilities(string sFunctionType, string sParam, DataSet ds)
        {
            try
            {
                switch (sFunctionType)
                {
                    case "GetSystemParamsUsingVALBEROService":
                        var t = Query("SELECT Param FROM tSystem_Params WHERE Param_Type = @1 AND Param_Function_Name = @2 AND ERPSystem = @3", "T", sParam.Split(',')).Tables[0];
                        return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
                    case "GetConnectionServiceSettings":
                        return "VALBERO_TemplatePath=~=~=" + Path.GetFullPath(Setting("TemplatePath"));
                    case "Print_Label_Functions":
                        // printer ~~ template path and format, the item rows in ds
                        var p = sParam.Split(new[] { "~~" }, StringSplitOptions.None);
                        Print(p[0], p[1], ds.Tables[0], 1);
                        return OK;
                }
                return "ERR~~Unknown function " + sFunctionType;
            }
            catch (Exception e)
            {
                return "ERR~~" + e.Message;
            }
        }

        /// <summary>The printer: one file per label run, the format filled from each row, {Column} by column.</summary>
        static void Print(string printer, string format, DataTable rows, int copies)
        {
            string template = File.ReadAllText(format);
            string labels = string.Concat(Enumerable.Repeat(string.Concat(rows.Rows.Cast<DataRow>().Select(row =>
                Regex.Replace(template, @"\{(\w+)\}", m => rows.Columns.Contains(m.Groups[1].Value) ? row[m.Groups[1].Value].ToString() : ""))), copies));
            Directory.CreateDirectory(Setting("LabelFolder"));
            File.WriteAllText(Path.Combine(Setting("LabelFolder"), printer + "_" + DateTime.Now.Ticks + ".txt"), labels);
        }

        static void Main()
        {
            var host = new ServiceHost(typeof(MirrorDbService), new Uri(Setting("Url")));
            host.AddServiceEndpoint(typeof(IMirrorDb), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            Console.WriteLine("MirrorDB stand-in listening on " + Setting("Url"));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
