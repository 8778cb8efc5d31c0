/*
 * Drives the freight pages of the site on port 8080 through a logged-in Browser. Each test seeds
 * pick and carton rows straight into the cache database, then checks the replies, the tables and
 * the files under run/. Cartons seeds two pending StarTrack cartons for customer FRT-C1 on one
 * consignment. Dispose, which xUnit calls after each test, removes whichever of those cartons are
 * still pending. The manifest test first marks every other pending carton processed and records it
 * in held, so that Dispose can make it pending again.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J32-J35: despatch docket, freight manifest, consignments and the load list, over HTTP.
    /// </summary>
    [Collection("Cartons")]
    public class FreightTests : IDisposable
    {
        private const string Site = "http://127.0.0.1:8080/";
        /// <summary>
        /// This is the run folder four levels above the test output, where the tests look for
        /// manifest and FTP files.
        /// </summary>
        private static readonly string Run = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../run/");
        /// <summary>
        /// This holds an SQL list of the held carton GUIDs. While it stays "NULL", Dispose's IN
        /// (NULL) matches no row.
        /// </summary>
        private string held = "NULL";

        /// <summary>
        /// Leaves none of this class's cartons pending, and gives back the pending cartons held out of a manifest.
        /// </summary>
        public void Dispose()
        {
            Db.Scalar(Db.Cache, "DELETE FROM tAPI_CartonDetails WHERE CardCode = 'FRT-C1' AND Processed2File = 0; UPDATE tAPI_CartonDetails SET Processed2File = 0 WHERE CTN_GUID IN (" + held + ")");
        }

        /// <summary>
        /// Two StarTrack cartons of the pick, on one consignment; returns the consignment.
        /// </summary>
        private static string Cartons(int pick)
        {
            // For pick 98342 the consignment is FT98342, and the article numbers are FT9834201 and
            // FT9834202.
            string connote = "FT" + pick;
            // Old FRT-C1 cartons are cleared first, so only this pick's two remain. INSERT IGNORE
            // lets the customer and the ship types 91 and 92 be added once and then reused.
            Db.Scalar(Db.Cache, string.Format(@"DELETE FROM tAPI_CartonDetails WHERE CardCode = 'FRT-C1';
INSERT IGNORE INTO tAPI_Customers (CardCode, Name, Address1, Address3, Phone1) VALUES ('FRT-C1', 'Freight customer', '1 Dock St', 'Melbourne', '0300000000');
INSERT IGNORE INTO tAPI_ShippingTypes (AbsEntry, ShipVia, Description) VALUES ('91', 'StarTrack Express', 'Express'), ('92', 'StarTrack Premium', 'Premium');
INSERT INTO tAPI_CartonDetails (CTN_GUID, PickID, DocNum, CardCode, CartonNo, CartonLength, CartonWidth, CartonHeight, CartonWeight, NoOfItems, ShipVia, ConnoteID, ArticleNo, Processed2File)
VALUES (UUID(), '{0}', 'SO{0}', 'FRT-C1', 1, 10, 10, 10, 2, 1, '91', '{1}', '{1}01', 0), (UUID(), '{0}', 'SO{0}', 'FRT-C1', 2, 10, 10, 10, 3, 2, '91', '{1}', '{1}02', 0)", pick, connote));
            return connote;
        }

        [Fact]
        public void DespatchDocketListsTheOrdersLines()
        {
            // Each test uses its own hundred (98100, 98200 or 98300) plus the current second, for
            // example 98142 at second 42. The deletes clear rows an earlier run left at the same
            // second.
            int pick = 98100 + DateTime.Now.Second;
            Db.Scalar(Db.Cache, string.Format(@"DELETE FROM tPickDetails WHERE PickID = {0}; DELETE FROM tPickHeader WHERE PickID = {0};
INSERT INTO tPickHeader (PickHeaderGUID, PickID, PickDate, ReqDate) VALUES ('{1}', {0}, NOW(), NOW());
INSERT INTO tPickDetails (PickID, PickEntry, PickHeaderGUID, HDR_SalesID, STOCKCODE, Description, PickQtty, RelQtty, SOLINEID) VALUES
 ({0}, 1, '{1}', 'DD{0}', 'DDITEM-A', 'Item A', 2, 2, 0), ({0}, 2, '{1}', 'DD{0}', 'DDITEM-B', 'Item B', 1, 1, 1)", pick, Guid.NewGuid()));
            var browser = Browser.LoggedIn();
            // The count endpoint must see both lines of order DD followed by the pick number.
            Assert.Equal("2", browser.Get(Site + "Dispatch/GetCountOfRecord?docNum=DD" + pick));
            string pdf = browser.Get(Site + "Dispatch/Report?docNum=DD" + pick);
            // A PDF body begins with "%PDF". The item codes are then searched for in the same
            // reply text.
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("ItemCode: DDITEM-A", pdf);
            Assert.Contains("ItemCode: DDITEM-B", pdf);
        }

        [Fact]
        public void ManifestIsGeneratedAndSentToFtp()
        {
            int pick = 98200 + DateTime.Now.Second;
            // The manifest takes every pending carton: the others are held out of it until the test ends.
            held = Db.Scalar(Db.Cache, "SELECT COALESCE(GROUP_CONCAT(QUOTE(CTN_GUID)), 'NULL') FROM tAPI_CartonDetails WHERE Processed2File = 0").ToString();
            Db.Scalar(Db.Cache, "UPDATE tAPI_CartonDetails SET Processed2File = 1 WHERE CTN_GUID IN (" + held + ")");
            string connote = Cartons(pick);
            var browser = Browser.LoggedIn();
            Assert.Contains("\"ConnoteId\":\"" + connote + "\"", browser.Post(Site + "Freight/CartonGrid_Read", ""));
            Assert.Equal("true", browser.Post(Site + "Freight/GenerateManifest", ""));
            // Generating the manifest must flag both cartons Processed2File = 1, so their sum is
            // 2.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT SUM(Processed2File) FROM tAPI_CartonDetails WHERE PickID = '" + pick + "'")));
            // The greatest manifest name is taken to be the one just generated.
            string name = (string)Db.Scalar(Db.Cache, "SELECT MAX(ManifestName) FROM tAPI_FreightManifest");
            Assert.Contains(name, browser.Post(Site + "Freight/ManifestFile_Read", ""));
            string manifest = File.ReadAllText(Path.Combine(Run, "manifests", name));
            Assert.Contains(connote + "01", manifest);
            Assert.Contains(connote + "02", manifest);
            Assert.Contains(",FRT-C1,Freight customer,", manifest);

            // Sending must copy the manifest to run/ftp unchanged and drop it from the list of
            // manifest files.
            Assert.Equal("true", browser.Form(Site + "Freight/SendoFTPByFile", new NameValueCollection { { "manifestName", name } }));
            Assert.Equal(manifest, File.ReadAllText(Path.Combine(Run, "ftp", name)));
            Assert.DoesNotContain(name, browser.Post(Site + "Freight/ManifestFile_Read", ""));
        }

        [Fact]
        public void ConsignmentIsReassignedThenDeleted()
        {
            int pick = 98300 + DateTime.Now.Second;
            string connote = Cartons(pick);
            // Carton 2 is marked as already manifested before the reassignment.
            Db.Scalar(Db.Cache, "UPDATE tAPI_CartonDetails SET Processed2File = 1 WHERE PickID = '" + pick + "' AND CartonNo = 2");
            var browser = Browser.LoggedIn();
            Assert.Contains("\"Value\":\"" + connote + "\"", browser.Post(Site + "Freight/ConsignmentDropDown_Read?pickId=" + pick, ""));
            // Only carton 1, which is still pending, moves to N plus the consignment on ship via
            // 92. Ordered by CartonNo, the result reads, for example, NFT98342/92,FT98342/91.
            Assert.Equal("true", browser.Form(Site + "Freight/ReassignmentConsignment",
                new NameValueCollection { { "pickId", pick.ToString() }, { "newConsignment", "N" + connote }, { "newShipViaId", "92" } }));
            // The manifested carton stays on its consignment.
            Assert.Equal("N" + connote + "/92," + connote + "/91", Db.Scalar(Db.Cache,
                "SELECT GROUP_CONCAT(ConnoteID, '/', ShipVia ORDER BY CartonNo) FROM tAPI_CartonDetails WHERE PickID = '" + pick + "'"));
            // The ship-via choices for the new consignment must include 92's StarTrack Premium.
            Assert.Contains("StarTrack Premium", browser.Post(Site + "Freight/ShipViaCodeDropdown_Read?carrier=STARTRACK&consignmentNo=N" + connote, ""));

            // Deleting the new consignment must leave this pick with rows on the original
            // consignment only.
            Assert.Equal("\"ok\"", browser.Form(Site + "Freight/DeleteConsignment",
                new NameValueCollection { { "pickId", pick.ToString() }, { "connoteId", "N" + connote }, { "docNum", "SO" + pick } }));
            Assert.Equal(connote, Db.Scalar(Db.Cache, "SELECT GROUP_CONCAT(ConnoteID) FROM tAPI_CartonDetails WHERE PickID = '" + pick + "'"));
        }

        [Fact]
        public void LoadListOpens()
        {
            Assert.Contains("<h1>Load list</h1>", Browser.LoggedIn().Get(Site + "LoadList/Index"));
        }
    }
}
