/*
 * Records API requests as rows in tAPI_RequestQ in the auth database. The constructor captures the
 * auth connection string, the company GUID and the cache connection string. GenerateRequest joins
 * its string arguments into one text and dispatches on RequestType. The only defined type writes a
 * row with a NULL RequestStatus and both dates set by GETDATE(). Errors are logged at debug level
 * and rethrown with the method name prefixed, so an insert failure arrives wrapped twice.
 */
using System;
using System.Text;
using System.Reflection;

namespace BRABEVAN.DataAccess.Service
{
    public enum RequestType
    {
        UpdateSBO4PickList
    }
    public class RequestHandler : AbstractDal
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private string _authConnectionstring;
        private string _companyGUID;
        private string _cacheConnectionstring;

        public RequestHandler(string authConnectionString, string companyGUID, string cacheConnectionstring)
        {
            _authConnectionstring = authConnectionString;
            _companyGUID = companyGUID;
            _cacheConnectionstring = cacheConnectionstring;
        }

        /// <summary>
        /// according to the RequestType, generate the corresponding style of request.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ps"></param>
        public void GenerateRequest(RequestType type, params string[] ps)
        {
            try
            {
                // For ("A", "B") this gives "A~~B~~"; with no arguments it gives "".
                string requestParameters = formParam(ps);
                switch (type)
                {
                    case RequestType.UpdateSBO4PickList:
                        {
                            generateUpdateSBO4PickList(requestParameters);
                            break;
                        }
                    // A RequestType value cast from an undefined number lands here and queues
                    // nothing, without an error.
                    default:
                        {
                            break;
                        }
                }

            }
            catch (Exception e)
            {
                log.Debug(MethodBase.GetCurrentMethod() + ": " + e.Message);
                throw new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod() + ": " + e.Message);
            }
        }

        /// <summary>
        /// inserts the request into the request queue of the auth database.
        /// </summary>
        /// <param name="requestParameters"></param>
        private void generateUpdateSBO4PickList(string requestParameters)
        {
            try
            {
                // @1 to @4 are matched to the parameters array by position in ExecuteNonQuery, so
                // the array order must follow the column list.
                string query = @"INSERT INTO tAPI_RequestQ(CompanyDatabaseGUID, CacheDBConnectionString, API_Request, API_Request_Parameters, RequestStatus, Dateinserted, DateModified) 
                            VALUES (@1, @2, @3, @4, NULL, GETDATE(), GETDATE());";
                object[] parameters = 
                {
                    _companyGUID,   //CompanyDatabaseGUID
                    _cacheConnectionstring,   //CacheDBConnectionString
                    RequestType.UpdateSBO4PickList.ToString(),   //API_Request
                    requestParameters    //API_Request_Parameters
                };

                // The row is written through the auth connection; the cache connection string is
                // stored only as column data.
                ExecuteNonQuery(query, _authConnectionstring, parameters);
            }
            catch (Exception e)
            {
                log.Debug(MethodBase.GetCurrentMethod() + ": " + e.Message);
                throw new Exception("Error Occurs in function:  " + MethodBase.GetCurrentMethod() + ": " + e.Message);
            }
        }

        private string formParam(string[] ps)
        {
            StringBuilder sb = new StringBuilder();
            // If GenerateRequest is called with an explicit null array, this throws
            // NullReferenceException, which GenerateRequest wraps; a null element appends nothing
            // but its "~~".
            foreach (string p in ps)
            {
                sb.Append(p);
                sb.Append("~~");
            }
            return sb.ToString();
        }
    }
}
