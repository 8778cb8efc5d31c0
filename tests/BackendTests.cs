/*
 * Calls the backend web API directly, with JSON posts and query-string gets, and checks the login
 * reply, a permission read back through another action, and that queuing a sync adds one row.
 */
using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The backend web API over HTTP, called as the site calls it.
    /// </summary>
    public class BackendTests
    {
        private const string Api = "http://127.0.0.1:8081/";

        [Fact]
        public void LoginReturnsTheCompanyOrNull()
        {
            var api = new Browser();
            string user = api.Post(Api + "Identity/Login", "{\"UserName\":\"admin\",\"Password\":\"admin\"}", "application/json");
            Assert.Contains("\"ConnectionString\":\"" + Db.Cache + "\"", user);
            Assert.Contains("\"Access_Level\":0", user);

            // A wrong password is expected to give the JSON literal null.
            Assert.Equal("null", api.Post(Api + "Identity/Login", "{\"UserName\":\"admin\",\"Password\":\"wrong\"}", "application/json"));
        }

        [Fact]
        public void PermissionIsSavedThenReadBack()
        {
            var api = new Browser();
            // Even seconds save RO and odd ones RW, so a rerun can store a level different from
            // the one an earlier run left.
            string level = DateTime.Now.Second % 2 == 0 ? "RO" : "RW";
            api.Post(Api + "Access/InsertAccessLevelPermission", "{\"UserPermissions\":\"" + Db.AdminGuid + ",WMS_DASHBOARD," + level + "~~\"}", "application/json");

            string permissions = api.Get(Api + "Access/GetAllUserPermissions?connectionstring=" + Db.Cache + "&userGuid=" + Db.AdminGuid);
            Assert.Contains("\"Access_Area\":\"WMS_DASHBOARD\",\"Access_Level\":\"" + level + "\"", permissions);
        }

        [Fact]
        public void SyncRequestIsQueued()
        {
            const string count = "SELECT COUNT(*) FROM tAPI_RequestQ WHERE API_Request = 'SynchroniseErpToMirrorDb' AND CompanyDatabaseGUID = '8f2c6f0e-3c1a-4d3e-9a57-2b1d6c0a9e11'";
            // Comparing with the count taken just before means rows from earlier runs don't
            // matter.
            long before = Convert.ToInt64(Db.Scalar(Db.Auth, count));
            new Browser().Get(Api + "Utility/InsertRequestQ_MirrorDb?connectionString=" + Db.Cache);
            Assert.Equal(before + 1, Convert.ToInt64(Db.Scalar(Db.Auth, count)));
        }
    }
}
