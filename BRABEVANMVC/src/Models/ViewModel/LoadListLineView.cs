/*
 * Represents one load list line: company and load list GUIDs held as strings, the item and
 * quantity, source and target warehouse and bin, batch and serial tracking with their values, and
 * the expiry date. It also holds the status, a login email, comments, and ERP processing status
 * with timestamps.
 */
using System;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class LoadListLineView
    {
        public int AbsEntry
        {
            get;
            set;
        }


        /// <summary>
        /// GUIDs are stored as strings, so no format check happens when they are set.
        /// </summary>
        public string CompanyDatabaseGUID
        {
            get;
            set;
        }

        public string LoadListGUID
        {
            get;
            set;
        }

        public string LoadListNumber
        {
            get;
            set;
        }

        public int LineNum
        {
            get;
            set;
        }

        public string ItemCode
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
        /// Qty is a string, so numeric parsing and validation are left to consumers.
        /// </summary>
        public string Qty
        {
            get;
            set;
        }

        public string FromWhsCode
        {
            get;
            set;
        }

        public string ToWhsCode
        {
            get;
            set;
        }

        public string FromBin
        {
            get;
            set;
        }

        public string ToBin
        {
            get;
            set;
        }

        /// <summary>
        /// BatchTracked and SerialTracked are string flags paired with the Batch and Serial values
        /// that follow them.
        /// </summary>
        public string BatchTracked
        {
            get;
            set;
        }

        public string Batch
        {
            get;
            set;
        }

        public string SerialTracked
        {
            get;
            set;
        }

        public string Serial
        {
            get;
            set;
        }

        /// <summary>
        /// ExpiryDate and the three timestamps below are non-nullable DateTime values, so they hold
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime ExpiryDate
        {
            get;
            set;
        }

        public string Reference
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string EmailUserLogin
        {
            get;
            set;
        }

        public string Comments
        {
            get;
            set;
        }

        /// <summary>
        /// A string status; DateTimeProcessed2ERP is not tied to it by any code here.
        /// </summary>
        public string Processed2ERP
        {
            get;
            set;
        }

        public DateTime DateTimeProcessed2ERP
        {
            get;
            set;
        }

        public DateTime DateTimeInserted
        {
            get;
            set;
        }

        public DateTime DateTimeModified
        {
            get;
            set;
        }
    }
}
