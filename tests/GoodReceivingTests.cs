/*
 * Drives goods receiving through the site's GoodReceiving endpoints with a logged-in Browser.
 * NewOrder seeds a supplier and a purchase order in the cache database. Receive opens that order,
 * records received quantities and creates a receipt. The tests then send or delete receipts and
 * check the receipt tables and the SAP request queue. The chosen supplier and the opened order are
 * kept between requests and tied to the Browser's cookies, since later calls don't name them, so
 * calls must come in the page's order.
 */
using System;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Goods receiving over HTTP, as a user drives it: job J31, and the rules it rests on.
    /// </summary>
    public class GoodReceivingTests
    {
        private const string Site = "http://127.0.0.1:8080/GoodReceiving/";
        private static readonly Random Random = new Random();

        /// <summary>A new supplier with a purchase order of two lines; returns the order's DocEntry (its number is "GP" + it).</summary>
        private static int NewOrder(string supplier = null)
        {
            // For doc 123456 the supplier is GS123456 and the order number is GP123456, unless a
            // supplier is passed in.
            int doc = Random.Next(100000, 999999);
            supplier = supplier ?? "GS" + doc;
            // INSERT IGNORE lets an existing supplier be passed in and reused.
            Db.Scalar(Db.Cache, "INSERT IGNORE INTO tAPI_Suppliers (CardCode, CardName) VALUES ('" + supplier + "', 'Supplier " + supplier + "')");
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_Purchase_HDR (DocEntry, DocNum, CardCode) VALUES (" + doc + ", 'GP" + doc + "', '" + supplier + "')");
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_Purchase_Lines (DocEntry, LineNum, ItemCode, Description, OrdQtty) VALUES (" + doc + ", 0, 'I1', 'Bolt', 10), (" + doc + ", 1, 'I2', 'Nut', 5), (" + doc + ", 2, 'I3', 'Washer', 8)");
            return doc;
        }

        private static string Orders(Browser browser, string keyword)
        {
            // The filter uses the grid's field~operator~'value' form, so it matches the keyword
            // anywhere in DescriptionToFilter.
            return browser.Form(Site + "PurchaseOrder_Read", new NameValueCollection { { "filter", "DescriptionToFilter~contains~'" + keyword + "'" } });
        }

        /// <summary>Opens the order, receives 4 on line 0 and 5 on line 1, and creates the receipt.</summary>
        private static void Receive(Browser browser, int doc)
        {
            // Opening the order here decides what the following reads and updates act on, because
            // they name no order themselves.
            browser.Get(Site + "SalesLine?order=GP" + doc);
            Assert.Contains("\"ItemCode\":\"I2\"", browser.Post(Site + "PurchaseOrderLine_Read", ""));
            browser.Form(Site + "PurchaseOrderLine_Update", new NameValueCollection { { "models", "[{\"DocEntry\":" + doc + ",\"LineNum\":\"0\",\"RecQtty\":4},{\"DocEntry\":" + doc + ",\"LineNum\":\"1\",\"RecQtty\":5}]" } });
            Assert.Equal("true", browser.Post(Site + "CreateReceipt", ""));
        }

        private static long Count(string sql)
        {
            return Convert.ToInt64(Db.Scalar(Db.Cache, sql));
        }

        [Fact]
        public void J31_GoodsAreReceivedAgainstAnOrderAndSent()
        {
            int doc = NewOrder(), other = NewOrder();
            var browser = Browser.LoggedIn();
            Assert.Contains("GS" + doc, browser.Form(Site + "Supplier_Read", new NameValueCollection { { "keyword", "GS" + doc } }));
            Assert.Equal("true", browser.Form(Site + "SelectSupplier", new NameValueCollection { { "supplier", "GS" + doc } }));
            Assert.Contains("\"DocNum\":\"GP" + doc + "\"", Orders(browser, "GP" + doc));

            Receive(browser, doc);
            Assert.Equal("4.000000,5.000000", Db.Scalar(Db.Cache, "SELECT GROUP_CONCAT(Quantity ORDER BY GReceiptLineNo) FROM tGoodsReceiptLinesNew WHERE PurchaseNumber = 'GP" + doc + "'"));
            Assert.Contains("\"PONumber\":\"GP" + doc + "\"", browser.Post(Site + "Receipt_Read", ""));
            // The receipt ID is read before sending because the queued request must carry it.
            string id = Db.Scalar(Db.Cache, "SELECT GReceiptID FROM tGoodsReceiptHeaderNew WHERE PONumber = 'GP" + doc + "'").ToString();
            Assert.Equal("true", browser.Form(Site + "SendReceipt", new NameValueCollection { { "receiptNum", "GP" + doc } }));
            // The queue parameters are the receipt ID and the user name admin, each followed by
            // "~~".
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM tSAPB1RequestQ WHERE SAPB1_Request = 'UpdateSBO4GoodsReceipt' AND SAPB1_Request_Parameters = '" + id + "~~admin~~'"));
            // A sent receipt drops out of the list of open receipts.
            Assert.DoesNotContain("GP" + doc, browser.Post(Site + "Receipt_Read", ""));

            Receive(browser, other);
            Assert.Equal("true", browser.Form(Site + "DeleteReceipt", new NameValueCollection { { "receiptNum", "GP" + other } }));
            // After the delete, the header and the lines together must count 0.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM tGoodsReceiptLinesNew WHERE PurchaseNumber = 'GP" + other + "'") + Count("SELECT COUNT(*) FROM tGoodsReceiptHeaderNew WHERE PONumber = 'GP" + other + "'"));
        }

        [Fact]
        public void ChosenSupplierNarrowsTheOrdersUntilCleared()
        {
            int doc = NewOrder(), other = NewOrder();
            var browser = Browser.LoggedIn();
            // An unknown supplier is refused with "false".
            Assert.Equal("false", browser.Form(Site + "SelectSupplier", new NameValueCollection { { "supplier", "NO SUCH" } }));
            browser.Form(Site + "SelectSupplier", new NameValueCollection { { "supplier", "GS" + doc } });
            // With this supplier chosen, the other supplier's order stays hidden even though its
            // number contains "GP".
            Assert.DoesNotContain("GP" + other, Orders(browser, "GP"));
            // The test expects no orders at all for the one-letter keyword "G".
            Assert.Contains("\"Total\":0", Orders(browser, "G"));
            Assert.Equal("true", browser.Form(Site + "SelectSupplier", new NameValueCollection { { "supplier", "" } }));
            // Choosing an empty supplier clears the choice, so every supplier's orders show again.
            Assert.Contains("GP" + other, Orders(browser, "GP" + other));
        }

        [Fact]
        public void SentReceiptIsNeitherSentAgainNorDeleted()
        {
            int doc = NewOrder();
            var browser = Browser.LoggedIn();
            Receive(browser, doc);
            var receipt = new NameValueCollection { { "receiptNum", "GP" + doc } };
            Assert.Equal("true", browser.Form(Site + "SendReceipt", receipt));
            // Once a receipt is sent, both a second send and a delete are refused, and its header
            // stays with Status 1.
            Assert.Equal("false", browser.Form(Site + "SendReceipt", receipt));
            Assert.Equal("false", browser.Form(Site + "DeleteReceipt", receipt));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM tGoodsReceiptHeaderNew WHERE PONumber = 'GP" + doc + "' AND Status = 1"));
        }
    }
}
