using CrystalDecisions.CrystalReports.Engine;

namespace BRABEVAN.MVC.Report
{
    /// <summary>
    /// The typed report of OrderReport.rpt (an order or quotation and its lines).
    /// </summary>
    public class OrderReport : ReportClass
    {
    }
}
