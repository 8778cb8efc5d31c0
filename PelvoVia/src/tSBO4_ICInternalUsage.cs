/*
 * Maps one requested line of internal stock use, with item, quantity, warehouse, reference, cost
 * details and device name, plus its send and import progress.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4_ICInternalUsage
    {
        /// <summary>
        /// The line GUID is the key and the header GUID is not, so one header holds many rows.
        /// </summary>
        public Guid ICRequestHrdGUID { set; get; }
        [Key]
        public Guid ICRequestLineGUID { set; get; }
        /// <summary>
        /// ICRequestID is a required int repeated on every line beside the header GUID.
        /// </summary>
        public int ICRequestID { set; get; }
        public string ItemCode { set; get; }
        /// <summary>
        /// Qty is a required decimal, so each line carries a quantity.
        /// </summary>
        public decimal Qty { set; get; }
        public string ItemDescription { set; get; }
        public string WhsCode { set; get; }
        public string Reference { set; get; }
        public string CostCentre { set; get; }
        public string CostCode { set; get; }
        public string DeviceName { set; get; }
        public DateTime? DateInserted { set; get; }
        /// <summary>
        /// Sent2Host and IsImported2ERP are string markers, each paired with a nullable date.
        /// </summary>
        public string Sent2Host { set; get; }
        public DateTime? DateSent2Host { set; get; }
        public string IsImported2ERP { set; get; }
        public DateTime? DateImported2ERP { set; get; }
    }
}
