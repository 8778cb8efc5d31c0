/*
 * Fetches picker, bin and item statistics from the API's Pick/ endpoints for a date range and, for
 * reports, folds the rows for all pickers into one summary row. Every method sends the session's
 * company GUID together with the dates and filters in an escaped GET query, then deserializes the
 * reply with JavaScriptSerializer. The date strings are passed through as given, so their format
 * is left to the caller and the API. A pickerID of 0 asks for all pickers: the two
 * picker-statistics readers relabel or combine those rows, and the other readers return the API's
 * list as is.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;

using System.Web.Script.Serialization;

using BRABEVAN.MVC.Models.ViewModel;
using BRABEVAN.MVC.Controllers;
using PelvoVia.DataTransfer;
using ItemStatistics = BRABEVAN.MVC.Models.ViewModel.ItemStatistics;
namespace BRABEVAN.MVC.Service
{
     public class PickerService : AbstractService

    {
        /// <summary>
        /// Same escaping as in the other services: null becomes an empty value, and anything else
        /// goes through ToString and escaping, so an item code "AB 12" goes out as "AB%2012".
        /// </summary>
        private static string UrlValue(object value)
        {
            return value == null ? string.Empty : Uri.EscapeDataString(value.ToString());
        }

        /// <summary>
        /// Returns the picker list for the session's company and date range, as the API gives it.
        /// </summary>
        public IList<PickerInfo> ReadPickers(SessionContext sessionContext, string dateFrom, string dateTo)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url =string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/Pickers?companyGuid={0}&dateFrom={1}&dateTo={2}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo));
            var result = CallApi(url,HTTPAction.GET,null);
            IList<PickerInfo> lines = new JavaScriptSerializer().Deserialize<IList<PickerInfo>>(result);

            return lines;
        }

        /// <summary>
        /// pickerID is an int formatted straight into the URL, so 0 is sent as pickerId=0. When it
        /// is 0, every returned row has its Name and PickerID replaced by "All", but the rows are
        /// not merged. Any other id leaves the rows untouched.
        /// </summary>
        public List<PickerStatistic> ReadPickerStatistics(SessionContext sessionContext, string dateFrom, string dateTo, int pickerID)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url =string.Format( ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/PickerStatistics?companyGuid={0}&dateFrom={1}&dateTo={2}&pickerId={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), pickerID);
            var result = CallApi(url, HTTPAction.GET, null );
            List<PickerStatistic> lines = new JavaScriptSerializer().Deserialize<List<PickerStatistic>>(result);
            foreach (var line in lines)
            {
                if (pickerID == 0)
                {
                    line.Name = "All";
                    line.PickerID = "All";
                }
            }
            return lines;
        }

        /// <summary>
        /// Calls the same endpoint as ReadPickerStatistics. For pickerID 0 it folds all rows into
        /// one "All" row: counts and scan totals are summed, while ScansPerMin, MissPrcnt and
        /// PickCompleteRatio are averaged per row. For any other id the API's rows come back
        /// unchanged.
        /// </summary>
        public List<PickerStatistic> ReadPickerStatisticsForReport(SessionContext sessionContext, string dateFrom, string dateTo, int pickerID)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/PickerStatistics?companyGuid={0}&dateFrom={1}&dateTo={2}&pickerId={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), pickerID);
            var result = CallApi(url, HTTPAction.GET, null);
            List<PickerStatistic> lines = new JavaScriptSerializer().Deserialize<List<PickerStatistic>>(result);

            // Running totals, filled only when pickerID is 0; they start at zero, so an empty
            // reply yields a summary row of zeros.
            int totalTimeIn = 0;
            decimal totalScans = 0M;
            decimal totalBinScans = 0M;
            decimal totalItemScans = 0M;
            decimal totalWrongScans = 0M;
            decimal totalOverScans = 0 ;
            decimal scansPerMin = 0;
            decimal missPrcnt = 0 ;
            int NoPicks = 0;
            int NoPicksParked = 0;
            int NoPicksCompleted = 0;
            double PickCompleteRatio = 0;


            foreach (var line in lines)
            {
               
                if (pickerID == 0)
                {
                    // Relabels each source row too, although only the new summary row built below
                    // is returned.
                    line.Name = "All";
                    line.PickerID = "All";
                    totalTimeIn = totalTimeIn + line.TotalTimeIN;
                    totalScans = totalScans + line.TotalScans;
                    totalBinScans = totalBinScans + line.TotalBinScans;
                    totalItemScans = totalItemScans + line.TotalItemScans;
                    totalWrongScans = totalWrongScans + line.TotalWrongScans;
                    totalOverScans = totalOverScans + line.TotalOverScans;
                    // Rates and ratios are summed here and averaged over the rows below: two
                    // pickers at 10 and 20 scans per minute give 15.
                    scansPerMin = scansPerMin + line.ScansPerMin;
                    missPrcnt = missPrcnt + line.MissPrcnt;
                    NoPicks = NoPicks + line.NoPicks;
                    NoPicksParked = NoPicksParked + line.NoPicksParked;
                    NoPicksCompleted = NoPicksCompleted + line.NoPicksCompleted;
                    // PickCompleteRatio is summed the same way, then averaged below.
                    PickCompleteRatio = PickCompleteRatio + line.PickCompleteRatio;

                }
            }
            List<PickerStatistic> stats;
            if (pickerID == 0)
            {
                stats = new List<PickerStatistic>();
                PickerStatistic stat = new PickerStatistic();
                stat.Name = "All";
                stat.PickerID = "All";
                stat.TotalTimeIN = totalTimeIn;
                
                stat.TotalScans = totalScans;
                stat.TotalBinScans = totalBinScans;
                stat.TotalItemScans = totalItemScans;
                stat.TotalWrongScans = totalWrongScans;
                stat.TotalOverScans = totalOverScans;
                // Averages divide by the row count and fall back to 0 for an empty list; MissPrcnt
                // values of 4 and 6 over two rows give 5.
                stat.ScansPerMin = lines.Count == 0 ? 0 : scansPerMin / lines.Count;
                stat.MissPrcnt = lines.Count == 0 ? 0 : missPrcnt / lines.Count;
                stat.NoPicks = NoPicks;
                stat.NoPicksParked = NoPicksParked;
                stat.NoPicksCompleted = NoPicksCompleted;
                stat.PickCompleteRatio = lines.Count == 0 ? 0 : PickCompleteRatio / lines.Count;
                
                // The latest LastPickDate across all rows becomes the summary's. With no rows,
                // FirstOrDefault gives null and LastPickDate keeps its default.
                var lastPick = lines.OrderByDescending(o => o.LastPickDate).FirstOrDefault();
                if (lastPick != null)
                    stat.LastPickDate = lastPick.LastPickDate;
                stats.Add(stat);
                return stats;

            }
            else
            {




                // Rows for a single picker pass through without totals or relabelling.
                return lines;
            }
        }

        /// <summary>
        /// Bin statistics for one warehouse in the range; the result is the API's list, unchanged.
        /// </summary>
        public IList<BinStatistics> ReadBinStat(SessionContext sessionContext, string dateFrom, string dateTo, string warehouse)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/BinStatistics?companyGuid={0}&dateFrom={1}&dateTo={2}&warehouse={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), UrlValue(warehouse));
            var result = CallApi(url, HTTPAction.GET, null);
            IList<BinStatistics> lines = new JavaScriptSerializer().Deserialize<IList<BinStatistics>>(result);
            return lines;
        }

        /// <summary>
        /// Same query shape as ReadBinStat, sent to ItemStatisticByBins.
        /// </summary>
        internal IList<ItemStatisticByBin> ReadItemBinStat(SessionContext sessionContext, string dateFrom, string dateTo, string warehouse)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/ItemStatisticByBins?companyGuid={0}&dateFrom={1}&dateTo={2}&warehouse={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), UrlValue(warehouse));
            var result = CallApi(url, HTTPAction.GET, null);
            IList<ItemStatisticByBin> lines = new JavaScriptSerializer().Deserialize<IList<ItemStatisticByBin>>(result);
            return lines;
        }

        /// <summary>
        /// ItemStatistics resolves through the using alias to
        /// BRABEVAN.MVC.Models.ViewModel.ItemStatistics, and the item filter is sent as item.
        /// </summary>
        public IList<ItemStatistics> ReadStockOutItem(SessionContext sessionContext, string dateFrom, string dateTo, string item)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/ItemStatistic?companyGuid={0}&dateFrom={1}&dateTo={2}&item={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), UrlValue(item));
            var result = CallApi(url, HTTPAction.GET, null);
            IList<ItemStatistics> lines = new JavaScriptSerializer().Deserialize<IList<ItemStatistics>>(result);
            return lines;
        }

        /// <summary>
        /// Same parameters as ReadStockOutItem, sent to ItemStatisticConsolidatedByStockcode, and
        /// returned as a List rather than an IList.
        /// </summary>
        public List<ItemStatistics> ReadStockOutItemConsolidatedByStockcode(SessionContext sessionContext, string dateFrom, string dateTo, string item)
        {
            string companyGuid = sessionContext.CompanyDatabaseGUID;
            string url = string.Format(ConfigurationManager.AppSettings["BaseServiceUrl"] + "Pick/ItemStatisticConsolidatedByStockcode?companyGuid={0}&dateFrom={1}&dateTo={2}&item={3}", UrlValue(companyGuid), UrlValue(dateFrom), UrlValue(dateTo), UrlValue(item));
            var result = CallApi(url, HTTPAction.GET, null);
            List<ItemStatistics> lines = new JavaScriptSerializer().Deserialize<List<ItemStatistics>>(result);
            return lines;
        }

    }

}
