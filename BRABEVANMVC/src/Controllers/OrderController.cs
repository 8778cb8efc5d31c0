/*
 * Drives creating and editing customer orders and order templates, keeping working state in the
 * ASP.NET session. Each session-backed property reads its own key and returns an empty default
 * when the key is absent, but does not store that default. The POST Edit and Create actions either
 * save through InsertOrder, InsertOrderLines and InsertOrderToRequestQ, in that order, or replace
 * a template. DeleteOrder and CompleteOrder act on the order id held in Session["OrderId"] and
 * answer JSON "ok" or "no". Edit GET must run before the POST, because it fills orderView,
 * SessionOrderLine and PreviousSessionOrderLine.
 */
using BRABEVAN.MVC.Attribute;
using BRABEVAN.MVC.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Configuration;
using BRABEVAN.MVC.Models.ViewModel;
using log4net;
using BRABEVAN.MVC.Service;
using PelvoVia.POCO;
using PelvoVia;
using BRABEVAN.DataAccess;
using BRABEVAN.MVC.Models;

namespace BRABEVAN.MVC.Controllers
{
	[SessionExpireFilter]
	public partial class OrderController : AbstractController
	{
		private const int OPEN_ORDER = 0;
		private const int BACK_ORDER = 1;
		private const int ONHOLD_ORDER = 2;
		private const int CREDIT_ORDER = 3;
		private const int SHIPPING_ORDER = 4;
		private const int CANCEL_ORDER = 5;
		#region Properties

		public IList<tAPI_ARCustomerAddress> TempAddresses
		{
			get
			{
				// A missing key yields a new, unsaved list, so items added to it are lost unless
				// the list is assigned back through the setter. The same holds for each list
				// property below.
				if (Session["TempAddresses"] == null)
				{
					return new List<tAPI_ARCustomerAddress>();
				}
				else
				{
					return (IList<tAPI_ARCustomerAddress>)Session["TempAddresses"];
				}

			}
			set
			{
				Session["TempAddresses"] = value;
			}
		}

		public IList<tAPI_Country> Countries
		{
			get
			{
				if (Session["Countries"] == null)
				{
					return new List<tAPI_Country>();
				}
				else
				{
					return (IList<tAPI_Country>)Session["Countries"];
				}

			}
			set
			{
				Session["Countries"] = value;
			}
		}


		public int CurrentMobileTabIndex
		{
			get
			{
				// Without a stored index, the first tab (0) is used.
				if (Session["CurrentMobileTabIndex"] == null)
				{
					return 0;
				}
				else
				{
					return (int)Session["CurrentMobileTabIndex"];
				}

			}
			set
			{
				Session["CurrentMobileTabIndex"] = value;
			}
		}

		public OrderView CustomerOrder
		{
			get
			{
				if (Session["CustomerOrder"] == null)
				{
					return new OrderView();
				}
				else
				{
					return (OrderView)Session["CustomerOrder"];
				}

			}
			set
			{
				Session["CustomerOrder"] = value;
			}
		}

		public IList<StockItem> Stocks
		{
			get
			{
				if (Session["Stocks"] == null)
				{
					return new List<StockItem>();
				}
				else
				{
					return (IList<StockItem>)Session["Stocks"];
				}

			}
			set
			{
				Session["Stocks"] = value;
			}
		}

		public IList<tAPI_ARCustomerAddress> CustomerAddresses
		{
			get
			{
				if (Session["CustomerAddresses"] == null)
				{
					return new List<tAPI_ARCustomerAddress>();
				}
				else
				{
					return (IList<tAPI_ARCustomerAddress>)Session["CustomerAddresses"];
				}

			}
			set
			{
				Session["CustomerAddresses"] = value;
			}
		}

		public IList<Template> TemplateOrders
		{
			get
			{
				if (Session["TemplateOrders"] == null)
				{
					return new List<Template>();
				}
				else
				{
					return (IList<Template>)Session["TemplateOrders"];
				}

			}
			set
			{
				Session["TemplateOrders"] = value;
			}
		}

		public IList<Customer> Customers
		{
			get
			{
				// The session key is "Customer", not "Customers", so other code reading this list
				// directly must use that key.
				if (Session["Customer"] == null)
				{
					return new List<Customer>();
				}
				else
				{
					return (IList<Customer>)Session["Customer"];
				}

			}
			set
			{
				Session["Customer"] = value;
			}
		}

		public IList<OrderGridView> CustomerOrders
		{
			get
			{
				if (Session["CustomerOrders"] == null)
				{
					return new List<OrderGridView>();
				}
				else
				{
					return (IList<OrderGridView>)Session["CustomerOrders"];
				}

			}
			set
			{
				Session["CustomerOrders"] = value;
			}
		}

		public string SavedCity
		{
			get
			{
				if (Session["SavedCity"] == null)
				{
					// An empty string, not null, when no city has been saved.
					return "";
				}
				else
				{
					return (string)Session["SavedCity"];
				}

			}
			set
			{
				Session["SavedCity"] = value;
			}
		}

		public IList<ItemPriceHistory> HistoryByStock
		{
			get
			{
				if (Session["HistoryByStock"] == null)
				{
					return new List<ItemPriceHistory>();
				}
				else
				{
					return (IList<ItemPriceHistory>)Session["HistoryByStock"];
				}

			}
			set
			{
				Session["HistoryByStock"] = value;
			}
		}

		public IList<OrderLineView> PreviousSessionOrderLine
		{
			get
			{
				if (Session["PreviousSessionOrderLine"] == null)
				{
					return new List<OrderLineView>();
				}
				else
				{
					return (IList<OrderLineView>)Session["PreviousSessionOrderLine"];
				}

			}
			set
			{
				Session["PreviousSessionOrderLine"] = value;
			}
		}

		public List<OrderLineView> SessionOrderLine
		{
			get
			{

				if (Session["OrderLine"] == null)
				{
					return new List<OrderLineView>();
				}

				else
					return (List<OrderLineView>)Session["OrderLine"];


			}
			set
			{
                // Both branches remove the key and add it again. Assigning null therefore leaves
                // the key empty, and the getter returns a new empty list.
                if (Session["OrderLine"] == null)
                {
                    Session.Remove("OrderLine");
                    Session.Add("OrderLine", value);
					
                }

                else
                {
                    Session.Remove("OrderLine");
                    Session.Add("OrderLine", value);
                }
			}



		}

		public List<StockItem> SessionStockItems
		{

			get
			{

				if (Session["StockItems"] == null)
				{
					return new List<StockItem>();
				}

				else
					return (List<StockItem>)Session["StockItems"];


			}
			set
			{

				// Remove then Add replaces any earlier list; assigning null makes the getter
				// return an empty list.
				Session.Remove("StockItems");
				Session.Add("StockItems", value);


			}
		}

		#endregion

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
		/// O'Brien becomes O''Brien. A null value becomes an empty string.
		/// </summary>
		private static string EscapeSql(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		#region View Methods

		[HttpPost]
		public ActionResult Edit(OrderView view, string btnSave, string btnCancel)
		{

			var s = CurrentSession;
			try
			{

				// The key is the order number joined to the customer id with no separator; order
				// "SO5" and customer "C1" give "SO5C1". The entry is removed before the button is
				// checked, so it is dropped even when the edit is cancelled.
				String KEY = orderView.OrderNbr + s.CurrentCustomerId;
				log.Debug("remove cache = " + KEY);
				if (System.Web.HttpRuntime.Cache.Get(KEY) != null)
				{
					System.Web.HttpRuntime.Cache.Remove(KEY);
				}


			
				// Cancel is checked before save, so a request with both set to "1" only redirects.
				if (btnCancel == "1")
				{


					return RedirectToAction("Index");
				}
				if (btnSave == "1")
				{

						view.Mode = "edit";

						var mode = view.Mode;
						// InsertOrder's result feeds the line insert and the request-queue entry,
						// so these three calls must stay in this order.
						var model = InsertOrder(view);
						InsertOrderLines(model);
						InsertOrderToRequestQ(model, mode);

				}
				else
				{

					// A template save needs Session["TemplateNameExists"] to hold a bool; the cast
					// supplies no default.
					var tempName = (bool)Session["TemplateNameExists"];

					// An existing template of the same GUID has its header and lines deleted
					// first, so the inserts below replace it instead of adding a copy.
					if (tempName)
					{
						string query = "delete from [dbo].[tAPI_Sales_HDR_Template] where [TemplateGUID]='" + EscapeSql(view.TemplateGUID) + "'";

						_orderDal.DeleteTemplate(query, s.ConnectionString);
						query = "delete from [dbo].[tAPI_Sales_Lines_Template] where [TemplateGUID]='" + EscapeSql(view.TemplateGUID) + "'";

						_orderDal.DeleteTemplate(query, s.ConnectionString);
					}
					var template = InsertOrderTemplate(view);
					InsertOrderLineTemplate(template);
				}


				return RedirectToAction("Index");
			}
			catch (System.Data.Entity.Validation.DbEntityValidationException ex)
			{
				// Each failing entity and its property errors are written to the console, then the
				// exception is rethrown with its stack intact.
				foreach (var eve in ex.EntityValidationErrors)
				{
					Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
						eve.Entry.Entity.GetType().Name, eve.Entry.State);
					foreach (var ve in eve.ValidationErrors)
					{
						Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
							ve.PropertyName, ve.ErrorMessage);
					}
				}
				throw;
			}
		}


		public ActionResult Edit(string id, bool cache)
		{

			Session.Remove("CustomerAddresses");
			Session.Remove("TempAddresses");
			ViewBag.ShowMenuMobile = false;

			var s = CurrentSession;

			
			// Only non-admin users with SalesOrdering "RO" are sent to NoPermission; admins pass
			// whatever that setting holds.
			if (!s.IsAdmin)
			{
				if (s.SalesOrdering == "RO")
				{
					return RedirectToAction("NoPermission", "Access");
				}

			}

			createSyncInmediateCustomerSalesHistoryRequest(s);
			// Clears the order lines left by any earlier order before this one's lines are loaded.
			SessionOrderLine = null;

			ViewBag.Mode = "Edit";
			ViewBag.EditMode = "true";

			s.OverrideOrder = id;

			ViewBag.CustomerDetails = "Customer Name: " + s.CurrentCustomerName + "<br />Customer Id: " + s.CurrentCustomerId;
			ViewBag.ShowAllMenus = SetTemplateDetails();
			List<OrderGridView> orders = null;
			string cachedKey = id + s.CurrentCustomerId;

			// With cache set, the orders come from the entry under id plus customer id. Otherwise
			// every order line of the customer is loaded and filtered to this order number.
			if (cache)
			{
				orders = getCustomerFromCache(cachedKey);
				orders = initializeOrders(id, orders, true);
			}
			else
			{

				orders = this.GetCustomerOrderAllOrderLines(s.CurrentCustomerId);
				orders = orders.Where(x => x.OrderNbr == id).ToList();
				orders = initializeOrders(id, orders, false);
			}

			// The list must contain an order with this number, because FirstOrDefault gives null
			// when none matches.
			orderView.Signature = orders.FirstOrDefault(o => o.OrderNbr == id).Signature;
			orderView.CustomerId = CurrentSession.CurrentCustomerId;
			orderView.CustomerName = CurrentSession.CurrentCustomerName;
			var _info = new CustomerService().GetCustomerById(CurrentSession, s.CurrentCustomerId).Notes;
			// Adds the "*Notes: " prefix only when the customer has notes; otherwise the field is
			// an empty string.
			orderView.Notes = _info != null ? "*Notes: " + _info : "";
			clearCache(cachedKey);
			// Keeps a separate list of the lines as loaded, so later changes to SessionOrderLine
			// can be compared with them.
			PreviousSessionOrderLine = SessionOrderLine.ToList();
			
			return View("Create", orderView);
		}

		private string GetSignatureByOrderNumber(string orderNumber, string customerId)
		{
			var s = CurrentSession;
			string url = s.Url;
			string userName = s.UserName;
			string password = s.Password;
			string connectionString = s.ConnectionString;
			// Each query value is URL-escaped, and a null customer or order number is sent as an
			// empty string.
			var serviceURL = ConfigurationManager.AppSettings["BaseServiceUrl"] + "Order/GetSignatureByOrderNumber_Mirrorcache?url=" + Uri.EscapeDataString(url) + "&user=" + Uri.EscapeDataString(userName) + "&password=" + Uri.EscapeDataString(password) + "&connectionstring=" + Uri.EscapeDataString(connectionString) + "&customerCode=" + Uri.EscapeDataString(customerId ?? "") + "&orderNumber=" + Uri.EscapeDataString(orderNumber ?? "");
			var response = CallApi(serviceURL, HTTPAction.GET);
			var js = new JavaScriptSerializer();
			List<OrderGridView> orders = js.Deserialize<List<OrderGridView>>(response);

			OrderGridView firstOrder = new OrderGridView();
			// With no rows, the Signature of a new, empty OrderGridView is returned instead.
			if (orders.Count > 0)
			{
				firstOrder = orders[0];
			}

			return firstOrder.Signature;

		}

		[HttpPost]
		public ActionResult Create(OrderView view, string btnSave, string btnCancel)
		{
			var s = CurrentSession;
			try
			{
				// An invalid model skips every branch and shows the form again.
				if (ModelState.IsValid)
				{
				
					if (btnCancel == "1")
					{
						// The cache here is keyed by the customer id alone, unlike Edit, which
						// adds the order number in front of it.
						clearCache(s.CurrentCustomerId);
						return RedirectToAction("Index");
					}

					if (btnSave == "1")
					{

						view.Mode = "add";
					

						var mode = view.Mode;
						var model = InsertOrder(view);
						InsertOrderLines(model);
						InsertOrderToRequestQ(model, mode);

					}
					else
					{

						// Same template replacement as the POST Edit: the old header and lines are
						// deleted before the new ones are inserted.
						var tempName = (bool)Session["TemplateNameExists"];

						if (tempName)
						{
							string query = "delete from [dbo].[tAPI_Sales_HDR_Template] where [TemplateGUID]='" + EscapeSql(view.TemplateGUID) + "'";

							_orderDal.DeleteTemplate(query, s.ConnectionString);
							query = "delete from [dbo].[tAPI_Sales_Lines_Template] where [TemplateGUID]='" + EscapeSql(view.TemplateGUID) + "'";

							_orderDal.DeleteTemplate(query, s.ConnectionString);
						}
						var template = InsertOrderTemplate(view);
						InsertOrderLineTemplate(template);
					}
					clearCache(s.CurrentCustomerId);
					return RedirectToAction("Index");
				}
			}
			catch (System.Data.Entity.Validation.DbEntityValidationException ex)
			{
				foreach (var eve in ex.EntityValidationErrors)
				{
					Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
						eve.Entry.Entity.GetType().Name, eve.Entry.State);
					foreach (var ve in eve.ValidationErrors)
					{
						Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
							ve.PropertyName, ve.ErrorMessage);
					}
				}
				throw;
			}
			return View(view);
		}
		public ActionResult DeleteOrder()
		{
			if (Session["OrderId"] != null)
			{
				var s = CurrentSession;
				var success = new OrderService().DeleteOrder(s, Session["OrderId"].ToString());
				// Session["OrderId"] is cleared only after a successful delete, so a failed delete
				// can be retried.
				if (success == true)
				{
					Session["OrderId"] = null;
					return Json("ok", JsonRequestBehavior.AllowGet);
				}
				else
				{
					return Json("no", JsonRequestBehavior.AllowGet);
				}
			}
			else
			{
				return Json("no", JsonRequestBehavior.AllowGet);
			}
		}

		public ActionResult CompleteOrder(string paymentType, decimal paymentTotal)
		{
            if (Session["OrderId"] != null)
			{
				var s = CurrentSession;
				var success = new OrderService().CompleteOrder(s, Session["OrderId"].ToString());

				if (success == true)
				{
					//After the Order placed it will Save the Payment Type into the Database tAPI_Create_New_Sales_Payment 
					String Query = "insert into tAPI_Create_New_Sales_Payment values ('" + s.CompanyDatabaseGUID + "', '" + Session["OrderId"].ToString() + "', '" + EscapeSql(paymentType) + "', " + paymentTotal + ", GETDATE())";
					_orderDal.InsertOrder(Query, s.ConnectionString);

					// Both statements run as one batch. For order 42, any queued request whose
					// parameters start with "42~~" is deleted, then one new request with
					// parameters "42~~" is added, so the order has a single queue entry.
					Query = "DELETE [dbo].[tSAPB1RequestQ] where [SAPB1_Request_Parameters] like '" + Session["OrderId"].ToString() + "~~%' ; ";
					Query = Query + "INSERT INTO [dbo].[tSAPB1RequestQ] ([SAPB1_Request], [SAPB1_Request_Parameters], [RequestStatus],[Dateinserted],[DateModified]) VALUES ('API_Insert_New_Sales_Order', '" + Session["OrderId"].ToString() + "~~', NULL, GETDATE(), GETDATE())";
					_orderDal.InsertOrder(Query, s.ConnectionString);

					// The id is read before the session value is cleared, so the reply can carry
					// it, as in "ok#42".
					var orderId = Session["OrderId"].ToString();
					Session["OrderId"] = null;
					return Json("ok#" + orderId, JsonRequestBehavior.AllowGet);
				}
				else
				{
					return Json("no", JsonRequestBehavior.AllowGet);
				}
			}
			else
			{
				return Json("no", JsonRequestBehavior.AllowGet);
			}
		}

		public ActionResult SetCustomerId(string CustomerID)
		{
			// Later actions read this id through CurrentSession, for example to build cache keys
			// and to load customer details.
			CurrentSession.CurrentCustomerId = CustomerID;
			return Json("ok", JsonRequestBehavior.AllowGet);
		}
		#endregion
	}




}
