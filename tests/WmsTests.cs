using System;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J23 to J28, the pick/pack board (WMS), over HTTP.
    /// </summary>
    public class WmsTests
    {
        private const string Site = "http://127.0.0.1:8080/WMS/";
        private readonly string wh = "M" + new Random().Next(100000, 999999);
        private readonly Browser browser = new Browser();

        public WmsTests()
        {
            browser.Form("http://127.0.0.1:8080/Login", new NameValueCollection { { "UserName", "admin" }, { "Password", "admin" } });
        }

        /// <summary>
        /// An open order of the test's warehouse with one line per item; the bins hold 5 of each.
        /// </summary>
        private string Order(string name, params string[] items)
        {
            string doc = wh + name;
            Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_Sales_HDR SELECT COALESCE(MAX(DocEntry), 0) + 1, '{0}', 'C{0}', 'Customer {0}', '2030-06-01', '1', '2000' FROM tAPI_Sales_HDR", doc));
            for (int i = 0; i < items.Length; i++)
            {
                Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_Sales_Lines SELECT DocEntry, {1}, '{2}', 'Item', '{3}', {4} FROM tAPI_Sales_HDR WHERE DocNum = '{0}'; INSERT INTO tAPI_BinContent VALUES ('{2}', '{3}', 1, 5)",
                    doc, i, items[i].Split(':')[0], wh, items[i].Split(':')[1]));
            }
            return doc;
        }

        private string Post(string action, params string[] fields)
        {
            var form = new NameValueCollection { { "Warehouse", wh }, { "StartDate", "2030-01-01" }, { "EndDate", "2030-12-31" } };
            for (int i = 0; i < fields.Length; i += 2)
            {
                form[fields[i]] = fields[i + 1];
            }
            return browser.Form(Site + action, form);
        }

        private string Release(params string[] docs)
        {
            return Post("ReleaseSalesOrder", "model", "{\"Warehouse\":\"" + wh + "\"}", "numbers", "[\"" + string.Join("\",\"", docs) + "\"]");
        }

        private string Pick(string doc)
        {
            return Db.Scalar(Db.Cache, "SELECT MAX(PickID) FROM tPickDetails WHERE HDR_SalesID = '" + doc + "'").ToString();
        }

        [Fact]
        public void OpenOrderIsReleasedIntoAPick()
        {
            Assert.Contains("PackParked", browser.Get(Site + "Index"));
            string doc = Order("A", "IA:2", "IB:1");
            Assert.Contains(doc, Post("Open_Read"));
            Assert.Equal("true", Release(doc));
            Assert.DoesNotContain(doc, Post("Open_Read"));
            Assert.Contains("\"DocNumber\":\"" + doc + "\"", Post("Released_Read"));
            Assert.Contains("\"ItemCode\":\"IB\"", Post("GetReleasedSaleslines", "SelectOrderNumber", Pick(doc)));
            Assert.Equal("false", Release(doc));
        }

        [Fact]
        public void PickIsParkedThenCompleted()
        {
            string doc = Order("B", "IA:2");
            Release(doc);
            string pick = Pick(doc);
            Assert.Equal("true", Post("MarkAsParked", "pickId", pick));
            Assert.Contains("\"PickId\":" + pick, Post("Parked_Read"));
            Assert.Equal("true", Post("MarkAsComplete", "pickId", pick));
            Assert.Contains("\"PickId\":" + pick, Post("Completed_Read"));
            Assert.Contains("\"ItemCode\":\"IA\"", Post("GetCompletedSalesLines", "SelectOrderNumber", doc, "SelectPickedID", pick));
            Assert.Equal("false", Post("MarkAsParked", "pickId", pick));
        }

        [Fact]
        public void PackedOrderIsPackParkedAlone()
        {
            string a = Order("C", "IA:1"), b = Order("D", "IB:1");
            Release(a, b);
            string pick = Pick(a);
            Db.Scalar(Db.Cache, "UPDATE tPickDetails SET PickStatus = '8' WHERE PickID = " + pick);
            Assert.Contains("\"DocNumber\":\"" + a + "\"", Post("Packed_Read"));
            Assert.Equal("true", Post("MarkAsPackParked", "pickId", pick, "docNum", a));
            Assert.Contains("\"DocNumber\":\"" + a + "\"", Post("PackParked_Read"));
            Assert.DoesNotContain("\"DocNumber\":\"" + b + "\"", Post("PackParked_Read"));
            Assert.Contains("\"DocNumber\":\"" + b + "\"", Post("Packed_Read"));
        }

        [Fact]
        public void RemovedPickPutsItsOrderBackAmongOpenOnes()
        {
            string doc = Order("E", "IA:1");
            Release(doc);
            Assert.Equal("true", Post("RemovePickLine", "pickId", Pick(doc)));
            Assert.Contains(doc, Post("Open_Read"));
        }

        [Fact]
        public void BackOrdersAreOrdersShortOfStock()
        {
            string enough = Order("F", "IA:5"), shortOf = Order("G", "IC:6");
            string backOrders = Post("BackOrderRead");
            Assert.Contains(shortOf, backOrders);
            Assert.DoesNotContain(enough, backOrders);
            Assert.DoesNotContain(shortOf, Post("BackOrderRead", "filters", "IA"));
        }
    }
}
