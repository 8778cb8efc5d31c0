namespace BRABEVAN.MVC.Models.ViewModel
{
    /// <summary>
    /// One selected row of the ad hoc printing grid, parsed from AdhocPrintingView.GridDataItem.
    /// </summary>
    public class GridDataItem
    {
        public string GridItemNumber { get; set; }
        public string GridItemName { get; set; }
        public decimal GridQOH { get; set; }
        public decimal GridSell { get; set; }
    }
}
