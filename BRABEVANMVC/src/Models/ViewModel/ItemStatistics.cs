/*
 * Holds the statistics for one pick line. These are the pick header id in both Guid and string
 * form, the pick id and entry, and the stock code and description. It also has the document and
 * line numbers, the ordered, picked and stocked-out quantities, the pick date and operator, and
 * from/to date strings for a range.
 */
using System;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class ItemStatistics
    {
        
        public Guid PickHeaderGUID
        {
            get;
            set;
        }

        /// <summary>
        /// PickId is Int64 while PickEntry is int, so pick ids beyond the int range still fit.
        /// </summary>
        public Int64 PickId
        {
            get;
            set;
        }

        public int PickEntry
        {
            get;
            set;
        }

        public string StockCode
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string DocNum
        {
            get;
            set;
        }

        /// <summary>
        /// LineNum is a decimal here, whereas LoadListLineView uses int and DespatchDocketView uses
        /// string.
        /// </summary>
        public decimal LineNum
        {
            get;
            set;
        }

        public decimal OrdQtty
        {
            get;
            set;
        }

        public decimal PickQtty
        {
            get;
            set;
        }

        public decimal StockOutQtty
        {
            get;
            set;
        }

        public DateTime PickDate
        {
            get;
            set;
        }

        public string OperatorId
        {
            get;
            set;
        }

        public string FromDateString
        {
            get;
            set;
        }

        public string ToDateString
        {
            get;
            set;
        }

        public string PickHeaderGuidString
        {
            get;
            set;
        }

        
    }
}
