using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Script.Serialization;
using BRABEVAN.MVC.Controllers;
using BRABEVAN.MVC.Models.ViewModel;
using PelvoVia;

namespace BRABEVAN.MVC.Service
{
    /// <summary>
    /// Stock, barcode and batch/serial lookups in the company's cache database, through the API.
    /// </summary>
    public class StockService : AbstractService
    {
        public IList<StockItem> GetStocksByCode(SessionContext sessionContext, string code)
        {
            return Get<IList<StockItem>>("Stock/GetStocksByCode?connectionstring={0}&code={1}", sessionContext, code);
        }

        public StockItem GetItemByBarcode(SessionContext sessionContext, string barcode)
        {
            return Get<StockItem>("Stock/GetItemByBarcode?connectionstring={0}&barcode={1}", sessionContext, barcode);
        }

        public tAPI_BatchSerials GetBatchSerialByBarcode(SessionContext sessionContext, string bin, string barcode, string warehouse)
        {
            return Get<tAPI_BatchSerials>("Stock/GetBatchSerialByBarcode?connectionstring={0}&bin={1}&barcode={2}&warehouse={3}", sessionContext, bin, barcode, warehouse);
        }

        private T Get<T>(string path, SessionContext sessionContext, params string[] values)
        {
            var args = new List<object> { Uri.EscapeDataString(sessionContext.ConnectionString) };
            foreach (var value in values)
            {
                args.Add(Uri.EscapeDataString(value ?? ""));
            }
            var result = CallApi(ConfigurationManager.AppSettings["BaseServiceUrl"] + string.Format(path, args.ToArray()), HTTPAction.GET, null);
            return result == "null" ? default(T) : new JavaScriptSerializer().Deserialize<T>(result);
        }
    }
}
