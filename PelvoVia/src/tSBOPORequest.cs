/*
 * Maps one request line per PORequestLineGUID, with item, quantities, warehouse, pick area, target
 * location, device and ERP references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBOPORequest
    {
        /// <summary>
        /// PORequestLineGUID is the key, so it tells rows apart. PORequestGUID repeats per line.
        /// </summary>
        public Guid PORequestGUID { set; get; }
        public int PORequestID { set; get; }
        public string ItemCode { set; get; }
        public string ItemDescription { set; get; }
        public decimal Qty { set; get; }
        /// <summary>
        /// Qty and OriginalQty are separate required decimals, so changing Qty leaves OriginalQty
        /// as it was. QtySupplied is also required.
        /// </summary>
        public decimal OriginalQty { set; get; }
        public string WhsCode { set; get; }
        public string PickArea { set; get; }
        /// <summary>
        /// PORequestToLoc is a string, whereas tSBOPORequestToLoc is keyed on an int, so linking
        /// them needs conversion.
        /// </summary>
        public string PORequestToLoc { set; get; }
        public string DeviceName { set; get; }
        /// <summary>
        /// DateSent2Host is required, while DateImported2ERP and DateDeleted are nullable.
        /// IsImported2ERP is a bool?, so it has three states.
        /// </summary>
        public DateTime DateSent2Host { set; get; }
        public DateTime? DateImported2ERP { set; get; }
        public bool? IsImported2ERP { set; get; }
        public string ERP_PONumber { set; get; }
        [Key]
        public Guid PORequestLineGUID { set; get; }
        public DateTime? DateDeleted { set; get; }
        public decimal QtySupplied { set; get; }
        public string ERP_IWGReceipt { set; get; }
    }
}
