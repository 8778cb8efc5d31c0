using CrystalDecisions.CrystalReports.Engine;

namespace BRABEVAN.MVC.Report
{
    /// <summary>
    /// The typed report of crDespatchDocket.rpt (an order's despatch docket).
    /// </summary>
    public class crDespatchDocket : ReportClass
    {
    }
}
