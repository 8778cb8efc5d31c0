/*
 * Stores one cached order line keyed by Id and LineNumber. It holds the order number, customer and
 * stock codes, description, a login email, the quantity, price, tax and discount as strings, an
 * Active flag and the last update time.
 */
using System;
using System.Web;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class OrderCacheView
    {
        public int Id
        {
            get;
            set;
        }

        public string OrderNumber
        {
            get;
            set;
        }

        public string CustomerCode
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

        public string LoginEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Quantity, UnitPrice, TaxRate and DiscountPercentage are strings here, unlike the decimal
        /// members of OrderLineView, so converting them is left to callers.
        /// </summary>
        public string Quantity
        {
            get;
            set;
        }

        public string UnitPrice
        {
            get;
            set;
        }

        public string TaxRate
        {
            get;
            set;
        }

        public string DiscountPercentage
        {
            get;
            set;
        }

        public bool Active
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so it is DateTime.MinValue until set.
        /// </summary>
        public DateTime UpdatedTime
        {
            get;
            set;
        }

        public int LineNumber {
            get; 
            set; 
                       }
    }
}
