/*
 * Looks up stock in the company's cache database through the backend's Stock controller. Every
 * method passes the session's ConnectionString and returns the reply parsed as the declared type.
 */
using System.Collections.Generic;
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
            // A code may match several items, so this returns a list, whereas a barcode lookup
            // returns one item.
            return Call<IList<StockItem>>(HTTPAction.GET, "Stock/GetStocksByCode?connectionstring={0}&code={1}", null, sessionContext.ConnectionString, code);
        }

        public StockItem GetItemByBarcode(SessionContext sessionContext, string barcode)
        {
            return Call<StockItem>(HTTPAction.GET, "Stock/GetItemByBarcode?connectionstring={0}&barcode={1}", null, sessionContext.ConnectionString, barcode);
        }

        public tAPI_BatchSerials GetBatchSerialByBarcode(SessionContext sessionContext, string bin, string barcode, string warehouse)
        {
            // Bin, barcode and warehouse are all sent together for the lookup.
            return Call<tAPI_BatchSerials>(HTTPAction.GET, "Stock/GetBatchSerialByBarcode?connectionstring={0}&bin={1}&barcode={2}&warehouse={3}", null, sessionContext.ConnectionString, bin, barcode, warehouse);
        }
    }
}
