/*
 * Holds scan and order statistics for one item in one bin over a string date range: quantity,
 * order and line counts, averages per order, line and hour, and a day count.
 */
namespace PelvoVia.DataTransfer
{
    public class ItemStatisticByBin
    {
        public string BinAbs { get; set; }
        public string BinCode { get; set; }
        public string ItemCode { get; set; }
        public decimal Qty { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public int OrderCount { get; set; }
        public int OrderLineCount { get; set; }
        public decimal AvgScanPerOrder { get; set; }
        public decimal AvgScanPerOrderLine { get; set; }
        public decimal AvgScanPerHour { get; set; }
        public int NoOfDays { get; set; }
    }
}
