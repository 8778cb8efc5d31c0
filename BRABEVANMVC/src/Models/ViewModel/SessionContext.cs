/*
 * Per-user state stored in the ASP.NET session through AbstractController.CurrentSession. It holds
 * identity, company, the connection string that controllers put into service URLs, and access
 * levels. The ten area strings hold levels such as "N", while UserPermissions is the raw list that
 * GetAccessAreaPermission searches.
 */
using BRABEVAN.MVC.Models;
using PelvoVia.DataTransfer;
using System.Collections.Generic;
using System.Web;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class SessionContext
    {
        public string Url { get; set; }
        public string UserName { get; set; }
        public string LogInUserName { get; set; }
        public string Password { get; set; }
        public string CompanyDatabaseGUID { get; set; }
        public string UserGuid { get; set; }
        /// <summary>
        /// Must be non-null before any service call, because Uri.EscapeDataString throws
        /// ArgumentNullException on null.
        /// </summary>
        public string ConnectionString { get; set; }
        public string CurrentCustomerName { get; set; }
        public string CurrentCustomerId { get; set; }
        public string CustomerDetails { get; set; }
        public string OverrideOrder { get; set; }
        public string CompanyName { get; set; }
        public string ERPSystem { get; set; }
        public long UserId { get; set; }

        public bool CRM_Access { get; set; }
        public int Access_Level { get; set; }
        public bool IsAdmin { get; set; }
        /// <summary>
        /// Must be non-null before GetAccessAreaPermission runs, because that method calls Any on
        /// it.
        /// </summary>
        public List<UserPermission> UserPermissions { get; set; }
        public string SalesOrdering { get; set; }
        public string SalesCrm { get; set; }
        public string WmsPickpack { get; set; }
        public string WmsStocktake { get; set; }
        public string WmsDashboard { get; set; }
        public string WmsLabels { get; set; }
        public string WmsWidgets { get; set; }
        public string FreightManifest { get; set; }
        public string SettingsWidget { get; set; }
        /// <summary>
        /// AccessController blocks non-admins only when this is exactly "N".
        /// </summary>
        public string SettingsAccess { get; set; }

        public string DatabaseUrl { get; set; }
        public string ErpConnection { get; set; }
        public GridWidth GridWidth { get; set; }
        public string Warehouse { get; set; }

    }
}
