/*
 * Exercises the warehouse picking screen over HTTP. Each test takes a pick number from its own
 * base plus the current second, seeds a warehouse, items, barcodes, bins, stock and a two-line
 * pick under that number, and opens the pick in a logged-in browser. Scans, parks, edits and sends
 * then act on the pick held in that session, and the pick, bin and request queue rows are checked
 * in the database afterwards.
 */
using System;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J29, warehouse picking on the scanner screen (SBO4), over HTTP.
    /// </summary>
    public class SBO4Tests
    {
        private const string Site = "http://127.0.0.1:8080/";

        /// <summary>
        /// A pick of 3 of item A (bins B1 and B2) and 2 of item B (bin B1) in its own warehouse.
        /// </summary>
        private static Browser OpenPick(int pick)
        {
            // Pick 9105, e.g., uses warehouse W9105, items W9105A to W9105C, barcodes 91051 to
            // 91053 and bins 91051 (W9105B1) and 91052 (W9105B2).
            string wh = "W" + pick, guid = Guid.NewGuid().ToString();
            // Rows from an earlier run with the same number are removed first, since numbers
            // repeat every minute. A has 10 in both bins and a batch in B1, B has 10 in B1 only,
            // and C is in no pick line.
            Db.Scalar(Db.Cache, string.Format(@"DELETE FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '{0}~~'; DELETE FROM tPickDetailsBin WHERE PickID = {0}; DELETE FROM tPickDetails WHERE PickID = {0}; DELETE FROM tPickHeader WHERE PickID = {0};
DELETE FROM tAPI_BinContent WHERE WHSCode = '{1}'; DELETE FROM tAPI_BatchSerials WHERE WHSCode = '{1}'; DELETE FROM tAPI_Barcodes WHERE ItemCode LIKE '{1}%';
INSERT IGNORE INTO tAPI_Warehouses (WHCode, WHName) VALUES ('{1}', 'Picking test');
INSERT IGNORE INTO tAPI_StockItems (ItemCode, ItemName) VALUES ('{1}A', 'Item A'), ('{1}B', 'Item B'), ('{1}C', 'Item C');
INSERT INTO tAPI_Barcodes VALUES ('{1}A', '{0}1'), ('{1}B', '{0}2'), ('{1}C', '{0}3');
INSERT IGNORE INTO tAPI_BinLocations VALUES ({0}1, '{1}B1', '{1}'), ({0}2, '{1}B2', '{1}');
INSERT INTO tAPI_BatchSerials (ItemCode, SerialTracked, BatchTracked, Batch, WHSCode, BinAbs) VALUES ('{1}A', 'N', 'Y', 'BT{0}', '{1}', {0}1);
INSERT INTO tAPI_BinContent VALUES ('{1}A', '{1}', {0}1, 10), ('{1}A', '{1}', {0}2, 10), ('{1}B', '{1}', {0}1, 10);
INSERT INTO tPickHeader (PickHeaderGUID, PickID, OwnerName, PickStatus, ReqDate) VALUES ('{2}', {0}, 'Picking customer', '0', NOW());
INSERT INTO tPickDetails (PickID, PickEntry, PickHeaderGUID, LOCATION, STOCKCODE, Description, RelQtty, PickQtty, HDR_SalesID) VALUES
 ({0}, 1, '{2}', '{1}', '{1}A', 'Item A', 3, 0, 'SO{0}'), ({0}, 2, '{2}', '{1}', '{1}B', 'Item B', 2, 0, 'SO{0}')", pick, wh, guid));
            return Open(pick);
        }

        private static Browser Open(int pick)
        {
            // Later posts such as PickLine_Read carry no pick id, so the warehouse and pick page
            // are opened here first.
            var browser = Browser.LoggedIn();
            browser.Form(Site + "SBO4/SaveWarehouseToSession", new NameValueCollection { { "warehouse", "W" + pick } });
            Assert.Contains("\"SaleID\":" + pick, browser.Post(Site + "SBO4/PickLine_MobileRead", ""));
            Assert.Contains("Pick " + pick, browser.Get(Site + "SBO4/PickLines?pickId=" + pick));
            return browser;
        }

        private static string Scan(Browser browser, int pick, string bin, string barcode)
        {
            // bin is a suffix such as B1, prefixed with W and the pick number.
            return browser.Form(Site + "SBO4/UpdateThroughScanner", new NameValueCollection { { "bin", "W" + pick + bin }, { "barcode", barcode } });
        }

        private static object Status(int pick)
        {
            return Db.Scalar(Db.Cache, "SELECT PickStatus FROM tPickHeader WHERE PickID = " + pick);
        }

        [Fact]
        public void PickIsScannedParkedAndSentToErp()
        {
            // Bases 100 apart plus the second give each test its own 60 numbers.
            int pick = 9100 + DateTime.Now.Second;
            var browser = OpenPick(pick);
            Assert.Equal("\"true\"", Scan(browser, pick, "B1", pick + "1"));
            Assert.Equal("true", browser.Post(Site + "SBO4/ParkOrder", ""));
            Assert.Equal("2", Status(pick));
            Assert.Equal(1m, Db.Scalar(Db.Cache, "SELECT Qty FROM tPickDetailsBin WHERE PickID = " + pick + " AND BinCode = 'W" + pick + "B1'"));

            // Two of A from B2 plus the one scanned make A's full 3, and B is set to its full 2.
            browser.Form(Site + "SBO4/HierarchyBin_Update", new NameValueCollection { { "models", "[{\"PickEntry\":1,\"BinCode\":\"W" + pick + "B2\",\"Qty\":2}]" } });
            browser.Form(Site + "SBO4/PickLine_Update", new NameValueCollection { { "models", "[{\"PickEntry\":2,\"STOCKCODE\":\"W" + pick + "B\",\"RelQtty\":2,\"PickQtty\":2}]" } });
            Assert.Equal("true", browser.Post(Site + "SBO4/CheckComplete", ""));
            Assert.Equal("true", browser.Post(Site + "SBO4/SendToERP", ""));
            Assert.Equal("4", Status(pick));
            Assert.Equal(3m, Db.Scalar(Db.Cache, "SELECT PickQtty FROM tPickDetails WHERE PickID = " + pick + " AND PickEntry = 1"));
            Assert.Equal(1L, Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tSAPB1RequestQ WHERE SAPB1_Request = 'UpdateSBO4PickList' AND SAPB1_Request_Parameters = '" + pick + "~~'"));
        }

        [Fact]
        public void ScansOutsideThePickAreRefused()
        {
            int pick = 9200 + DateTime.Now.Second;
            var browser = OpenPick(pick);
            Assert.Equal("\"The stockcode W" + pick + "C does not exist in this order.\"", Scan(browser, pick, "B1", pick + "3"));
            Assert.Equal("\"The barcode 999" + pick + " does not exist in the database.\"", Scan(browser, pick, "B1", "999" + pick));
            // B has stock only in B1, so B2 is refused; two scans in B1 reach its 2 and the third
            // overpicks.
            Assert.Equal("\"The bin code W" + pick + "B2 does not exist for W" + pick + "B\"", Scan(browser, pick, "B2", pick + "2"));
            Scan(browser, pick, "B1", pick + "2");
            Scan(browser, pick, "B1", pick + "2");
            Assert.Equal("\"You have overpicked for W" + pick + "B\"", Scan(browser, pick, "B1", pick + "2"));
        }

        [Fact]
        public void ScannedItemShowsItsBatch()
        {
            int pick = 9400 + DateTime.Now.Second;
            var browser = OpenPick(pick);
            Assert.Equal("\"BT" + pick + "\"", browser.Form(Site + "SBO4/CheckBatchSerial", new NameValueCollection { { "bin", "W" + pick + "B1" }, { "barcode", pick + "1" } }));
            // Only A carries a batch, so B's reply is empty.
            Assert.Equal("", browser.Form(Site + "SBO4/CheckBatchSerial", new NameValueCollection { { "bin", "W" + pick + "B1" }, { "barcode", pick + "2" } }));
        }

        [Fact]
        public void UndoRestoresThisPicksLines()
        {
            // other is 60 higher, beyond this test's range and below 9700, so it meets no other
            // test's numbers.
            int pick = 9500 + DateTime.Now.Second, other = pick + 60;
            var browser = OpenPick(pick);
            Scan(browser, pick, "B1", pick + "1");
            OpenPick(other);
            browser.Get(Site + "SBO4/PickLines?pickId=" + other);
            browser.Get(Site + "SBO4/PickLines?pickId=" + pick);
            browser.Post(Site + "SBO4/UndoPickedLines", "");
            browser.Get(Site + "SBO4/PickLines?pickId=" + pick);
            Assert.Matches("\"STOCKCODE\":\"W" + pick + "A\"[^}]*\"PickQtty\":0[.0]*,", browser.Post(Site + "SBO4/PickLine_Read", ""));
        }

        [Fact]
        public void EditGoesToTheLineOfItsEntryWhenLinesShareAStockCode()
        {
            int pick = 9700 + DateTime.Now.Second;
            OpenPick(pick);
            // Entry 3 repeats entry 1's stock code, so the update must find its line by PickEntry;
            // [^}]* keeps each match inside one line's JSON.
            Db.Scalar(Db.Cache, "INSERT INTO tPickDetails (PickID, PickEntry, PickHeaderGUID, LOCATION, STOCKCODE, Description, RelQtty, PickQtty, HDR_SalesID) SELECT PickID, 3, PickHeaderGUID, LOCATION, STOCKCODE, Description, 2, 0, HDR_SalesID FROM tPickDetails WHERE PickID = " + pick + " AND PickEntry = 1");
            var browser = Open(pick);
            browser.Form(Site + "SBO4/PickLine_Update", new NameValueCollection { { "models", "[{\"PickEntry\":3,\"STOCKCODE\":\"W" + pick + "A\",\"RelQtty\":2,\"PickQtty\":2}]" } });
            string lines = browser.Post(Site + "SBO4/PickLine_Read", "");
            Assert.Matches("\"PickEntry\":3,\"STOCKCODE\":\"W" + pick + "A\"[^}]*\"PickQtty\":2[.0]*,", lines);
            Assert.Matches("\"PickEntry\":1,\"STOCKCODE\":\"W" + pick + "A\"[^}]*\"PickQtty\":0[.0]*,", lines);
        }

        [Fact]
        public void ParkedPickReopensWithItsQuantities()
        {
            int pick = 9300 + DateTime.Now.Second;
            var browser = OpenPick(pick);
            Scan(browser, pick, "B2", pick + "1");
            browser.Post(Site + "SBO4/ParkOrder", "");
            var other = Open(pick);
            Assert.Matches("\"PickQtty\":1[.0]*,", other.Post(Site + "SBO4/PickLine_Read", ""));
            Assert.Matches("\"Qty\":1[.0]*,\"QtyAvailable\":10[.0]*,\"BinCode\":\"W" + pick + "B2\"", other.Form(Site + "SBO4/HierarchyBinding_Bin", new NameValueCollection { { "filter", "{\"Filters\":[{\"Field\":\"PickEntry\",\"Value\":1}]}" } }));
        }
    }
}
