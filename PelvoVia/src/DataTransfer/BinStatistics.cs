/*
 * Holds usage and scan statistics for one bin over a date range given as strings: quantity, order
 * and line counts, day count, and average scans per order, line and hour.
 */
namespace PelvoVia.DataTransfer
{
    public class BinStatistics
    {
        public string BinAbs { get; set; }
        public string BinCode { get; set; }
        public int BinUsage { get;  set; }
        public decimal Qty { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int OrderCount { get; set; }
        public int OrderLineCount { get; set; }
        public decimal AvgScanPerOrder { get; set; }
        public int NoOfDays { get; set; }
        public decimal AvgScanPerOrderLine { get; set; }
        public decimal AvgScanPerHour { get; set; }
    }
}
