/*
 * Represents one load list line that moves a quantity of an item from one warehouse and bin to
 * another. It also carries batch and serial data, an expiry date, a reference, status and
 * comments, the ERP processing flag and the insert, modify and process times.
 */
using System;

namespace PelvoVia.DataTransfer
{
    public class LoadListView
    {
        public int AbsEntry { get; set; }
        public string CompanyDatabaseGUID { get; set; }
        public string LoadListGUID { get; set; }
        public string LoadListNumber { get; set; }
        public int LineNum { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Qty is text, so callers must parse it before doing any arithmetic.
        /// </summary>
        public string Qty { get; set; }
        public string FromWhsCode { get; set; }
        public string ToWhsCode { get; set; }
        public string FromBin { get; set; }
        public string ToBin { get; set; }
        /// <summary>
        /// BatchTracked, SerialTracked and Processed2ERP are strings, not booleans.
        /// </summary>
        public string BatchTracked { get; set; }
        public string Batch { get; set; }
        public string SerialTracked { get; set; }
        public string Serial { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Reference { get; set; }
        public string Status { get; set; }
        public string EmailUserLogin { get; set; }
        public string Comments { get; set; }
        public string Processed2ERP { get; set; }
        public DateTime DateTimeProcessed2ERP { get; set; }
        public DateTime DateTimeInserted { get; set; }
        public DateTime DateTimeModified { get; set; }
    }
}
