/*
 * Drives the ad hoc label pages with a logged-in Browser and checks the label files that printing
 * leaves in run/labels/. The static constructor seeds, once for the class, four stock items in
 * group LTG, their category and supplier links: LT-1 and LT-2 to LTSUP1, and LT-3 to LTSUP2. Print
 * posts one AdhocPrinting request in the page's format, and LabelsSince collects the text of every
 * label file written since a start time. Tests then find their own files by item text or by a
 * batch number unique to the run.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J36-J37: ad hoc labels through the MirrorDB stand-in (whose printer writes label files to run/labels/) and the label settings.
    /// </summary>
    public class LabelsTests
    {
        private const string Site = "http://127.0.0.1:8080/Labels/";
        private static readonly string Printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../run/labels/");

        static LabelsTests()
        {
            // Stock items use INSERT IGNORE so reruns keep them. Category and supplier rows are
            // deleted first, so exactly these links exist.
            Db.Scalar(Db.Cache, @"INSERT IGNORE INTO tAPI_StockItems (ItemCode, ItemName, StockGroup, StockGroup2, Sell, QOH) VALUES
('LT-1', 'Label test one', 'LTG', 'LTS', 9.5, 3), ('LT-2', 'Label test two', 'LTG', 'LTS', 4.25, 2), ('LT-3', 'Label test other', 'LTG', 'LTS', 1, 1), ('LT-4', 'Label test count', 'LTG', 'LTS', 2, 2);
DELETE FROM tAPI_StockItems_Categories WHERE StockGroup = 'LTG'; INSERT INTO tAPI_StockItems_Categories (StockGroup, GroupName) VALUES ('LTG', 'Label test group');
DELETE FROM tAPI_StockItems_Suppliers WHERE SupplierNo LIKE 'LTSUP%';
INSERT INTO tAPI_StockItems_Suppliers (ItemCode, SupplierNo, SupplierName) VALUES ('LT-1', 'LTSUP1', 'LT supplier one'), ('LT-2', 'LTSUP1', 'LT supplier one'), ('LT-3', 'LTSUP2', 'LT supplier two')");
        }

        /// <summary>Posts one selected grid row, as the page does for each.</summary>
        private static string Print(Browser browser, string row, string more = "", int printCount = 1)
        {
            // A row's fields are joined with "#$$#" and each row ends with "$##$". The values
            // follow the seeded QOH and Sell, for example 3 and 9.5 for LT-1. TotalGridRecord is 1
            // even when the row string holds two rows, and the extra fields are appended as given.
            return browser.Post(Site + "AdhocPrinting", "TotalGridRecord=1&Printer=Zebra-Dispatch&LabelFormat=ItemLabel.txt&NumberOfLabels=1&PrintCount=" + printCount + "&GridDataItem=" + WebUtility.UrlEncode(row + "$##$") + more);
        }

        private static string[] LabelsSince(DateTime start)
        {
            // Files are chosen by last write time, so any file written at or after start is
            // returned, whichever test wrote it.
            return Directory.GetFiles(Printed).Where(f => File.GetLastWriteTimeUtc(f) >= start).Select(File.ReadAllText).ToArray();
        }

        [Fact]
        public void AdHocLabelsPrintEachSelectedItemOfTheSupplier()
        {
            // Starting one second early means a label file stamped just before this moment still
            // counts.
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            var browser = Browser.LoggedIn();
            Assert.Contains("Label test group", browser.Get(Site + "GetAllCategories"));
            Assert.Contains("LT supplier one", browser.Get(Site + "GetAllSuppliers"));
            Assert.Contains("Zebra-Dispatch", browser.Get(Site + "GetAllPrinters"));
            // Filtering on supplier LTSUP1 in category LTG must return LT-1 and LT-2 but not LT-3,
            // which belongs to LTSUP2.
            string grid = browser.Post(Site + "GetAllAdhocPrintings", "supplierNo=LTSUP1&category=LTG&subCategory=0&freeText=&page=1&pageSize=20");
            Assert.Contains("\"LT-1\"", grid);
            Assert.Contains("\"LT-2\"", grid);
            Assert.DoesNotContain("\"LT-3\"", grid);

            Assert.Equal("\"ok\"", Print(browser, "LT-1#$$#Label test one#$$#3#$$#9.5"));
            Assert.Equal("\"ok\"", Print(browser, "LT-2#$$#Label test two#$$#2#$$#4.25"));
            string[] labels = LabelsSince(start);
            Assert.Contains(labels, l => l.Contains("Label test one"));
            Assert.Contains(labels, l => l.Contains("Label test two"));
            // With no grid record selected, the reply is "noGridSelectedItem" instead of "ok".
            Assert.Equal("\"noGridSelectedItem\"", browser.Post(Site + "AdhocPrinting", "TotalGridRecord=0"));
        }

        [Fact]
        public void MirrorDbListsTheLabelFormatsAndNumbersOfLabels()
        {
            var api = new BRABEVAN.Api.MirrorDbApi();
            Assert.Contains("ItemLabel.txt", api.GetAllLabelFormats().Rows.Cast<System.Data.DataRow>().Select(r => r["LabelFormat"].ToString()));
            // There must be exactly two number-of-labels choices, in this order: 1 "Labels per
            // item" and 0 "One per item on hand".
            Assert.Equal("1 Labels per item,0 One per item on hand", string.Join(",", api.GetAllNumberOfLabels().Rows.Cast<System.Data.DataRow>().Select(r => r["NumberOfLabels"] + " " + r["Name"])));
        }

        [Fact]
        public void SsccLabelsPrintWithTheirBatchAndCount()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            // The ticks make the batch unique, so Single finds only this test's label file.
            string batch = "B" + DateTime.Now.Ticks;
            Assert.Equal("\"ok\"", Print(Browser.LoggedIn(), "LT-3#$$#Label test other#$$#1#$$#1", "&ChkPrintSSCCLabel=true&sSSCCLabelQty=2&sSSCCBatchQty=12&sSSCCBatchSerialNo=" + batch));
            string label = LabelsSince(start).Single(l => l.Contains(batch));
            // Splitting on "12 " plus the batch gives one more piece than there are matches: 2
            // SSCC labels give 3 pieces, so the count is 2.
            Assert.Equal(2, label.Split(new[] { "12 " + batch }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void SeveralSelectedItemsAllPrintTheirLabels()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            // PrintCount 5 with two rows means each item's file must hold its "ITEM  LT-n" line
            // five times.
            Assert.Equal("\"ok\"", Print(Browser.LoggedIn(), "LT-1#$$#Label test one#$$#3#$$#9.5$##$LT-2#$$#Label test two#$$#2#$$#4.25", "", 5));
            string[] labels = LabelsSince(start);
            Assert.Contains(labels, l => l.Split(new[] { "ITEM  LT-1" }, StringSplitOptions.None).Length - 1 == 5);
            Assert.Contains(labels, l => l.Split(new[] { "ITEM  LT-2" }, StringSplitOptions.None).Length - 1 == 5);
        }

        [Fact]
        public void SeveralSelectedItemsAllPrintTheirSsccLabels()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            string batch = "M" + DateTime.Now.Ticks;
            Assert.Equal("\"ok\"", Print(Browser.LoggedIn(), "LT-3#$$#Label test other#$$#1#$$#1$##$LT-4#$$#Label test count#$$#2#$$#2", "&ChkPrintSSCCLabel=true&sSSCCLabelQty=1&sSSCCBatchQty=12&sSSCCBatchSerialNo=" + batch));
            // Both items' labels carry the batch, whether they are in one file or in two.
            string[] labels = LabelsSince(start).Where(l => l.Contains(batch)).ToArray();
            Assert.Contains(labels, l => l.Contains("Label test other"));
            Assert.Contains(labels, l => l.Contains("Label test count"));
        }

        [Fact]
        public void LabelsPerItemPrintThatManyLabels()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            // PrintCount 3 for LT-4 gives three "ITEM  LT-4" lines in its file.
            Assert.Equal("\"ok\"", Print(Browser.LoggedIn(), "LT-4#$$#Label test count#$$#2#$$#2", "", 3));
            string label = LabelsSince(start).Single(l => l.Contains("Label test count"));
            Assert.Equal(3, label.Split(new[] { "ITEM  LT-4" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void EachSsccLabelHasItsOwnSsccFromTheCounter()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            string batch = "S" + DateTime.Now.Ticks;
            Assert.Equal("\"ok\"", Print(Browser.LoggedIn(), "LT-3#$$#Label test other#$$#1#$$#1", "&ChkPrintSSCCLabel=true&sSSCCLabelQty=2&sSSCCBatchQty=12&sSSCCBatchSerialNo=" + batch));
            // Each SSCC appears as an 18-digit line of its own in the label file.
            string[] ssccs = Regex.Matches(LabelsSince(start).Single(l => l.Contains(batch)), @"^\d{18}$", RegexOptions.Multiline).Cast<Match>().Select(m => m.Value).ToArray();
            Assert.Equal(2, ssccs.Distinct().Count());
            // This is the GS1 mod-10 check. From the left, the digits get weights 3, 1, 3, 1 and
            // so on, so the check digit at index 17 has weight 1 and the weighted sum must be a
            // multiple of 10.
            Assert.All(ssccs, s => Assert.Equal(0, s.Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum() % 10));
            decimal latest = (decimal)Db.Scalar(Db.Cache, "SELECT LatestNumber FROM tLatestNumbers WHERE LatestNumberType = 'SSCC'");
            // The SSCC counter has moved past the second label's number, so that label's first 17
            // digits end in LatestNumber - 1. For example, a counter now at 41 means the second
            // label used 40.
            Assert.EndsWith((latest - 1).ToString(), ssccs[1].Substring(0, 17));
        }

        [Fact]
        public void LabelSettingIsSavedOnceAndReadBack()
        {
            var browser = Browser.LoggedIn();
            string printer = "P" + DateTime.Now.Ticks;
            browser.Post(Site + "Configuration", "PrinterId=first&PrintSSCCForAdhocLabels=true");
            // The same setting is saved twice, and the later printer must replace the first
            // instead of adding a row.
            browser.Post(Site + "Configuration", "PrinterId=" + printer + "&PrintSSCCForAdhocLabels=true");
            // The save answers with a redirect to the Labels page. Browser doesn't follow
            // redirects, so Location holds the target.
            Assert.EndsWith("/Labels", browser.Location);
            // The setting is read back from the service on port 8081, which takes the connection
            // string and the parameter name in the query.
            string read = browser.Get("http://127.0.0.1:8081/Labels/GetConfiguration?connectionstring=" + WebUtility.UrlEncode(Db.Cache) + "&paramFunctionName=BarcodePrinter");
            Assert.Contains("\"Param_Value\":\"" + printer + "\"", read);
            // "Param_Value" appears exactly once, so only one BarcodePrinter setting exists after
            // the two saves.
            Assert.Equal(1, read.Split(new[] { "Param_Value" }, StringSplitOptions.None).Length - 1);
        }
    }
}
