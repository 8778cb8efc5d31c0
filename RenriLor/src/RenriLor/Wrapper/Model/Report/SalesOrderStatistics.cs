/*
 * Records one sales order's location and whether it is picked.
 */
namespace RenriLor.Wrapper.Model.Report
{
    public class SalesOrderStatistics
    {
        public int SalesOrder { get; set; }
        public string Location { get; set; }
        public bool IsPicked { get; set; }
    }
}
