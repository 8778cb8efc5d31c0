/*
 * Drives the sales order pages of a site running on the local machine over HTTP and then checks
 * the database rows they leave. Each test starts with Customer, which seeds a fresh customer code
 * and returns a logged-in browser with that customer selected. The helpers then post on that same
 * browser in a set order: open the order page, add lines, then post the header that saves them.
 * Hdr and direct queries read the results back, and the request queue table shows what each save,
 * completion or delete left queued for the ERP.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sales orders (OrderController) over HTTP: J15 to J22.
    /// </summary>
    public class OrderTests
    {
        private const string Site = "http://127.0.0.1:8080/Order/";

        /// <summary>
        /// Logged in with a new customer chosen, in a company with warehouse 01. Its items: A at 10 with 10% tax
        /// (8 to this customer from 5 on) and B at 20 without tax.
        /// </summary>
        private static Browser Customer(out string code, string existing = null, string suffix = "")
        {
            // A new code is T, the first 8 hex digits of a fresh GUID and the suffix, e.g.
            // T1a2b3c4d, so no two tests share rows; passing an existing code reuses it and skips
            // the seeding.
            code = existing ?? "T" + Guid.NewGuid().ToString("N").Substring(0, 8) + suffix;
            // The code is pasted into the SQL, so the items become T1a2b3c4dA and T1a2b3c4dB;
            // warehouse 01 is shared by every test, hence INSERT IGNORE.
            if (existing == null) Db.Scalar(Db.Cache, string.Format(@"INSERT INTO tAPI_Customers (CardCode, Name, Address3) VALUES ('{0}', 'Customer {0}', 'Perth');
INSERT INTO tAPI_StockItems (ItemCode, ItemName, DefaultPrice, TaxRate, QuantityOnHand) VALUES ('{0}A', 'Item A', 10, 10, 50), ('{0}B', 'Item B', 20, 0, 5);
INSERT INTO tAPI_ItemPrices (ItemCode, CardCode, MinQty, Price) VALUES ('{0}A', '{0}', 5, 8);
INSERT IGNORE INTO tAPI_Warehouses (WHCode, WHName) VALUES ('01', 'Order test')", code));
            var browser = Browser.LoggedIn();
            // Many later calls carry no customer id, so the tests rely on this selection in the
            // browser's session.
            browser.Form(Site + "GetSelectedCustomer", new NameValueCollection { { "customerId", code } });
            return browser;
        }

        private static string AddLine(Browser browser, string code, decimal quantity, int discount = 0)
        {
            // The line is a one-element JSON array, a whole quantity such as 3 written as
            // "Quantity":3; the site prices it, and its reply is returned so tests can find the
            // computed tax and totals.
            return browser.Form(Site + "OrderLine_MobileCreate", new NameValueCollection { { "models", "[{\"StockCode\":\"" + code + "\",\"Quantity\":" + quantity + ",\"DiscountPercentage\":" + discount + "}]" } });
        }

        private static NameValueCollection Line(string id, string code, string quantity, string price, string tax)
        {
            // An id of "0" adds a line and a real OrderLineId updates one; discount is fixed at 0
            // and the description "line" is what the printed report shows.
            return new NameValueCollection { { "models[0].OrderLineId", id }, { "models[0].StockCode", code }, { "models[0].Quantity", quantity }, { "models[0].UnitPrice", price },
                { "models[0].DiscountPercentage", "0" }, { "models[0].TaxRate", tax }, { "models[0].OrderLineDescription", "line" } };
        }

        private static NameValueCollection Header(string reference)
        {
            // btnSave 1 saves an order, while btnSave 0 with a TemplateName stores a template;
            // Location 01 is the warehouse Customer seeds.
            return new NameValueCollection { { "OrderType", "SO" }, { "Location", "01" }, { "Date", "2026-01-05" }, { "RequestedOn", "2026-01-06" }, { "CustomerOrderReference", reference }, { "btnSave", "1" } };
        }

        private static string Hdr(string code, string column)
        {
            // Reads a column or SQL expression from the customer's header row as text; CONCAT_WS
            // lets one call compare several columns, e.g. "67.0000 2.7000 69.7000 Open". It suits
            // customers with one header row.
            return Convert.ToString(Db.Scalar(Db.Cache, "SELECT " + column + " FROM tAPI_Create_New_Sales_HDR WHERE CardCode = '" + code + "'"));
        }

        /// <summary>
        /// Saves 3 of A at 10% off, priced by the site, and 2 of B at a typed 20; returns the order's GUID.
        /// </summary>
        private static string SaveOrder(Browser browser, string code)
        {
            browser.Get(Site + "Index");
            browser.Get(Site + "Create?cache=false");
            AddLine(browser, code + "A", 3, 10);
            browser.Form(Site + "OrderLineCreate", Line("0", code + "B", "2", "20", "0"));
            browser.Form(Site + "Create", Header("first"));
            return Hdr(code, "OrderHdrGUID");
        }

        [Fact]
        public void FindsACustomerAndListsTheirOrders()
        {
            string code;
            var browser = Customer(out code);
            // The header is inserted directly as Open with reference N plus the code, giving the
            // listing and badge one open order without a save.
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_Create_New_Sales_HDR (OrderHdrGUID, CardCode, Reference, DocType, DocDate, DueDate, Status, OrderTotal) VALUES (UUID(), '" + code + "', 'N" + code + "', 'SO', NOW(), NOW(), 'Open', 12)");
            Assert.Contains("\"CustomerName\":\"Customer " + code + "\"", browser.Form(Site + "GetCustomers", new NameValueCollection { { "searchvalue", code } }));
            Assert.Contains("\"CustomerName\":\"Customer " + code + "\"", browser.Form(Site + "CustomerListMobile_Read", new NameValueCollection { { "filter", "CustomerName~contains~'Customer " + code + "'" } }));
            Assert.Contains("display:block", browser.Get(Site + "Index"));
            Assert.Contains("\"OrderNbr\":\"N" + code + "\"", browser.Form(Site + "GetAllOrders", new NameValueCollection { { "customerId", code } }));
            // The badge reply is a JSON string holding JSON, so its inner quotes arrive escaped as
            // \"; this matches one open order.
            Assert.Contains("\\\"open\\\":1", browser.Form(Site + "UpdateBadge", new NameValueCollection { { "customerId", code } }));
        }

        /// <summary>A customer code holding '&amp;' and spaces reaches the backend whole: its orders are listed, its draft lines kept and removed.</summary>
        [Fact]
        public void ACustomerCodeWithAnAmpersandListsItsOrdersAndKeepsItsDraft()
        {
            string code;
            var browser = Customer(out code, null, " & Co");
            // The reference keeps only the 8 hex digits, e.g. T1a2b3c4d & Co gives N1a2b3c4d, so
            // only the customer id carries the ampersand and spaces.
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_Create_New_Sales_HDR (OrderHdrGUID, CardCode, Reference, DocType, DocDate, DueDate, Status, OrderTotal) VALUES (UUID(), '" + code + "', 'N" + code.Substring(1, 8) + "', 'SO', NOW(), NOW(), 'Open', 12)");
            Assert.Contains("\"OrderNbr\":\"N" + code.Substring(1, 8) + "\"", browser.Form(Site + "GetAllOrders", new NameValueCollection { { "customerId", code } }));
            browser.Get(Site + "Create?cache=false");
            AddLine(browser, code + "B", 2);
            // true after saving and false after DeleteFromXmlCache show the draft was stored and
            // found again under the code with its ampersand.
            Assert.Equal("true", browser.Post(Site + "SaveXMLCache", ""));
            Assert.Equal("true", browser.Post(Site + "HasXmlCache", ""));
            browser.Post(Site + "DeleteFromXmlCache", "");
            Assert.Equal("false", browser.Post(Site + "HasXmlCache", ""));
        }

        [Fact]
        public void QuickSearchWithoutTextListsTheLastFound()
        {
            string code;
            var browser = Customer(out code);
            // The call with no searchValue is expected to list the customer found by the search
            // before it.
            Assert.Contains("\"CustomerId\":\"" + code + "\"", browser.Get(Site + "GetAllCustomers?searchValue=" + code));
            Assert.Contains("\"CustomerId\":\"" + code + "\"", browser.Get(Site + "GetAllCustomers"));
        }

        [Fact]
        public void SavesAnOrderWithTwoLines()
        {
            string code;
            var browser = Customer(out code);
            string guid = SaveOrder(browser, code);
            // 67 is A's discounted 27 plus B's 40; the 2.7 tax comes from A alone.
            Assert.Equal("67.0000 2.7000 69.7000 Open", Hdr(code, "CONCAT_WS(' ', OrderTotal, TaxTotal, TotalPrice, Status)"));
            Assert.Equal("29.7000,40.0000", Convert.ToString(Db.Scalar(Db.Cache, "SELECT GROUP_CONCAT(LineTotal ORDER BY LineNum) FROM tAPI_Create_New_Sales_Lines WHERE OrderHdrGUID = '" + guid + "'")));
            // A new order queues its insert with the GUID, ~~ and an empty order number.
            Assert.Equal("API_Insert_New_Sales_Order", Db.Scalar(Db.Cache, "SELECT SAPB1_Request FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '" + guid + "~~'"));
        }

        [Fact]
        public void EditsAnOrder()
        {
            string code;
            var browser = Customer(out code);
            SaveOrder(browser, code);
            string number = Hdr(code, "Reference");
            Assert.Contains("Edit Order " + number, browser.Get(Site + "Edit/" + number + "?cache=false"));
            string lines = browser.Post(Site + "GetAllOrderLines", "");
            // Line A's OrderLineId is taken from the line list so the update changes that line
            // instead of adding one.
            string id = System.Text.RegularExpressions.Regex.Match(lines, "\"OrderLineId\":(\\d+),\"StockCode\":\"" + code + "A\"").Groups[1].Value;
            // A becomes 4 at 10 with no tax, 40, which with B's 40 makes the 80 total and 0 tax
            // checked below.
            browser.Form(Site + "OrderLineUpdate", Line(id, code + "A", "4", "10", "0"));
            browser.Form(Site + "Edit/" + number, Header("second"));
            // Reference and OverrideOrder both keeping the first number show the edit rewrote that
            // order, whose request carries GUID~~number.
            Assert.Equal(number + " " + number + " 80.0000 0.0000 second", Hdr(code, "CONCAT_WS(' ', Reference, OverrideOrder, OrderTotal, TaxTotal, CustomerOrderReference)"));
            Assert.Equal("API_Update_Sales_Order", Db.Scalar(Db.Cache, "SELECT SAPB1_Request FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '" + Hdr(code, "OrderHdrGUID") + "~~" + number + "'"));
        }

        [Fact]
        public void AnEditKeepsTheOrdersAddressAndPhotos()
        {
            string code;
            var browser = Customer(out code);
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_ARCustomerAddress (CardCode, Street1, City, State, PostCode, Country) VALUES ('" + code + "', '9 Quay St', 'Fremantle', 'WA', '6160', 'AU')");
            browser.Get(Site + "Index");
            browser.Get(Site + "Create?cache=false");
            browser.Form(Site + "CustomerAddress_Read", new NameValueCollection { { "customerId", code } });
            // A hand-built multipart body with boundary b and one file part named photo.
            browser.Post(Site + "UploadOrderPhoto", "--b\r\nContent-Disposition: form-data; name=\"photo\"; filename=\"p.png\"\r\n\r\nPNG\r\n--b--\r\n", "multipart/form-data; boundary=b");
            AddLine(browser, code + "B", 1);
            var header = Header("photo");
            header["AddressId"] = Convert.ToString(Db.Scalar(Db.Cache, "SELECT Id FROM tAPI_ARCustomerAddress WHERE CardCode = '" + code + "'"));
            browser.Form(Site + "Create", header);
            string number = Hdr(code, "Reference");
            browser.Get(Site + "Index");
            browser.Get(Site + "Edit/" + number + "?cache=false");
            AddLine(browser, code + "A", 1);
            // This header has no AddressId or photo, so the address and Photo1 set at creation are
            // expected to survive the edit.
            browser.Form(Site + "Edit/" + number, Header("edited"));
            Assert.Equal("9 Quay St Fremantle WA 6160 AU UE5H edited", Hdr(code, "CONCAT_WS(' ', Street, City, State, PostCode, Country, Photo1, CustomerOrderReference)"));
        }

        [Fact]
        public void AnOrdersErpRequestsGoWithItsHeader()
        {
            string code;
            var browser = Customer(out code);
            var guids = new List<string> { SaveOrder(browser, code) };
            string number = Hdr(code, "Reference");
            // LEFT(..., 36) takes the hyphenated GUID from parameters like guid~~number, and the
            // list holds every GUID the header has had.
            Func<string> requests = () => Convert.ToString(Db.Scalar(Db.Cache, "SELECT GROUP_CONCAT(SAPB1_Request) FROM tSAPB1RequestQ WHERE LEFT(SAPB1_Request_Parameters, 36) IN ('" + string.Join("', '", guids) + "')"));
            // The header's GUID is read after each edit because an edit may give the header a new
            // one.
            Action edit = () => { browser.Get(Site + "Edit/" + number + "?cache=false"); browser.Form(Site + "Edit/" + number, Header("edited")); guids.Add(Hdr(code, "OrderHdrGUID")); };
            edit();
            Assert.Equal("API_Update_Sales_Order", requests());
            browser.Get(Site + "Create?cache=false&orderId=" + guids[1]);
            browser.Get(Site + "CompleteOrder?paymentType=Card&paymentTotal=69.7");
            Assert.Equal("API_Insert_New_Sales_Order", requests());
            edit();
            browser.Get(Site + "Create?cache=false&orderId=" + guids[2]);
            Assert.Equal("\"ok\"", browser.Get(Site + "DeleteOrder"));
            Assert.Equal("", requests());
        }

        [Fact]
        public void ACompletedOrderIsNoLongerTheSessionsOrder()
        {
            string code;
            var browser = Customer(out code);
            string first = SaveOrder(browser, code);
            browser.Get(Site + "Create?cache=false&orderId=" + first);
            browser.Get(Site + "CompleteOrder?paymentType=Card&paymentTotal=69.7");
            Assert.Equal("\"no\"", browser.Get(Site + "DeleteOrder"));
            SaveOrder(browser, code);
            // The second order is the header with a different GUID; two distinct references show
            // it was numbered anew.
            string second = Convert.ToString(Db.Scalar(Db.Cache, "SELECT Reference FROM tAPI_Create_New_Sales_HDR WHERE CardCode = '" + code + "' AND OrderHdrGUID <> '" + first + "'"));
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(DISTINCT Reference) FROM tAPI_Create_New_Sales_HDR WHERE CardCode = '" + code + "'")));
            // The completed order is selected again before the second is edited, and the edit-mode
            // save must still leave two headers, not add a third.
            browser.Get(Site + "Create?cache=false&orderId=" + first);
            browser.Get(Site + "Edit/" + second + "?cache=false");
            browser.Form(Site + "SaveOrdersMobile", new NameValueCollection { { "data", "{\"Location\":\"01\",\"OrderType\":\"SO\"}" }, { "mode", "edit" }, { "isEdit", "true" } });
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tAPI_Create_New_Sales_HDR WHERE CardCode = '" + code + "'")));
        }

        [Fact]
        public void CompletesAnOrder()
        {
            string code;
            var browser = Customer(out code);
            string guid = SaveOrder(browser, code);
            browser.Get(Site + "Create?cache=false&orderId=" + guid);
            Assert.Equal("\"ok#" + guid + "\"", browser.Get(Site + "CompleteOrder?paymentType=Card&paymentTotal=69.7"));
            Assert.Equal("Card 69.7000", Db.Scalar(Db.Cache, "SELECT CONCAT_WS(' ', PaymentType, PaymentTotal) FROM tAPI_Create_New_Sales_Payment WHERE OrderHdrGUID = '" + guid + "'"));
            Assert.Equal("Y", Hdr(code, "VendoCompleted"));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tSAPB1RequestQ WHERE SAPB1_Request_Parameters = '" + guid + "~~'")));
        }

        [Fact]
        public void AnOrderThatFailsToCompleteGetsNoPayment()
        {
            string code;
            var browser = Customer(out code);
            string guid = SaveOrder(browser, code);
            browser.Get(Site + "Create?cache=false&orderId=" + guid);
            // The header is deleted directly, so completion finds no order.
            Db.Scalar(Db.Cache, "DELETE FROM tAPI_Create_New_Sales_HDR WHERE OrderHdrGUID = '" + guid + "'");
            Assert.Equal("\"no\"", browser.Get(Site + "CompleteOrder?paymentType=Card&paymentTotal=69.7"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tAPI_Create_New_Sales_Payment WHERE OrderHdrGUID = '" + guid + "'")));
        }

        [Fact]
        public void DeletesAnOrder()
        {
            string code;
            var browser = Customer(out code);
            string guid = SaveOrder(browser, code);
            browser.Get(Site + "Create?cache=false&orderId=" + guid);
            Assert.Equal("\"ok\"", browser.Get(Site + "DeleteOrder"));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar(Db.Cache, "SELECT COUNT(*) FROM tAPI_Create_New_Sales_Lines WHERE OrderHdrGUID = '" + guid + "'")));
            Assert.Equal("", Hdr(code, "Reference"));
            Assert.Equal("\"no\"", browser.Get(Site + "DeleteOrder"));
        }

        [Fact]
        public void LineIsPricedForTheCustomerAndQuantityThenDiscountedThenTaxed()
        {
            string code;
            var browser = Customer(out code);
            browser.Get(Site + "Create?cache=false");
            // 3 is below the customer's minimum of 5, so the default 10 applies: 30, less 10% is
            // 27, tax 2.7, total 29.7.
            Assert.Contains("\"TaxAmount\":2.7000,\"UnitPrice\":10.0000,\"TotalPrice\":29.7000", AddLine(browser, code + "A", 3, 10));
            // At 5 the customer's 8 applies: 40, less 10% is 36, tax 3.6, total 39.6.
            Assert.Contains("\"TaxAmount\":3.6000,\"UnitPrice\":8.0000,\"TotalPrice\":39.6000", AddLine(browser, code + "A", 5, 10));
            // An unknown code is refused by both add paths, each with its own message.
            Assert.Contains("Does not exist", AddLine(browser, code + "X", 1));
            Assert.Contains("is not available", browser.Form(Site + "OrderLineCreate", Line("0", code + "X", "1", "1", "0")));
        }
        [Fact]
        public void ReordersALineFromTheHistory()
        {
            string code;
            var browser = Customer(out code);
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_SalesHistory (CustomerId, OrderNbr, SaleDate, InventoryId, ItemDescription, Quantity, UnitPrice, OrderTotal) VALUES ('" + code + "', 'H1', NOW() - INTERVAL 9 DAY, '" + code + "B', 'Item B', 2, 19, 38)");
            browser.Get(Site + "Create?cache=false");
            Assert.Contains("\"OrderNbr\":\"H1\"", browser.Post(Site + "Itempricehistorydetailsbycustomers", ""));
            // The resulting line has the 3 posted here, not the history's 2.
            browser.Form(Site + "UpdateEasyOrder", new NameValueCollection { { "models[0].StockCode", code + "B" }, { "models[0].QtyOnShipments", "3" } });
            Assert.Contains("\"StockCode\":\"" + code + "B\",\"Quantity\":3", browser.Post(Site + "GetAllOrderLines", ""));
        }

        [Fact]
        public void SavesATemplateAndStartsAnOrderFromIt()
        {
            string code;
            var browser = Customer(out code);
            browser.Get(Site + "Create?cache=false");
            AddLine(browser, code + "A", 3, 10);
            AddLine(browser, code + "B", 2);
            var template = Header("");
            // The two draft lines are stored as the template Weekly instead of an order.
            template["btnSave"] = "0";
            template["TemplateName"] = "Weekly";
            browser.Form(Site + "Create", template);
            browser.Get(Site + "Create?cache=false");
            string id = System.Text.RegularExpressions.Regex.Match(browser.Post(Site + "ListTemplate_Read", ""), "\"TemplateName\":\"Weekly\",\"Id\":\"([^\"]+)\"").Groups[1].Value;
            // Loading the template refills the lines, so the order totals 67 and 2.7 as
            // SaveOrder's lines do.
            browser.Form(Site + "UpdateOrdersByTemplate", new NameValueCollection { { "templateId", id } });
            browser.Form(Site + "Create", Header("from template"));
            Assert.Equal("67.0000 2.7000", Hdr(code, "CONCAT_WS(' ', OrderTotal, TaxTotal)"));
        }

        [Fact]
        public void ReadsBackDraftLinesAfterANewLogin()
        {
            string code;
            var browser = Customer(out code);
            browser.Get(Site + "Create?cache=false");
            AddLine(browser, code + "B", 2);
            Assert.Equal("true", browser.Post(Site + "SaveXMLCache", ""));
            // Passing the code back skips seeding and gives a new login, so only the stored draft
            // can bring the line back.
            browser = Customer(out code, code);
            browser.Get(Site + "Create?cache=false");
            Assert.Equal("true", browser.Post(Site + "HasXmlCache", ""));
            Assert.Contains("\"StockCode\":\"" + code + "B\"", browser.Get(Site + "GetCachedLines?customerId=" + code));
            // GetCachedLines only lists the draft; ReadFromXmlCache loads it into the order lines.
            browser.Post(Site + "ReadFromXmlCache", "");
            Assert.Contains("\"StockCode\":\"" + code + "B\",\"Quantity\":2", browser.Post(Site + "GetAllOrderLines", ""));
            browser.Post(Site + "DeleteFromXmlCache", "");
            Assert.Equal("false", browser.Post(Site + "HasXmlCache", ""));
        }

        [Fact]
        public void ChangesTheDeliveryAddress()
        {
            string code;
            var browser = Customer(out code);
            Db.Scalar(Db.Cache, "INSERT INTO tAPI_ARCustomerAddress (CardCode, Street1, City, State, PostCode, Country) VALUES ('" + code + "', '5 Bay Rd', 'Fremantle', 'WA', '6160', 'AU')");
            string id = Convert.ToString(Db.Scalar(Db.Cache, "SELECT Id FROM tAPI_ARCustomerAddress WHERE CardCode = '" + code + "'"));
            browser.Get(Site + "Create?cache=false");
            Assert.Contains("5 Bay Rd", browser.Form(Site + "CustomerAddress_Read", new NameValueCollection { { "customerId", code } }));
            Assert.Contains("value=\"5 Bay Rd\"", browser.Get(Site + "CustomerAddress?customerName=" + code + "&addressSelected=" + id));
            // The address is edited by Id, and its Suburb is what the header's City column shows.
            browser.Form(Site + "SaveAddress", new NameValueCollection { { "model", "{\"Id\":\"" + id + "\",\"Street\":\"9 New St\",\"Suburb\":\"Perth\",\"State\":\"WA\",\"PostCode\":\"6000\",\"Country\":\"AU\"}" } });
            AddLine(browser, code + "B", 1);
            var header = Header("delivered");
            header["AddressId"] = id;
            browser.Form(Site + "Create", header);
            Assert.Equal("9 New St Perth WA 6000 AU", Hdr(code, "CONCAT_WS(' ', Street, City, State, PostCode, Country)"));
        }

        [Fact]
        public void PrintsAnOrder()
        {
            string code;
            var browser = Customer(out code);
            SaveOrder(browser, code);
            string pdf = browser.Get(Site + "Report/" + Hdr(code, "Reference"));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("ItemCode: " + code + "A", pdf);
            // Line B shows the description "line" from Line, 2 at 20 with no GST, 40 in all.
            Assert.Contains("ItemCode: " + code + "B  ItemDesc: line  ItemImage:   ItemCharacter:   Qty: 2  UnitePrice: 20  GST: 0  LineTotal: 40", pdf);
        }
    }
}
