/*
 * Maps one stocktake scan per ScanID GUID. DocEntry and LineNum are plain columns, not key parts,
 * so repeated scans of the same line are separate rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4Stocktake
    {
        [Key]
        public Guid ScanID { set; get; }
        public int DocEntry { set; get; }
        public int LineNum { set; get; }
        public string SectionID { set; get; }
        public string ItemCode { set; get; }
        public string Description { set; get; }
        public string Freeze { set; get; }
        /// <summary>
        /// CountQty may be null, while QOH and CountWeight are required decimals.
        /// </summary>
        public decimal? CountQty { set; get; }
        public decimal QOH { set; get; }
        public string WhsCode { set; get; }
        public DateTime? CountDate { set; get; }
        /// <summary>
        /// BinAbs is a required int here but a string in tSBO4_SnB.
        /// </summary>
        public int BinAbs { set; get; }
        public int? UserID { set; get; }
        public string BatchNo { set; get; }
        public string SerialNo { set; get; }
        public DateTime? Expiry { set; get; }
        /// <summary>
        /// Processed2ERP is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public bool? Processed2ERP { set; get; }
        public DateTime? Processed2ERPDateTime { set; get; }
        public decimal CountWeight { set; get; }
    }
}
