namespace BRABEVAN.MVC.Report
{
    /// <summary>
    /// Typed Crystal report of a stock take's counted lines against the quantity on hand.
    /// </summary>
    public class MobilePlusStocktakeVariance : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
