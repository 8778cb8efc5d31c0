/*
 * Sends requests to a remote service through two generated WCF client proxies and turns each reply
 * into a DataTable, a DataSet, a reply string or a bool. Each service method creates its own
 * client, usually sets a send timeout on its binding, and passes a function type, a parameter
 * string and an input DataSet, with an output DataSet by ref. Each closes its client in a finally
 * block, and the calls share no state except the static logger. Several methods treat a reply
 * starting "ERR~~", an empty output or any exception as failure and return null, "" or false.
 * GetAllPrinters and PrintAllLabels instead log the exception and rethrow it wrapped.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using log4net;

namespace BRABEVAN.Api
{
    public abstract class AbstractApi
    {
        /// <summary>
        /// Written to only by GetAllPrinters and PrintAllLabels, at Debug level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Calls fVALBERO_PickFunctions and returns only the first table of the output set. It
        /// returns null when the reply starts with "ERR~~", when no table comes back, or when
        /// anything throws, including Substring on a reply shorter than five characters or a null
        /// reply.
        /// </summary>
        public DataTable ExecuteDataTable(string functionType, string param)
        {
            DataSet inputData = new DataSet();

            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            try
            {
                // Two minutes (hours, minutes, seconds).
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL


                DataSet ds = new DataSet();
                // ds goes by ref and the proxy can replace it with the service's output, so it may
                // come back null, which is why it is checked below.
                string reply = client.fVALBERO_PickFunctions(functionType, param, inputData, ref ds);
                inputData.Dispose();
                if (reply.Substring(0, 5) != "ERR~~")
                {
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            return ds.Tables[0];
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            // Reached on an error reply, on an output with no tables, or after any caught
            // exception.
            return null;
        }

        /// <summary>
        /// Sends raw SQL with the function type "ExecuteSQL_MirrorDatabase" through fEXOFunctions,
        /// with the same reply and result rules as ExecuteDataTable. SaveConfiguration runs its
        /// UPDATE or INSERT through here and ignores the result.
        /// </summary>
        public DataTable ExecuteSQL_MirrorDatabase(string sSql)
        {
            DataSet inputData = new DataSet();

            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            try
            {
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL

                DataSet ds = new DataSet();
                string reply = client.fEXOFunctions("ExecuteSQL_MirrorDatabase", sSql, inputData, ref ds);
                inputData.Dispose();
                if (reply.Substring(0, 5) != "ERR~~")
                {
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            return ds.Tables[0];
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the reply string itself rather than data. The client and the five-minute timeout
        /// are set up outside the try, so a failure there reaches the caller instead of becoming
        /// null.
        /// </summary>
        public String GetReplyFromApi_MirrorDatabase(string sql)
        {
            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 5, 00);//TIMEOUT ON API CALL

            DataSet ds = new DataSet();
            DataSet dsOut = new DataSet();

            try
            {
                // Only the reply is used; whatever the service puts in dsOut is dropped.
                String reply = client.fEXOFunctions("EXOGetDataset", sql, ds, ref dsOut);
                if (reply.Substring(0, 5) != "ERR~~")
                {
                    return reply;
                }

            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// The reply string is ignored, so success is judged only by dsOut. If the call throws,
        /// dsOut is still the empty set created above and null is returned.
        /// </summary>
        public DataSet GetDataSetFromApi_MirrorDatabase(string sql)
        {
            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 5, 00);//TIMEOUT ON API CALL

            DataSet ds = new DataSet();
            DataSet dsOut = new DataSet();

            try
            {
                client.fEXOFunctions("MirrorGetDataset", sql, ds, ref dsOut);

            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            // For example, a reply whose output holds one table returns the whole set, while an
            // output with zero tables gives null.
            if (dsOut != null)
            {
                if (dsOut.Tables.Count > 0)
                {
                    return dsOut;
                }
            }

            return null;
        }

        /// <summary>
        /// Goes through the VALBEROService proxy rather than ServiceVALBERO_MirrorDB, with the
        /// "EXOGetDataset" function type and a five-minute timeout.
        /// </summary>
        public DataSet GetDataSetFromApi(string sql, DataSet inputDataSet)
        {
            VALBEROService.ServiceVALBERO_MirrorDBClient client = new VALBEROService.ServiceVALBERO_MirrorDBClient();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 5, 00);//TIMEOUT ON API CALL

            DataSet ds = new DataSet();
            DataSet dsOut = new DataSet();

            try
            {
                // As with the mirror-database variant, the reply is ignored and only dsOut decides
                // the result.
                client.fEXOFunctions("EXOGetDataset", sql, ds, ref dsOut);

            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            if (dsOut != null)
            {
                if (dsOut.Tables.Count > 0)
                {
                    return dsOut;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends the same "EXOGetDataset" request as the two-argument GetDataSetFromApi, through
        /// the VALBEROService proxy, with the same null rules.
        /// </summary>
        public DataSet GetDataSetFromApiWpf(string sql, DataSet inputDataSet)
        {
            VALBEROService.ServiceVALBERO_MirrorDBClient client = new VALBEROService.ServiceVALBERO_MirrorDBClient();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 5, 00);//TIMEOUT ON API CALL

            DataSet ds = new DataSet();
            DataSet dsOut = new DataSet();

            try
            {
                client.fEXOFunctions("EXOGetDataset", sql, ds, ref dsOut);

            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }

            if (dsOut != null)
            {
                if (dsOut.Tables.Count > 0)
                {
                    return dsOut;
                }
            }
            return null;
        }

        /// <summary>
        /// The database argument becomes the function type, the first argument of fEXOFunctions, so
        /// the caller picks the service function by this string.
        /// </summary>
        public DataSet GetDataSetFromApi(string sql, DataSet inputDataSet, string database)
        {
            VALBEROService.ServiceVALBERO_MirrorDBClient client = new VALBEROService.ServiceVALBERO_MirrorDBClient();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 5, 00);//TIMEOUT ON API CALL

            DataSet ds = new DataSet();
            DataSet dsOut = new DataSet();

            try
            {
                client.fEXOFunctions(database, sql, ds, ref dsOut);

            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }

            if (dsOut != null)
            {
                if (dsOut.Tables.Count > 0)
                {
                    return dsOut;
                }
            }
            return null;
        }

        /// <summary>
        /// Splits on "~~" and needs at least seven fields, returning the sixth. For example,
        /// "a~~b~~c~~d~~e~~ACC~~SYS" splits into 7 values and gives "ACC". With six fields it
        /// throws, and the message runs the input straight after "Invalid UserParam" with no space.
        /// A null userParam throws before the split.
        /// </summary>
        public string GetAccountCode(string userParam)
        {
            string[] values = userParam.Split(new string[] { "~~" }, StringSplitOptions.None);

            string AccountCode = "";
            string ERPSystem = "";

            if (values.Length > 6)
            {
                AccountCode = values[5];
                ERPSystem = values[6];
            }
            else
            {
                throw new System.Exception("Invalid UserParam" + userParam);
            }
            return AccountCode;
        }

        /// <summary>
        /// Runs SQL through "ExecuteSQLEXO" and returns the raw reply, or "" if anything throws. No
        /// timeout is set here, so the binding keeps its existing value.
        /// </summary>
        public string ExecuteNonQuery(string sSql)
        {
            VALBEROService.ServiceVALBERO_MirrorDBClient client = new VALBEROService.ServiceVALBERO_MirrorDBClient();
            string functionName = "ExecuteSQLEXO";
            DataSet inputData = new DataSet();
            DataSet outputData = new DataSet();

            try
            {
                return client.fEXOFunctions(functionName, sSql, inputData, ref outputData);

            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
        }

        /// <summary>
        /// Same as the overload above, but the caller chooses the function type and input set.
        /// Output data is discarded.
        /// </summary>
        public string ExecuteNonQuery(string sSql, string functionType, DataSet ds)
        {
            VALBEROService.ServiceVALBERO_MirrorDBClient client = new VALBEROService.ServiceVALBERO_MirrorDBClient();
            DataSet outputData = new DataSet();

            try
            {
                return client.fEXOFunctions(functionType, sSql, ds, ref outputData);

            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
        }

        /// <summary>
        /// Joins the three parts with commas. For example, ("MUS",
        /// "Labels4AdHocPrintItemPropertyFilter", "*") sends
        /// "MUS,Labels4AdHocPrintItemPropertyFilter,*". It returns the fUtilities reply, or ""
        /// after any exception.
        /// </summary>
        public string GetSystemParam(string Param_Type, string Param_Function_Name, string ERPSystem)
        {
            DataSet inputData = new DataSet();

            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            try
            {
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL
                string sParam = Param_Type + "," + Param_Function_Name + "," + ERPSystem;
                return client.fUtilities("GetSystemParamsUsingVALBEROService", sParam, inputData);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            return "";
        }

        /// <summary>
        /// Uses a ten-second timeout. The reply is returned only if it contains "~~", otherwise
        /// null. The client is built inside the try, so the finally's null check covers a
        /// constructor failure.
        /// </summary>
        public string GetAllPrinters()
        {
            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = null;
            try
            {
                DataSet queryDS = new DataSet();

                client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();

                client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 0, 10);//TIMEOUT ON API CALL

                DataSet dsOut = new DataSet();

                // This function takes no parameter, so null is sent.
                string reply = client.fVALBERO_PickFunctions("Get_Printer_List_on_Server", null, queryDS, ref dsOut);

                if (reply.Contains("~~"))
                {
                    return reply;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);
                throw new System.Exception("Error Occurs in function:  " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
        }

        /// <summary>
        /// Replaces missing or non-positive inputs with defaults, then joins seven fields in an
        /// order that differs from the parameter order. For example, item "A1", printer "P", format
        /// "F", 0 labels, quantity 0 and a null batch give "A1~~P~~F~~1~~1~~ ~~" followed by the
        /// expiry value. The double quantity is turned into text with the current culture.
        /// </summary>
        public bool fPrintSSCCLabels(string sItemCode, double iSSCCQty, string sSSCCSerialBatch, string sSSCCExpDate, string sPrinter, string sLabelFormat, int iNumberOfLabels, ref string sError)
        {
            DataSet queryDS = new DataSet();
            DataSet dsOut = new DataSet();

            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();

            try
            {
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL
                if (string.IsNullOrEmpty(sItemCode))
                {
                    sItemCode = " ";
                }

                // Zero or negative label counts become one label.
                if (iNumberOfLabels <= 0)
                {
                    iNumberOfLabels = 1;
                }

                // Written as !(x > 0) so that NaN is also replaced, which x <= 0 would miss.
                if (!(iSSCCQty > 0))
                {
                    iSSCCQty = 1;
                }

                if (string.IsNullOrEmpty(sSSCCSerialBatch))
                {
                    sSSCCSerialBatch = " ";
                }

                if (string.IsNullOrEmpty(sSSCCExpDate))
                {
                    // A missing expiry date is replaced by a fixed placeholder date string.
                    sSSCCExpDate = "01/01/1900";
                }

                string sParam = sItemCode + "~~" + sPrinter + "~~" + sLabelFormat + "~~" + iNumberOfLabels + "~~" + iSSCCQty + "~~" + sSSCCSerialBatch + "~~" + sSSCCExpDate;

                string reply = client.fVALBERO_PickFunctions("Label4PrintSSCCsByItem", sParam, queryDS, ref dsOut);

                // Success means the reply starts with "OK ~~". A reply shorter than five
                // characters throws here, and the catch returns false.
                if (reply.Substring(0, 5) == "OK ~~")
                {
                    return true;
                }

                // Any other reply, including one starting "ERR~~", counts as failure.
                return false;

            }
            catch (Exception ex)
            {

                return false;
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }


        }

        /// <summary>
        /// Same request and rules as ExecuteDataTable, but returns the whole output set.
        /// </summary>
        public DataSet ExecuteDataSet(string functionType, string param)
        {
            DataSet inputData = new DataSet();

            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();
            try
            {
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL

                DataSet ds = new DataSet();
                string reply = client.fVALBERO_PickFunctions(functionType, param, inputData, ref ds);
                inputData.Dispose();
                if (reply.Substring(0, 5) != "ERR~~")
                {
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            return ds;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// First fetches the connection settings to find the template folder, then sends ds to be
        /// printed numberOfLabels times on the printer with that template.
        /// </summary>
        public void PrintAllLabels(DataSet ds, string printer, string labelFormat, string numberOfLabels)
        {
            ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient client = new ServiceVALBERO_MirrorDB.ServiceVALBERO_MirrorDBClient();

            string strResult = "";

            try
            {
                
                client.Endpoint.Binding.SendTimeout = new TimeSpan(00, 2, 00);//TIMEOUT ON API CALL
                // ds is sent with the settings request as well as with the print request below.
                string strValues = client.fUtilities("GetConnectionServiceSettings", "", ds);

                // Settings arrive as "~~"-separated "name=~=~=value" entries. If more than one
                // entry is named VALBERO_TemplatePath, the last one wins.
                string[] values = strValues.Split(new string[] { "~~" }, StringSplitOptions.None);

                string VALBEROTemplatePath = "";

                foreach (string value in values)
                {
                    string[] nameValue = value.Split(new string[] { "=~=~=" }, StringSplitOptions.None);

                    // An entry named exactly VALBERO_TemplatePath with no "=~=~=" makes
                    // nameValue[1] throw.
                    if (nameValue[0] == "VALBERO_TemplatePath")
                    {
                        VALBEROTemplatePath = nameValue[1];
                    }

                }

               // The template path is joined straight onto labelFormat with no separator, so the
               // stored path must end with its own separator. For example, "T\" and "L.lbl" give
               // "T\L.lbl". If no setting matched, labelFormat is sent alone.
               strResult = client.fUtilities("Print_Label_Functions", printer + "~~" + VALBEROTemplatePath + labelFormat + "~~" + numberOfLabels, ds);
                

                // Logs the printer, template and the whole data set as XML at Debug.
                log.Debug(MethodBase.GetCurrentMethod().ToString() + printer+"****" + VALBEROTemplatePath + labelFormat + "****" + ds.GetXml() );
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " +  strResult);

            }
            catch (Exception ex)
            {
                // strResult is still "" if the failure came before the print call.
                log.Debug(MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message + " : " + strResult);
                throw new System.Exception("Error Occurs in function:  " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + ex.Message);


            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }
        }
    }
}
