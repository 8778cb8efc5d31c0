using System;
using System.Collections.Specialized;
using System.Net;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The site over HTTP, as a user drives it: jobs J1 to J6.
    /// </summary>
    public class SiteTests
    {
        private const string Site = "http://127.0.0.1:8080/";

        private static Browser LoggedIn()
        {
            var browser = Browser.LoggedIn();
            Assert.Equal("/", new Uri(new Uri(Site), browser.Location).AbsolutePath);
            return browser;
        }

        [Fact]
        public void LogInReachesHome()
        {
            Assert.Contains("Log out", LoggedIn().Get(Site + "Home/Index"));
        }

        [Fact]
        public void WrongPasswordStaysOnLogin()
        {
            var browser = new Browser();
            string page = browser.Form(Site + "Login", new NameValueCollection { { "UserName", "admin" }, { "Password", "wrong" } });
            Assert.Null(browser.Location);
            Assert.Contains("Wrong user name or password.", page);
        }

        [Fact]
        public void PageWithoutSessionGoesToLogin()
        {
            var browser = new Browser();
            browser.Get(Site + "Access/Index");
            Assert.EndsWith("/Login", browser.Location);
        }

        [Fact]
        public void AccessIndexSavesALevelAndShowsIt()
        {
            var browser = LoggedIn();
            string level = DateTime.Now.Second % 2 == 0 ? "RO" : "RW";
            browser.Form(Site + "Access/Index", new NameValueCollection { { "UserPermissions", Db.AdminGuid + ",WMS_WIDGETS," + level } });
            string page = browser.Get(Site + "Access/Index");
            Assert.Matches("data-area=\"WMS_WIDGETS\"[^>]*>(\\s*<option[^>]*>[^<]*</option>)*?\\s*<option value=\"" + level + "\" selected=\"selected\"", page);
        }

        [Fact]
        public void StockCodeIsCheckedInTheCache()
        {
            Db.Scalar(Db.Cache, "INSERT IGNORE INTO tAPI_StockItems (ItemCode, ItemName) VALUES ('A 100', 'Widget')");
            var browser = LoggedIn();
            Assert.Equal("true", browser.Get(Site + "Validate/IsStockAvaiable?StockCode=" + WebUtility.UrlEncode("A 100")));
            Assert.Equal("\"Stock code NOPE does not exist.\"", browser.Get(Site + "Validate/IsStockAvaiable?StockCode=NOPE"));
        }

        [Fact]
        public void SynchroniseQueuesARequest()
        {
            const string count = "SELECT COUNT(*) FROM tAPI_RequestQ WHERE API_Request = 'SynchroniseErpToMirrorDb'";
            long before = Convert.ToInt64(Db.Scalar(Db.Auth, count));
            var browser = LoggedIn();
            browser.Get(Site + "Utility/SynchroniseErpToMirrorDb");
            Assert.Equal("/", new Uri(new Uri(Site), browser.Location).AbsolutePath);
            Assert.Equal(before + 1, Convert.ToInt64(Db.Scalar(Db.Auth, count)));
        }
    }
}
