/*
 * Represents one row of a quick-order grid: the stock code, description, stock and open
 * quantities, last order date and quantity, unit price, quantity to order and an IsCopy flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class EasyOrderGridView
    {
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

        /// <summary>
        /// Quantities and price are doubles rather than decimals, so they are binary floating-point
        /// values.
        /// </summary>
        public double StockOnHand
        {
            get;
            set;
        }

        public double OpenQuantity
        {
            get;
            set;
        }

        public DateTime LastOrderDate
        {
            get;
            set;
        }

        public double UnitPrice
        {
            get;
            set;
        }

        public double LastOrderQuantity
        {
            get;
            set;
        }

        public double QuantityToOrder
        {
            get;
            set;
        }

        public bool IsCopy
        {
            get;
            set;
        }

    }
}
