/*
 * Maps one serial or batch scan per ScanID GUID, with its document, section, item, bin, quantity,
 * weight, type and user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4_SnB
    {
        [Key]
        public Guid ScanID { set; get; }
        public string DocID { set; get; }
        public string SectionID { set; get; }
        public string ItemCode { set; get; }
        public string Batch { set; get; }
        /// <summary>
        /// BatchTracked and SerialTracked are strings stored beside Batch and Serial. Expiry may be
        /// null.
        /// </summary>
        public string BatchTracked { set; get; }
        public DateTime? Expiry { set; get; }
        public string Serial { set; get; }
        public string SerialTracked { set; get; }
        /// <summary>
        /// BinAbs and UserID are strings here, unlike the int BinAbs in tSBO4Stocktake.
        /// </summary>
        public string BinAbs { set; get; }
        public decimal Qty { set; get; }
        public string Imported { set; get; }
        public string Type { set; get; }
        public string UserID { set; get; }
        public decimal Weight { set; get; }
    }
}
