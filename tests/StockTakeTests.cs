/*
 * Exercises the stock-take pages against a fresh stock take in each test. NewStockTake seeds two
 * bins and two items under one random number, Open logs in and visits the pages a user passes
 * through before entering counts, and Line builds the form that posts one count row. Assertions
 * read tSBO4Stocktake through Count or direct SQL. The tests cover the whole flow of counting,
 * reporting, sending and removing, the rules for an item counted outside its own bin and for a
 * zero count, and removing one section while keeping the others.
 */
using System;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Stock take over HTTP, as a user drives it: job J30, and the rules it rests on.
    /// </summary>
    public class StockTakeTests
    {
        private const string Site = "http://127.0.0.1:8080/StockTake/";
        /// <summary>
        /// One shared generator, so successive calls in a run get different numbers; Next gives
        /// 100000 to 999998.
        /// </summary>
        private static readonly Random Random = new Random();

        /// <summary>A stock take of two items in a new warehouse; returns its DocEntry, the warehouse and the first bin.</summary>
        private static int NewStockTake(out string warehouse, out int bin)
        {
            // For example, doc 123456 gives warehouse T123456 and bins 1234560 (A-123456) and
            // 1234561 (B-123456). SK123456 has 5 on hand in the first bin and SN123456 has 7 in
            // the second.
            int doc = Random.Next(100000, 999999);
            warehouse = "T" + doc;
            bin = doc * 10;
            Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_BinLocations (BinAbs, BinCode, WHSCode) VALUES ({0}, 'A-{0}', '{1}'), ({0} + 1, 'B-{0}', '{1}')", bin, warehouse));
            Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_Stocktake (StocktakeID, DocEntry, ItemCode, Description, WhsCode, BinAbs, OnHandQty, DateInserted) VALUES (UUID(), {0}, 'SK{0}', 'Bolt', '{1}', '{2}', 5, NOW()), (UUID(), {0}, 'SN{0}', 'Nut', '{1}', '{3}', 7, NOW())", doc, warehouse, bin, bin + 1));
            return doc;
        }

        /// <summary>Logs in, lists the warehouse's stock takes and opens the manual entry of one section.</summary>
        private static Browser Open(int doc, string warehouse, string section)
        {
            var browser = Browser.LoggedIn();
            browser.Get(Site + "Index");
            // The stock take must be listed for its warehouse before its manual entry page is
            // opened.
            Assert.Contains("\"DocEntry\":" + doc, browser.Form(Site + "GetAllStockTake", new NameValueCollection { { "warehouse", warehouse } }));
            // Today's date in dd MMM yyyy holds spaces, so it is escaped for the query string.
            browser.Get(Site + "ManualEntry?docNum=" + doc + "&section=" + section + "&date=" + Uri.EscapeDataString(DateTime.Now.ToString("dd MMM yyyy")) + "&warehouse=" + warehouse);
            browser.Post(Site + "BinCodeDropDown_Read", "");
            return browser;
        }

        private static NameValueCollection Line(int doc, string item, int bin, string qty, string id = "")
        {
            // An empty Id posts a new row, while updates and deletes pass the row's ScanID. Every
            // line goes to section S1.
            return new NameValueCollection { { "Id", id }, { "DocEntry", doc.ToString() }, { "ItemCode", item }, { "BinAbs", bin.ToString() }, { "SectionID", "S1" }, { "CountQty", qty } };
        }

        private static long Count(string where)
        {
            // The caller's condition is appended to the WHERE clause unchanged.
            return Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tSBO4Stocktake WHERE " + where));
        }

        [Fact]
        public void J30_StockTakeIsCountedReportedSentAndRemoved()
        {
            string warehouse;
            int bin;
            int doc = NewStockTake(out warehouse, out bin);
            var browser = Open(doc, warehouse, "");
            // After UpdateModel, Index carries warehouse= with the chosen warehouse, showing that
            // the choice is kept for later requests.
            browser.Form(Site + "UpdateModel", new NameValueCollection { { "Warehouse", warehouse } });
            Assert.Contains("warehouse=" + warehouse, browser.Get(Site + "Index"));

            // Counts 4 of the first item in its own bin; the stored QOH of 5 is the on-hand
            // quantity seeded for that bin.
            browser.Form(Site + "ManualEntry_Create", Line(doc, "SK" + doc, bin, "4"));
            string id = Db.Scalar(Db.Cache, "SELECT ScanID FROM tSBO4Stocktake WHERE DocEntry = " + doc).ToString();
            Assert.Equal(1, Count("DocEntry = " + doc + " AND CountQty = 4 AND QOH = 5 AND SectionID = 'S1'"));
            // Passing the row's ScanID as Id changes the same row to 6 instead of adding a second
            // one.
            browser.Form(Site + "ManualEntry_Update", Line(doc, "SK" + doc, bin, "6", id));
            Assert.Equal(1, Count("ScanID = '" + id + "' AND CountQty = 6"));
            Assert.Contains("SK" + doc, browser.Form(Site + "ManualEntry_Read", new NameValueCollection { { "Id", doc.ToString() }, { "SelectedId", "S1" }, { "Date", "2020-01-01" } }));

            // The report comes back as a PDF whose text holds each counted item's code.
            string pdf = browser.Get(Site + "GenerateReport?docNum=" + doc + "&section=S1&date=x");
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("ItemCode: SK" + doc, pdf);

            // With overridecounts set, exactly one UpdateSBO4Stocktake request is queued, with the
            // parameters joined by ~~. For example, doc 123456 gives '123456~~S1~~True~~'.
            Assert.Equal("true", browser.Form(Site + "SendToERP", new NameValueCollection { { "id", doc.ToString() }, { "section", "S1" }, { "overridecounts", "true" } }));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tSAPB1RequestQ WHERE SAPB1_Request = 'UpdateSBO4Stocktake' AND SAPB1_Request_Parameters = '" + doc + "~~S1~~True~~'")));

            browser.Form(Site + "ManualEntry_Destroy", Line(doc, "SK" + doc, bin, "6", id));
            Assert.Equal(0, Count("ScanID = '" + id + "'"));
            // An empty section removes every tAPI_Stocktake row of the stock take, which the count
            // of 0 below checks.
            Assert.Equal("true", browser.Form(Site + "RemoveFromMirror", new NameValueCollection { { "docEntry", doc.ToString() }, { "section", "" } }));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tAPI_Stocktake WHERE DocEntry = " + doc)));
        }

        [Fact]
        public void ItemCountedInAnotherBinHasNothingOnHandAndZeroCountIsRefused()
        {
            string warehouse;
            int bin;
            int doc = NewStockTake(out warehouse, out bin);
            var browser = Open(doc, warehouse, "S1");
            // Counts the first item in the second bin, where it was not seeded.
            browser.Form(Site + "ManualEntry_Create", Line(doc, "SK" + doc, bin + 1, "2"));
            // That row gets QOH 0 because the item has no stock in that bin, and the description
            // comes from the item, not from the bin's own item.
            Assert.Equal(1, Count("DocEntry = " + doc + " AND BinAbs = " + (bin + 1) + " AND QOH = 0 AND Description = 'Bolt'"));
            // A zero count is refused with a message, and the row count of the stock take stays at
            // 1.
            Assert.Contains("Count quantity needs to be quantity.", browser.Form(Site + "ManualEntry_Create", Line(doc, "SN" + doc, bin + 1, "0")));
            Assert.Equal(1, Count("DocEntry = " + doc));
        }

        [Fact]
        public void RemovingASectionKeepsTheStockTakeAndOtherSections()
        {
            string warehouse;
            int bin;
            int doc = NewStockTake(out warehouse, out bin);
            var browser = Open(doc, warehouse, "S1");
            browser.Form(Site + "ManualEntry_Create", Line(doc, "SK" + doc, bin, "3"));
            // Line always posts S1, so the first count is moved to S2 in SQL before a second count
            // is made in S1.
            Db.Scalar(Db.Cache, "UPDATE tSBO4Stocktake SET SectionID = 'S2' WHERE DocEntry = " + doc);
            browser.Form(Site + "ManualEntry_Create", Line(doc, "SK" + doc, bin, "4"));
            browser.Form(Site + "RemoveFromMirror", new NameValueCollection { { "docEntry", doc.ToString() }, { "section", "S1" } });
            Assert.Equal(1, Count("DocEntry = " + doc + " AND SectionID = 'S2'"));
            Assert.Equal(0, Count("DocEntry = " + doc + " AND SectionID = 'S1'"));
            // The listing then shows only S2 among the stock take's sections.
            Assert.Contains("\"Sections\":[\"S2\"]", browser.Form(Site + "GetAllStockTake", new NameValueCollection { { "warehouse", warehouse } }));
        }
    }
}
