/*
 * Maps one label row per SSCCGuid. SSCC is not part of the key, so the same SSCC string can appear
 * on several rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4SSCCItemLabels
    {
        [Key]
        public Guid SSCCGuid { set; get; }
        public string SSCC { set; get; }
        public string ItemCode { set; get; }
        public string ItemDescription { set; get; }
        public string ItemBarcode { set; get; }
        /// <summary>
        /// QtyMult is a required decimal, while ExpDate and DateInserted may be null.
        /// </summary>
        public decimal QtyMult { set; get; }
        public string Available { set; get; }
        public string BatchSerial { set; get; }
        public DateTime? ExpDate { set; get; }
        public DateTime? DateInserted { set; get; }
        /// <summary>
        /// Processed2ERP is a string marker paired with the nullable DateProcessed2ERP.
        /// </summary>
        public string Processed2ERP { set; get; }
        public DateTime? DateProcessed2ERP { set; get; }
        /// <summary>
        /// Extra1 to Extra5 are plain strings with no set format.
        /// </summary>
        public string Extra1 { set; get; }
        public string Extra2 { set; get; }
        public string Extra3 { set; get; }
        public string Extra4 { set; get; }
        public string Extra5 { set; get; }
    }
}
