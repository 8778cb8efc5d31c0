/*
 * Gathers one user's Guid, numeric id and email, a set of per-area permission strings, a list of
 * users and a connection string in one model; nothing here checks what the permission strings
 * contain.
 */
using PelvoVia;
using System;
using System.Web.Mvc;
using System.Collections.Generic;

namespace BRABEVAN.MVC.Models
{
    public class UserPermission
    {
        public Guid User_Guid { get; set; }
        public string UserEmail { get; set; }
        public string Access_Area { get; set; }
        public string Access_Level { get; set; }
        public string SalesOrdering { get; set; }
        public string SalesCrm { get; set; }
        public string WmsPickpack { get; set; }
        public string WmsStocktake { get; set; }
        public string WmsDashboard { get; set; }
        public string WmsLabels { get; set; }
        public string WmsWidgets { get; set; }
       
        public string FreightManifest { get; set; }
        public string SettingsWidget { get; set; }
        public string SettingsAccess { get; set; }
        public long UserId { get; set; }
        public string UserPermissions { get; set; }        
        public string ConnectionString { get; set; }
        /// <summary>
        /// Null until a caller assigns it; nothing here creates the list.
        /// </summary>
        public List<UserRegistration> Users { get; set; }
    }
}
