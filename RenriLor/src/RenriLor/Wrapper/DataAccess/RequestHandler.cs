/*
 * Writes request rows to tSAPB1RequestQ and stamps their progress through processing. A new row is
 * inserted with a null RequestStatus, and its parameters are joined into a single string.
 * UpdateBeforeProcess then stamps the send time on a row identified by SAPB1RequestID, and
 * UpdateAfterCompleteRequest sets that row's status to 1 with a processed time. Each method
 * creates its own DataAccessAbs and uses the connection string handed to the base constructor.
 */
using System;
using System.Linq;
using System.Text;

namespace RenriLor.Wrapper.DataAccess
{
    public class RequestHandler : IDaoAbs<object>
    {
        public RequestHandler(string conn) : base(conn)
        {
           
        }

 

        public void GenerateRequest(RequestType type, params string[] ps)
        {
            try
            {
                // The enum member's name becomes the text stored in SAPB1_Request.
                GenerateRequest(type.ToString(), ps);

            }
            catch (Exception e)
            {
                // The new exception carries only the inner message, prefixed with this method's
                // signature.
                throw new Exception("Error Occurs in function:  " +System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
            }
            
        }

        public void UpdateBeforeProcess(long id)
        {
            string sql = "UPDATE tSAPB1RequestQ SET DateModified = @1 , Date_Sent2VALBEROUpdater = @2 WHERE SAPB1RequestID = @3";

            DataAccessAbs dao = new DataAccessAbs();
            // DateModified and Date_Sent2VALBEROUpdater come from two separate DateTime.Now calls,
            // so they can differ slightly.
            dao.ExecuteNonQuery(sql, _connectionString, new object[] { DateTime.Now, DateTime.Now, id});
           
        }



        public void UpdateAfterCompleteRequest(long id)
        {
            string sql = "UPDATE tSAPB1RequestQ SET RequestStatus = 1, DateModified = @1, Date_ProcessedByVALBEROUpdater = @2 WHERE SAPB1RequestID = @3";

            DataAccessAbs dao = new DataAccessAbs();
            dao.ExecuteNonQuery(sql, _connectionString, new object[] { DateTime.Now, DateTime.Now, id });

        }



        public void GenerateRequest(String type, params string[] ps)
        {
            try
            {

                String param = formParam(ps);

                // Insert times come from the database clock via GETDATE(), while both update
                // methods use the application clock.
                string sql = @"INSERT INTO tSAPB1RequestQ (SAPB1_Request, SAPB1_Request_Parameters, RequestStatus, Dateinserted, DateModified) 
                            VALUES (@1, @2, NULL, GETDATE(), GETDATE());";

                object[] os = { type.ToString(), param };

                DataAccessAbs dao = new DataAccessAbs();
                dao.ExecuteNonQuery(sql, _connectionString, os);

            }
            catch (Exception e)
            {
                throw new Exception("Error Occurs in function:  " + System.Reflection.MethodBase.GetCurrentMethod().ToString() + ": " + e.Message);
            }
        }

        private String formParam(String[] ps)
        {
            // Null and empty input both store an empty string, not NULL.
            if (ps == null || ps.Length == 0)
            {
                return "";
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // Each value gets a trailing "~~", so {"A","B"} becomes "A~~B~~".
                foreach (string a in ps)
                {
                    sb.Append(a);

                    sb.Append("~~");
                }

                return sb.ToString();
            }



        }



    }
}
