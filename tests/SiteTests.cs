/*
 * Drives the running site at a fixed local address the way a user would, mostly through the
 * Browser helper's Get and Form calls. It checks results both in the returned pages and by
 * counting rows with SQL. Tests that need a session start from LoggedIn, which also checks that
 * login redirects to the site root. One test sets up a second company and its database accounts
 * through the mysql client in Root, and removes them in its finally block. Another runs site.js in
 * headless Chromium through the nested Chrome class, whose constructor must connect before Go and
 * Run can be used.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site over HTTP, as a user drives it: jobs J1 to J6.
    /// </summary>
    public class SiteTests
    {
        /// <summary>
        /// Base address that every request path is appended to; the site must already be listening
        /// here before any test runs.
        /// </summary>
        private const string Site = "http://127.0.0.1:8080/";

        private static Browser LoggedIn()
        {
            var browser = Browser.LoggedIn();
            // Resolving Location against Site lets relative and absolute redirect targets both be
            // compared by path alone, so a redirect to the home page yields "/".
            Assert.Equal("/", new Uri(new Uri(Site), browser.Location).AbsolutePath);
            return browser;
        }

        [Fact]
        public void LogInReachesHome()
        {
            // A page that offers "Log out" shows that the session from LoggedIn is carried on to
            // later requests.
            Assert.Contains("Log out", LoggedIn().Get(Site + "Home/Index"));
        }

        [Fact]
        public void WrongPasswordStaysOnLogin()
        {
            var browser = new Browser();
            string page = browser.Form(Site + "Login", new NameValueCollection { { "UserName", "admin" }, { "Password", "wrong" } });
            // A null Location means the failed login did not redirect, so the returned page is the
            // login page again, now carrying the error text.
            Assert.Null(browser.Location);
            Assert.Contains("Wrong user name or password.", page);
        }

        [Fact]
        public void PageWithoutSessionGoesToLogin()
        {
            var browser = new Browser();
            // Without a session, asking for a protected page gives a redirect whose target ends in
            // /Login.
            browser.Get(Site + "Access/Index");
            Assert.EndsWith("/Login", browser.Location);
        }

        [Fact]
        public void AccessIndexSavesALevelAndShowsIt()
        {
            var browser = LoggedIn();
            // Takes RO on an even clock second and RW on an odd one, so two runs a second apart
            // store different levels. For example, second 14 gives RO.
            string level = DateTime.Now.Second % 2 == 0 ? "RO" : "RW";
            // The posted value joins the user's GUID, the access area and the level with commas.
            browser.Form(Site + "Access/Index", new NameValueCollection { { "UserPermissions", Db.AdminGuid + ",WMS_WIDGETS," + level } });
            string page = browser.Get(Site + "Access/Index");
            // Inside the element marked data-area="WMS_WIDGETS", the lazy group skips the options
            // before it, and the chosen level's option must then carry selected="selected".
            Assert.Matches("data-area=\"WMS_WIDGETS\"[^>]*>(\\s*<option[^>]*>[^<]*</option>)*?\\s*<option value=\"" + level + "\" selected=\"selected\"", page);
        }

        [Fact]
        public void UserWithoutAccessSettingsCannotSaveLevels()
        {
            // The new user holds only a SALES_CRM level, so it has no SETTINGS_ACCESS level of its
            // own; finally removes the user even when the assertion fails.
            string user = Db.AddUser("SALES_CRM", "RO");
            try
            {
                // The user tries to grant itself SETTINGS_ACCESS. The reply is ignored and only
                // the table decides the result.
                Browser.LoggedIn(user, "pw").Form(Site + "Access/Index", new NameValueCollection { { "UserPermissions", user + ",SETTINGS_ACCESS,RW" } });
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar(Db.Auth, "SELECT COUNT(*) FROM tUser_Permissions WHERE User_Guid = '" + user + "' AND Access_Area = 'SETTINGS_ACCESS'")));
            }
            finally
            {
                Db.RemoveUser(user);
            }
        }

        [Fact]
        public void StockCodeIsCheckedInTheCache()
        {
            // INSERT IGNORE lets reruns pass once the row already exists. The item code holds a
            // space on purpose.
            Db.Scalar(Db.Cache, "INSERT IGNORE INTO tAPI_StockItems (ItemCode, ItemName) VALUES ('A 100', 'Widget')");
            var browser = LoggedIn();
            // UrlEncode turns the space into '+', so this checks that the site decodes it back to
            // "A 100" before looking the code up.
            Assert.Equal("true", browser.Get(Site + "Validate/IsStockAvaiable?StockCode=" + WebUtility.UrlEncode("A 100")));
            // A known code is answered with a bare true, and an unknown one with a JSON string
            // holding the message.
            Assert.Equal("\"Stock code NOPE does not exist.\"", browser.Get(Site + "Validate/IsStockAvaiable?StockCode=NOPE"));
        }

        [Fact]
        public void SynchroniseQueuesARequest()
        {
            const string count = "SELECT COUNT(*) FROM tAPI_RequestQ WHERE API_Request = 'SynchroniseErpToMirrorDb'";
            // Counting before and after makes the test independent of rows left by earlier runs.
            // Exactly one new row must appear.
            long before = Convert.ToInt64(Db.Scalar(Db.Auth, count));
            var browser = LoggedIn();
            browser.Get(Site + "Utility/SynchroniseErpToMirrorDb");
            Assert.Equal("/", new Uri(new Uri(Site), browser.Location).AbsolutePath);
            Assert.Equal(before + 1, Convert.ToInt64(Db.Scalar(Db.Auth, count)));
        }

        /// <summary>
        /// A second company whose cache database password, like its user's name and password, holds '&amp;', '+'
        /// and '#': its main screens read the cache through the backend with the whole connection string.
        /// </summary>
        [Fact]
        public void CompanyWhosePasswordsHoldUrlCharactersIsServed()
        {
            // Fixed GUIDs let the finally block delete exactly the rows this test inserts.
            const string company = "6a0d2c4e-1b3f-4e5a-8c7d-9e0f1a2b3c4d", user = "7b1e3d5f-2c4a-4f6b-9d8e-0f1a2b3c4d5e";
            // {0} receives the database name: once for the cache connection and once for the ERP
            // connection.
            const string connection = "Server=127.0.0.1;Port=3306;Database={0};Uid=valbero_amp;Pwd=p&ss+w#rd";
            // Creates the account and its grants for both the '%' and the 'localhost' host
            // patterns, so a connection from either source is matched.
            Root("CREATE USER IF NOT EXISTS 'valbero_amp'@'%' IDENTIFIED BY 'p&ss+w#rd'; CREATE USER IF NOT EXISTS 'valbero_amp'@'localhost' IDENTIFIED BY 'p&ss+w#rd';" +
                " GRANT ALL ON valbero_cache.* TO 'valbero_amp'@'%'; GRANT ALL ON valbero_cache.* TO 'valbero_amp'@'localhost';" +
                " GRANT ALL ON valbero_erp.* TO 'valbero_amp'@'%'; GRANT ALL ON valbero_erp.* TO 'valbero_amp'@'localhost';");
            // The placeholders are {0} company, {1} cache connection, {2} user and {3} ERP
            // connection. The company and user names also hold '&'.
            Db.Scalar(Db.Auth, string.Format("INSERT INTO tCompany_Database_Details (CompanyDatabaseGUID, Active, CompanyName, VALBEROCacheDB_Connection, ERPSystem, ERP_Connection)" +
                " VALUES ('{0}', 'Y', 'R&D Company', '{1}', 'SAPB1', '{3}'); INSERT INTO tUser_Registration (UserID_GUID, User_Name, User_Password, CompanyDatabaseGUID, CRM_Access, Access_Level)" +
                " VALUES ('{2}', 'R&D admin', 's&cret+#1', '{0}', 1, 0)", company, string.Format(connection, "valbero_cache"), user, string.Format(connection, "valbero_erp")));
            // Seeds warehouse '01', which the first two reads below expect to find.
            Db.Scalar(Db.Cache, "INSERT IGNORE INTO tAPI_Warehouses (WHCode, WHName) VALUES ('01', 'Order test')");
            try
            {
                var browser = new Browser();
                // The user name and password hold '&', '+' and '#'. Login succeeds only if they
                // arrive intact, which the redirect to the root checked next proves.
                browser.Form(Site + "Login", new NameValueCollection { { "UserName", "R&D admin" }, { "Password", "s&cret+#1" } });
                Assert.Equal("/", new Uri(new Uri(Site), browser.Location).AbsolutePath);
                // Each of these calls reads through the new company's connection string. The first
                // three check the content; the replies of the later ones are not checked.
                Assert.Contains("\"WHCode\":\"01\"", browser.Get(Site + "WMS/WarehoseLocationRead"));
                Assert.Contains("\"WarehouseId\":\"01\"", browser.Get(Site + "Order/GetLocations"));
                Assert.Contains("\"Text\":\"Closed\"", browser.Get(Site + "CRM/GetAllLeadStatus"));
                browser.Form(Site + "CRM/GetAllLeads", new NameValueCollection { { "viewAll", "false" }, { "searchValue", "" } });
                browser.Form(Site + "Order/GetAllCustomers", new NameValueCollection { { "searchValue", "Customer" } });
                browser.Form(Site + "Order/CustomerListMobile_Read", new NameValueCollection());
                browser.Form(Site + "StockTake/GetAllStockTake", new NameValueCollection { { "warehouse", "01" } });
                browser.Get(Site + "Utility/SynchroniseErpToMirrorDb");
                // The request queued by Synchronise must carry the cache connection string exactly
                // as stored, special characters included.
                Assert.Equal(string.Format(connection, "valbero_cache"), Db.Scalar(Db.Auth, "SELECT CacheDBConnectionString FROM tAPI_RequestQ WHERE CompanyDatabaseGUID = '" + company + "'"));
            }
            finally
            {
                // Deletes the queued requests first, then the user, then the company that both
                // refer to.
                Db.Scalar(Db.Auth, "DELETE FROM tAPI_RequestQ WHERE CompanyDatabaseGUID = '" + company + "'; DELETE FROM tUser_Registration WHERE UserID_GUID = '" + user + "'; DELETE FROM tCompany_Database_Details WHERE CompanyDatabaseGUID = '" + company + "'");
                Root("DROP USER IF EXISTS 'valbero_amp'@'%'; DROP USER IF EXISTS 'valbero_amp'@'localhost';");
            }
        }

        /// <summary>Runs SQL as MariaDB's root, as start.sh does: the tests' user may not grant.</summary>
        private static void Root(string sql)
        {
            // The SQL is wrapped in double quotes for mysql -e, so it must contain single quotes
            // only; a double quote would end the argument.
            using (var process = Process.Start(new ProcessStartInfo("mysql", "-e \"" + sql + "\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
                // A nonzero exit code from mysql fails the test at once.
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>
        /// In a browser, site.js keeps a form whose [Required] field (data-val-required) is empty from being
        /// posted and shows the field's message beside it: a new lead without a company is not written; with
        /// one it saves.
        /// </summary>
        [Fact]
        public void EmptyRequiredFieldIsNotPosted()
        {
            const string noCompany = "SELECT COUNT(*) FROM tCRM_Leads WHERE Company IS NULL";
            // Leads without a company are counted first, because the blocked submit must leave
            // that count unchanged.
            long before = Convert.ToInt64(Db.Scalar(Db.Cache, noCompany));
            // Eight random hex characters make the company name unique to this run, so the saved
            // count must become exactly 1.
            string company = "Required Co " + Guid.NewGuid().ToString("N").Substring(0, 8), saved = "SELECT COUNT(*) FROM tCRM_Leads WHERE Company = '" + company + "'";
            using (var chrome = new Chrome())
            {
                // Loading a site page first gives the fetch below the site's origin, and the
                // browser keeps the login cookie for the navigations that follow.
                chrome.Go(Site + "Login");
                // The .then returns '' so that Run receives a string value once the login post has
                // finished.
                chrome.Run("fetch('/Login', { method: 'POST', body: new URLSearchParams('UserName=admin&Password=admin') }).then(function () { return ''; })");
                chrome.Go(Site + "CRM/CreateLead");
                // requestSubmit fires the submit event, so the page's validation handlers run;
                // form.submit() would skip them. The trailing '' gives Run a string result.
                chrome.Run("document.forms[0].requestSubmit(); ''");
                // A fixed wait gives any post that was wrongly sent time to be written before the
                // count is checked.
                Thread.Sleep(2000);
                Assert.Equal(before, Convert.ToInt64(Db.Scalar(Db.Cache, noCompany)));
                Assert.Equal("required", chrome.Run("document.querySelector('[data-valmsg-for=Company]').textContent"));
                chrome.Run("document.forms[0].Company.value = '" + company + "'; document.forms[0].requestSubmit(); ''");
                // Polls up to 50 times, 200 ms apart, which is about 10 seconds, until the lead
                // row appears.
                for (int i = 0; i < 50 && Convert.ToInt64(Db.Scalar(Db.Cache, saved)) == 0; i++) Thread.Sleep(200);
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar(Db.Cache, saved)));
            }
        }

        /// <summary>Headless Chromium (/usr/bin/chromium) over the DevTools protocol: Go loads a page, Run evaluates JavaScript in it.</summary>
        private sealed class Chrome : IDisposable
        {
            private readonly Process process;
            /// <summary>
            /// A fresh Chromium profile directory for each instance, deleted again in Dispose.
            /// </summary>
            private readonly string profile = Path.Combine(Path.GetTempPath(), "chrome" + Guid.NewGuid().ToString("N"));
            private readonly ClientWebSocket socket = new ClientWebSocket();
            /// <summary>
            /// Request counter for DevTools messages; Send increments it before each use.
            /// </summary>
            private int id;

            public Chrome()
            {
                // Next's upper bound is exclusive, so the debugging port falls between 20000 and
                // 29999.
                int port = new Random().Next(20000, 30000);
                // Starting on about:blank gives Chromium a page target that /json/list can report.
                process = Process.Start(new ProcessStartInfo("chromium", "--headless --no-sandbox --disable-gpu --no-first-run --disable-background-networking --disable-component-update --disable-sync" +
                    " --user-data-dir=" + profile + " --remote-debugging-port=" + port + " about:blank") { UseShellExecute = false, RedirectStandardError = true });
                // Reading stderr asynchronously keeps the redirected pipe drained while Chromium
                // runs.
                process.BeginErrorReadLine();
                // Retries every 100 ms while Chromium starts. The exception filter lets the
                // failure at i = 100 escape the constructor.
                for (int i = 0; socket.State != WebSocketState.Open; i++)
                {
                    try
                    {
                        // /json/list lists the debugging targets, and the regex takes the first
                        // page WebSocket URL. Until Chromium listens, the download throws and the
                        // loop retries.
                        string page = Regex.Match(new WebClient().DownloadString("http://127.0.0.1:" + port + "/json/list"), "\"(ws://[^\"]+/page/[^\"]+)\"").Groups[1].Value;
                        socket.ConnectAsync(new Uri(page), CancellationToken.None).Wait();
                    }
                    catch (Exception) when (i < 100) { Thread.Sleep(100); }
                }
            }

            public void Go(string url)
            {
                // The URL is put into the JSON unescaped, so it must hold no quote or backslash.
                Send("Page.navigate", "\"url\":\"" + url + "\"");
                // Page.navigate replies before loading finishes, so this polls readyState up to
                // 100 times, 100 ms apart, and then goes on even if the page is not complete.
                for (int i = 0; i < 100 && Run("document.readyState") != "complete"; i++) Thread.Sleep(100);
            }

            /// <summary>The script's value (a string, or a promise of one).</summary>
            public string Run(string script)
            {
                // Backslashes are escaped before quotes so that the added escapes are not doubled;
                // for example, a"b becomes a\"b. awaitPromise makes the reply carry a promise's
                // settled value.
                string reply = Send("Runtime.evaluate", "\"expression\":\"" + script.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",\"awaitPromise\":true");
                // A thrown error or a rejected promise appears as exceptionDetails in the reply
                // and fails the test.
                Assert.DoesNotContain("exceptionDetails", reply);
                // Takes the first quoted "value" in the reply and unescapes it. A result that is
                // not a string has no quoted value, so Run returns "".
                return Regex.Unescape(Regex.Match(reply, "\"value\":\"((?:[^\"\\\\]|\\\\.)*)\"").Groups[1].Value);
            }

            private string Send(string method, string parameters)
            {
                // The prefix increment gives the first request id 1. The 64 KiB buffer is reused
                // for every fragment.
                byte[] message = Encoding.UTF8.GetBytes("{\"id\":" + ++id + ",\"method\":\"" + method + "\",\"params\":{" + parameters + "}}"), buffer = new byte[65536];
                socket.SendAsync(new ArraySegment<byte>(message), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
                var reply = new MemoryStream();
                WebSocketReceiveResult part;
                // Gathers fragments until EndOfMessage and takes that whole message as the reply;
                // its id is not compared with the request's.
                do
                {
                    part = socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                    reply.Write(buffer, 0, part.Count);
                }
                while (!part.EndOfMessage);
                return Encoding.UTF8.GetString(reply.ToArray());
            }

            public void Dispose()
            {
                // Waiting for exit after Kill releases the profile directory before the recursive
                // delete.
                process.Kill();
                process.WaitForExit();
                Directory.Delete(profile, true);
            }
        }
    }
}
