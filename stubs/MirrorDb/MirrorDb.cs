// Stand-in for the VALBERO MirrorDB WCF service, an outside server: a self-hosted WCF service
// (BasicHttpBinding on 127.0.0.1:8733) with the three operations and the function types that 001's
// AbstractApi sends, answered from the company's cache (mirror) database. Printers are devices: the
// printer list comes from a setting, and a print writes the label (the format file filled with the
// item's fields) as a text file to a folder. Each SSCC label gets its own SSCC, its serial counted in
// tLatestNumbers. Settings in App.config.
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
        static readonly object Numbers = new object();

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
                    case "Labels4GetLabelFormats":
                        // the format files of the template folder
                        var formats = new DataSet();
                        formats.Tables.Add("T").Columns.Add("LabelFormat");
                        foreach (var file in Directory.GetFiles(Setting("TemplatePath"), "*.txt")) formats.Tables[0].Rows.Add(Path.GetFileName(file));
                        return new fVALBERO_PickFunctionsResponse(OK, formats);
                    case "Labels4GetNumberOfLabels":
                        // the ways of counting labels that ad hoc printing offers (its NumberOfLabels)
                        return new fVALBERO_PickFunctionsResponse(OK, Query("SELECT 1 AS NumberOfLabels, 'Labels per item' AS Name UNION ALL SELECT 0, 'One per item on hand'", "T"));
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
                        // item ~~ printer ~~ format ~~ number of labels ~~ quantity ~~ batch/serial ~~ expiry;
                        // a row per label, each with its own SSCC
                        var t = Query(Item, "T", p[0]).Tables[0];
                        foreach (var col in new[] { "Qty", "BatchOrSerial", "ExpiryDate", "SSCC" }) t.Columns.Add(col);
                        var item = t.Rows.Cast<DataRow>().ToArray();
                        for (int i = 1; i < int.Parse(p[3]); i++) foreach (var row in item) t.ImportRow(row);
                        long serial = Serials(t.Rows.Count);
                        foreach (DataRow row in t.Rows) { row["Qty"] = p[4]; row["BatchOrSerial"] = p[5]; row["ExpiryDate"] = p[6]; row["SSCC"] = Sscc(serial++); }
                        Print(p[1], Path.Combine(Setting("TemplatePath"), p[2]), t, 1);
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
                        // printer ~~ template path and format ~~ number of labels, the item rows in ds
                        var p = sParam.Split(new[] { "~~" }, StringSplitOptions.None);
                        Print(p[0], p[1], ds.Tables[0], int.Parse(p[2]));
                        return OK;
                }
                return "ERR~~Unknown function " + sFunctionType;
            }
            catch (Exception e)
            {
                return "ERR~~" + e.Message;
            }
        }

        /// <summary>
        /// Takes count serials from the company prefix's counter in tLatestNumbers (created at 0, as the
        /// backend keeps consignment numbers) and returns the first.
        /// </summary>
        static long Serials(int count)
        {
            lock (Numbers)
            {
                string prefix = Setting("SSCCCompanyPrefix");
                var t = Query("SELECT LatestNumber FROM tLatestNumbers WHERE LatestNumberType = @1 AND LatestNumberSubType = @2", "T", "SSCC", prefix).Tables[0];
                if (t.Rows.Count == 0) Query("INSERT INTO tLatestNumbers VALUES ('VALBERO', @1, @2, 0)", "T", "SSCC", prefix);
                long serial = t.Rows.Count == 0 ? 0 : Convert.ToInt64(t.Rows[0][0]);
                Query("UPDATE tLatestNumbers SET LatestNumber = @3 WHERE LatestNumberType = @1 AND LatestNumberSubType = @2", "T", "SSCC", prefix, serial + count);
                return serial;
            }
        }

        /// <summary>The 18-digit SSCC: extension digit 0, company prefix, serial, GS1 mod-10 check digit.</summary>
        static string Sscc(long serial)
        {
            string prefix = Setting("SSCCCompanyPrefix");
            string digits = "0" + prefix + serial.ToString().PadLeft(16 - prefix.Length, '0');
            int sum = digits.Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
            return digits + (10 - sum % 10) % 10;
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
