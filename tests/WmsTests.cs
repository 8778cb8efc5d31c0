/*
 * Tests the pick/pack board by seeding orders in a warehouse unique to each test instance. It
 * releases them into picks through the site and moves the picks through parked, packed, picked and
 * completed states, partly by posting and partly by setting PickStatus directly in SQL. Post sends
 * every action with the warehouse and a 2030 date range, so orders dated 2030-06-01 fall inside
 * it. xUnit creates a new instance for each test, so wh and the logged-in browser belong to one
 * test. Dispose then removes the cartons whose customer codes start with "C" + wh.
 */
using System;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// J23 to J28, the pick/pack board (WMS), over HTTP.
    /// </summary>
    // One collection with FreightTests, never beside it: both write cartons, and a manifest takes every pending one.
    [Collection("Cartons")]
    public class WmsTests : IDisposable
    {
        private const string Site = "http://127.0.0.1:8080/WMS/";
        /// <summary>
        /// "M" followed by six random digits. Order numbers are wh plus a name, and customer codes
        /// are "C" plus the order number.
        /// </summary>
        private readonly string wh = "M" + new Random().Next(100000, 999999);
        private readonly Browser browser = Browser.LoggedIn();

        /// <summary>
        /// Removes the cartons of the test's orders, so none reaches the user's next manifest.
        /// </summary>
        public void Dispose()
        {
            // The LIKE prefix matches every customer code that Order creates, since each one is
            // "C" + wh + name.
            Db.Scalar(Db.Cache, "DELETE FROM tAPI_CartonDetails WHERE CardCode LIKE 'C" + wh + "%'");
        }

        /// <summary>
        /// An open order of the test's warehouse with one line per item, shipped to Perth by ship method 1; the bins hold 5 of each.
        /// </summary>
        private string Order(string name, params string[] items)
        {
            string doc = wh + name;
            // DocEntry is one above the current maximum, or 1 for an empty table, computed inside
            // the same INSERT ... SELECT. For example, wh M123456 and name A give order M123456A,
            // customer CM123456A and street "1 M123456A St".
            Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_Sales_HDR SELECT COALESCE(MAX(DocEntry), 0) + 1, '{0}', 'C{0}', 'Customer {0}', '2030-06-01', '1', '2000', '1 {0} St', 'Dock 2', 'Perth', 'WA', 'AU' FROM tAPI_Sales_HDR", doc));
            for (int i = 0; i < items.Length; i++)
            {
                // Each item is "code:quantity": "IA:2" inserts line i for IA with quantity 2, plus
                // a bin row holding 5 of IA in the warehouse.
                Db.Scalar(Db.Cache, string.Format("INSERT INTO tAPI_Sales_Lines SELECT DocEntry, {1}, '{2}', 'Item', '{3}', {4} FROM tAPI_Sales_HDR WHERE DocNum = '{0}'; INSERT INTO tAPI_BinContent VALUES ('{2}', '{3}', 1, 5)",
                    doc, i, items[i].Split(':')[0], wh, items[i].Split(':')[1]));
            }
            return doc;
        }

        private string Post(string action, params string[] fields)
        {
            // Every action gets the warehouse and the 2030 date range.
            var form = new NameValueCollection { { "Warehouse", wh }, { "StartDate", "2030-01-01" }, { "EndDate", "2030-12-31" } };
            for (int i = 0; i < fields.Length; i += 2)
            {
                // Fields come as name/value pairs, and a pair whose name matches a default
                // replaces that default.
                form[fields[i]] = fields[i + 1];
            }
            return browser.Form(Site + action, form);
        }

        private string Release(params string[] docs)
        {
            // Sends the warehouse as a JSON model and the orders as a JSON array, for example
            // ["M1A","M1B"].
            return Post("ReleaseSalesOrder", "model", "{\"Warehouse\":\"" + wh + "\"}", "numbers", "[\"" + string.Join("\",\"", docs) + "\"]");
        }

        private string Pick(string doc)
        {
            // Takes the highest PickID recorded for the order.
            return Db.Scalar(Db.Cache, "SELECT MAX(PickID) FROM tPickDetails WHERE HDR_SalesID = '" + doc + "'").ToString();
        }

        [Fact]
        public void OpenOrderIsReleasedIntoAPick()
        {
            Assert.Contains("PackParked", browser.Get(Site + "Index"));
            string doc = Order("A", "IA:2", "IB:1");
            Assert.Contains(doc, Post("Open_Read"));
            // The first release of an open order answers true and moves it from Open_Read to
            // Released_Read.
            Assert.Equal("true", Release(doc));
            Assert.DoesNotContain(doc, Post("Open_Read"));
            Assert.Contains("\"DocNumber\":\"" + doc + "\"", Post("Released_Read"));
            Assert.Contains("\"ItemCode\":\"IB\"", Post("GetReleasedSaleslines", "SelectOrderNumber", Pick(doc)));
            // Releasing the same order again answers false.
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
            // A completed pick can no longer be parked, so the call answers false.
            Assert.Equal("false", Post("MarkAsParked", "pickId", pick));
        }

        [Fact]
        public void PackedOrderIsPackParkedAlone()
        {
            string a = Order("C", "IA:1"), b = Order("D", "IB:1");
            Release(a, b);
            string pick = Pick(a);
            // Setting PickStatus '8' on a's pick in SQL makes Packed_Read list order a.
            Db.Scalar(Db.Cache, "UPDATE tPickDetails SET PickStatus = '8' WHERE PickID = " + pick);
            Assert.Contains("\"DocNumber\":\"" + a + "\"", Post("Packed_Read"));
            // Pack-parking with docNum a moves only a: b is still in Packed_Read afterwards and
            // absent from PackParked_Read.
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
            // Removing the pick returns its order to the open list.
            Assert.Equal("true", Post("RemovePickLine", "pickId", Pick(doc)));
            Assert.Contains(doc, Post("Open_Read"));
        }

        [Fact]
        public void BackOrdersAreOrdersShortOfStock()
        {
            // F needs 5 of IA and its bin holds 5, so it has enough. G needs 6 of IC against 5, so
            // it is short.
            string enough = Order("F", "IA:5"), shortOf = Order("G", "IC:6");
            string backOrders = Post("BackOrderRead");
            Assert.Contains(shortOf, backOrders);
            Assert.DoesNotContain(enough, backOrders);
            // Filtering on IA leaves G out, since its only item is IC.
            Assert.DoesNotContain(shortOf, Post("BackOrderRead", "filters", "IA"));
        }

        /// <summary>
        /// A picked pick of a new order, opened to be shipped by ship method 1.
        /// </summary>
        private string Ship(string name)
        {
            string doc = Order(name, "IA:2");
            Release(doc);
            string pick = Pick(doc);
            // PickStatus '3' together with a picked quantity equal to the ordered one makes
            // Picked_Read list the pick.
            Db.Scalar(Db.Cache, "UPDATE tPickDetails SET PickStatus = '3', PickQtty = ORD_QUANT WHERE PickID = " + pick);
            Assert.Contains("\"PickId\":" + pick, Post("Picked_Read"));
            // Opens the ship options of this pick and order before SaveShipVia, which posts no
            // pick of its own.
            Assert.Contains("Ship via", browser.Get(Site + "AdvancedOption?pickId=" + pick + "&orderNumber=" + doc + "&sessionID=PICK&iserror=false"));
            Post("SaveShipVia", "shipvia", "1");
            return doc;
        }

        [Fact]
        public void CartonsAreAddedToThePickAndDeleted()
        {
            string doc = Ship("H");
            // Two cartons are added to the pick opened by Ship, so the read reports a total of 2.
            Post("CartonDetail_Create", "CartonLength", "30", "CartonWidth", "20", "CartonHeight", "20", "CartonWeight", "1.5");
            Post("CartonDetail_Create", "CartonLength", "60", "CartonWidth", "40", "CartonHeight", "40", "CartonWeight", "5");
            string cartons = Post("CartonDetail_Read");
            Assert.Contains("\"Total\":2", cartons);
            // The GUID is the 36 characters after the 12-character "CTN_GUID":" marker in the
            // first carton of the reply.
            string guid = cartons.Substring(cartons.IndexOf("\"CTN_GUID\":\"") + 12, 36);
            Assert.Equal("true", Post("CartonDetail_Delete", "CTN_GUID", guid));
            Assert.Contains("\"Total\":1", Post("CartonDetail_Read"));
            // After the delete leaves one carton, AddNewCarton brings the total back to 2.
            Assert.Equal("true", Post("AddNewCarton", "pickID", Pick(doc), "docNum", doc, "warehouse", wh, "noOfItems", "1", "shipVia", "1", "priority", "EXP",
                "CtnNo", "2", "iLength", "1", "iWidth", "1", "iHeight", "1", "iWeight", "1", "unitType", "CTN", "requireATL", "false"));
            Assert.Contains("\"Total\":2", Post("CartonDetail_Read"));
        }

        [Fact]
        public void ShipViaPreselectedIsThePicksOwn()
        {
            string a = Order("K", "IA:1"), e = Order("L", "IA:1");
            // The second order's header is moved to ship method 2 before release. Both picks are
            // then marked picked, and a's page must preselect a's own method 1.
            Db.Scalar(Db.Cache, "UPDATE tAPI_Sales_HDR SET ShipVia = '2' WHERE DocNum = '" + e + "'");
            Release(a);
            Release(e);
            Db.Scalar(Db.Cache, "UPDATE tPickDetails SET PickStatus = '3' WHERE HDR_SalesID IN ('" + a + "', '" + e + "')");
            Post("Picked_Read");
            Assert.Contains("'Description', '1')", browser.Get(Site + "AdvancedOption?pickId=" + Pick(a) + "&orderNumber=" + a + "&sessionID=PICK&iserror=false"));
        }

        [Fact]
        public void CustomersConsignmentIsAnOpenOneOfTheShipVia()
        {
            string doc = Ship("M");
            Post("CartonDetail_Create", "CartonLength", "30", "CartonWidth", "20", "CartonHeight", "20", "CartonWeight", "1.5");
            // In the carton template, {0} is the ship method, {1} the consignment prefix, placed
            // before the order number, and {2} the Processed2File flag.
            string carton = "INSERT INTO tAPI_CartonDetails (CTN_GUID, CardCode, ShipVia, ConnoteID, Processed2File) VALUES (UUID(), 'C" + doc + "', '{0}', '{1}" + doc + "', {2})";
            Db.Scalar(Db.Cache, string.Format(carton, "1", "SENT", 1) + "; " + string.Format(carton, "2", "VIA2", 0));
            // A carton already processed on method 1 and an open one on method 2 both yield no
            // consignment.
            Assert.Equal("\"\"", Post("GetConsignmentNumber"));
            Db.Scalar(Db.Cache, string.Format(carton, "1", "OPEN", 0));
            // An unprocessed carton of this customer on method 1 supplies its number.
            Assert.Equal("\"OPEN" + doc + "\"", Post("GetConsignmentNumber"));
        }

        [Fact]
        public void CartonTakesItsOrdersCustomerAndShipTo()
        {
            string f = Order("N", "IA:1"), g = Order("O", "IB:1");
            Release(f, g);
            Assert.Equal("true", Post("AddNewCarton", "pickID", Pick(g), "docNum", g, "warehouse", wh, "noOfItems", "1", "shipVia", "1", "priority", "EXP",
                "CtnNo", "1", "iLength", "1", "iWidth", "1", "iHeight", "1", "iWeight", "1", "unitType", "CTN", "requireATL", "false"));
            // CONCAT_WS joins the fields with '/'. For example, g = M123456O gives CM123456O/1
            // M123456O St/Dock 2/Perth/WA/2000/AU, which is g's customer and address, not f's.
            Assert.Equal("C" + g + "/1 " + g + " St/Dock 2/Perth/WA/2000/AU", Db.Scalar(Db.Cache,
                "SELECT CONCAT_WS('/', CardCode, DestAddr1, DestAddr2, DestCity, DestState, DestPostCode, DestCountry) FROM tAPI_CartonDetails WHERE DocNum = '" + g + "'"));
        }

        [Fact]
        public void NewConsignmentNumberAdvances()
        {
            Ship("I");
            // No consignment number exists yet for the new pick.
            Assert.Equal("\"\"", Post("GetConsignmentNumber"));
            Post("GetNewConsignmentNumber");
            string first = Post("GetConsignmentNumber").Trim('"');
            // Saving an empty number clears the current one, so the next request draws a new
            // number.
            Post("SaveConsignmentNumber", "consignment", "");
            Post("GetNewConsignmentNumber");
            string second = Post("GetConsignmentNumber").Trim('"');
            // Past the first two characters, the second number is one greater than the first.
            Assert.Equal(long.Parse(first.Substring(2)) + 1, long.Parse(second.Substring(2)));
        }

        [Fact]
        public void ShipmentCompletesThePickAndIsShown()
        {
            string doc = Ship("J");
            Post("CreateShipment", "orderNum", doc, "freightAmount", "12.5", "pickId", Pick(doc), "shipmentType", "1");
            string completed = Post("Completed_Read");
            Assert.Contains("\"DocNumber\":\"" + doc + "\"", completed);
            // The delivery note is read back from the order's pick, and Completed_Read must show
            // it.
            string shipment = Db.Scalar(Db.Cache, "SELECT MAX(ERP_DeliveryNote) FROM tPickDetails WHERE HDR_SalesID = '" + doc + "'").ToString();
            Assert.Contains("\"ERP_DeliveryNote\":\"" + shipment + "\"", completed);
            string details = Post("GetShipmentDetails", "sNumber", shipment);
            Assert.Contains("\"BaseDocNbr\":\"" + doc + "\"", details);
            // The shipment details name ship method 1 and point back to the order.
            Assert.Contains("\"ShipVia\":\"StarTrack Express\"", details);
        }

        [Fact]
        public void CartonsAreManagedOnlyForShipMethodsWithUnitTypes()
        {
            // Method 1 supports carton management and method 2 does not.
            Assert.Equal("true", Post("CheckSupportCartonManagement", "shipvia", "1"));
            Assert.Equal("false", Post("CheckSupportCartonManagement", "shipvia", "2"));
        }
    }
}
