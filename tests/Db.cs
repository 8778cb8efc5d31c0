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
    }

    public class Browser
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>A browser logged in to the site as the seeded administrator.</summary>
        public static Browser LoggedIn()
        {
            var browser = new Browser();
            browser.Form("http://127.0.0.1:8080/Login", new NameValueCollection { { "UserName", "admin" }, { "Password", "admin" } });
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
