/*
 * Request to complete a picked order: the header names company, pick id, status and user, and
 * BinOrders lists one PickedLineByBin per bin line with its quantities and batch or serial data.
 */
using System.Collections.Generic;

namespace PelvoVia
{
    public class CompletePickedOrderRequest
    {
        public string CompanyID { get; set; }
        public string PickedId { get; set; }
        public IList<PickedLineByBin> BinOrders { get; set; }
        public  int Status { get; set; }
        public string User { get; set; }
    }    
    public class PickedLineByBin
    {
        /// <summary>
        /// Both quantities are nullable, so a line can arrive with no quantity at all.
        /// </summary>
        public decimal? Qty { get; set; }
        public decimal? QtyAvailable { get; set; }
        public string BinCode { get; set; }
        public int BinAbs { get; set; }
        public string ItemCode { get; set; }
        public int PickEntry { get; set; }
        public string BatchTracked { get; set; }
        public string Batch { get; set; }
        public string SerialTracked { get; set; }
        public string Serial { get; set; }
    }
}
