using System.Collections.Generic;
using System.Web.Mvc;
using CaldeZo.ManagerAccess;
using CaldeZo.ServicesAccess;
using PelvoVia;
using BRABEVAN.MVC.Models.ViewModel;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI.Fluent;
using System.Net.Http;
using BRABEVAN.MVC.Classes;
using System.Web;
using BRABEVAN.MVC.Helpers;
using System.Data.Entity;
using log4net;
using RenriLor.Wrapper;
using System.Web.Configuration;
using System.Net.Http.Headers;
using BRABEVAN.MVC.Models;
using BRABEVAN.MVC.Attribute;
using PelvoVia.CRM.Catalyst;
using BRABEVAN.DataAccess.DAO;
using Newtonsoft.Json;
using BRABEVAN.MVC.Models.InternalAPIModels;
using Newtonsoft.Json.Serialization;

namespace BRABEVAN.MVC.Controllers
{
    public partial class OrderController : AbstractController
    {
    }

    /// <summary>
    /// Treats grid rows as duplicates when their OrderNbr values match, ignoring every other field,
    /// so Distinct keeps the first row per order number.
    /// </summary>
    internal class MyOrderViewClassComparer : EqualityComparer<OrderGridView>
    {
        public override bool Equals(OrderGridView x, OrderGridView y)
        {
            // Dereferences both arguments, so a null row throws.
            return x.OrderNbr == y.OrderNbr;
        }

        /// <summary>
        /// Must hash only OrderNbr, matching Equals; hashing other fields would split duplicate
        /// rows across buckets.
        /// </summary>
        public override int GetHashCode(OrderGridView obj)
        {
            return obj.OrderNbr.GetHashCode();
        }
    }

    class HistoryDTO
    {
        public string InventoryId { get; set; }
        public string Qty { get; set; }
    }

    class CustomerDetails
    {
        public string Key { get; set; }
        public string Value { get; set; }

    }
}
