/*
 * Describes one line of a despatch docket: the document number and dates, the customer code and
 * name, the item and its quantities, serial or batch details, address lines, phone and sender
 * address. Dates are kept both as DateTime values and as preformatted strings, for example DocDate
 * and DocDateString. Nothing here derives one form from the other, so the caller must fill both.
 * Each property is an auto-property with no validation.
 */
using System;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class DespatchDocketView
    {
        public string DocNum
        {
            get;
            set;
        }

        public DateTime DocDate
        {
            get;
            set;
        }

        public string CardCode
        {
            get;
            set;
        }

        public string LineNum
        {
            get;
            set;
        }

        public string ItemCode
        {
            get;
            set;
        }

        public decimal PickQtty
        {
            get;
            set;
        }

        public string CardName
        {
            get;
            set;
        }

        /// <summary>
        /// A string rather than a bool, so its accepted values are set by whatever fills this view.
        /// </summary>
        public string HasOutBndSer
        {
            get;
            set;
        }

        public string Serial
        {
            get;
            set;
        }

        public decimal SnBQty
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so a line with no expiry still holds DateTime.MinValue unless
        /// it is set.
        /// </summary>
        public DateTime SnBExpDate
        {
            get;
            set;
        }

        /// <summary>
        /// Address is a single string, while Address1 to Address5 hold separate lines; the two
        /// forms exist side by side.
        /// </summary>
        public string Address
        {
            get;
            set;
        }

        public DateTime DueDate
        {
            get;
            set;
        }

        public string CustReference
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public decimal RelQtty
        {
            get;
            set;
        }

        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// The print date is a string, unlike the DateTime document dates above.
        /// </summary>
        public string PrintDate
        {
            get;
            set;
        }

        public string Img1
        {
            get;
            set;
        }

        public string Address1
        {
            get;
            set;
        }

        public string Address2
        {
            get;
            set;
        }

        public string Address3
        {
            get;
            set;
        }

        public string Address4
        {
            get;
            set;
        }
        public string Address5
        {
            get;
            set;
        }

        public string Phone1
        {
            get;
            set;
        }

        public decimal QtyShipped
        {
            get;
            set;
        }

        public string DueDateString
        {
            get;
            set;
        }

        public string DocDateString
        {
            get;
            set;
        }

        public string SenderAddress
        {
            get;
            set;
        }
    }
}
