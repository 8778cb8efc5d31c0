using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using MySqlConnector;

namespace Tests
{
    /// <summary>
    /// The databases and servers that start.sh starts, and a browser-like client with a cookie jar.
    /// </summary>
    public static class Db
    {
        public const string Auth = "Server=127.0.0.1;Port=3306;Database=valbero_auth;Uid=valbero;Pwd=valbero";
        public const string Cache = "Server=127.0.0.1;Port=3306;Database=valbero_cache;Uid=valbero;Pwd=valbero";
        public const string Erp = "Server=127.0.0.1;Port=3306;Database=valbero_erp;Uid=valbero;Pwd=valbero";
        public const string AdminGuid = "3b0e7d52-5f0a-4c47-8d2e-6a9c1f4b7d20";

        public static object Scalar(string connectionString, string sql)
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>
        /// Adds a user of the demo company (Access_Level 1, password "pw") with one area's level; returns its GUID,
        /// which also is its user name. The GUID starts with "f" so that the Access page lists it after the administrator.
        /// </summary>
        public static string AddUser(string area, string level)
        {
            string guid = "f" + System.Guid.NewGuid().ToString().Substring(1);
            Scalar(Auth, "INSERT INTO tUser_Registration (UserID_GUID, User_Name, User_Password, CompanyDatabaseGUID, Access_Level) VALUES ('" + guid + "', '" + guid + "', 'pw', '8f2c6f0e-3c1a-4d3e-9a57-2b1d6c0a9e11', 1)");
            Scalar(Auth, "INSERT INTO tUser_Permissions (User_Guid, Access_Area, Access_Level) VALUES ('" + guid + "', '" + area + "', '" + level + "')");
            return guid;
        }

        public static void RemoveUser(string guid)
        {
            Scalar(Auth, "DELETE FROM tUser_Permissions WHERE User_Guid = '" + guid + "'");
            Scalar(Auth, "DELETE FROM tUser_Registration WHERE UserID_GUID = '" + guid + "'");
        }
    }

    public class Browser
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>A browser logged in to the site as the seeded administrator, or as a user that Db.AddUser added.</summary>
        public static Browser LoggedIn(string userName = "admin", string password = "admin")
        {
            var browser = new Browser();
            browser.Form("http://127.0.0.1:8080/Login", new NameValueCollection { { "UserName", userName }, { "Password", password } });
            return browser;
        }

        /// <summary>The reply's body; Location holds where a redirect pointed.</summary>
        public string Location { get; private set; }

        public string Get(string url)
        {
            return Send((HttpWebRequest)WebRequest.Create(url), null, null);
        }

        public string Post(string url, string body, string contentType = "application/x-www-form-urlencoded")
        {
            return Send((HttpWebRequest)WebRequest.Create(url), body, contentType);
        }

        public string Form(string url, NameValueCollection fields)
        {
            var body = new StringBuilder();
            foreach (string key in fields)
            {
                body.Append(body.Length == 0 ? "" : "&").Append(WebUtility.UrlEncode(key)).Append('=').Append(WebUtility.UrlEncode(fields[key]));
            }
            return Post(url, body.ToString());
        }

        private string Send(HttpWebRequest request, string body, string contentType)
        {
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = false;
            if (body != null)
            {
                request.Method = "POST";
                request.ContentType = contentType;
                using (var writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(body);
                }
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Location = response.Headers["Location"];
                return reader.ReadToEnd();
            }
        }
    }
}
