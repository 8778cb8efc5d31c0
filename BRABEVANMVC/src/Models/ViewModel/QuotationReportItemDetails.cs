/*
 * Carries a single product-details string for a quotation report line.
 */
using System.Web;

namespace BRABEVAN.MVC.Models.ViewModel
{
    public class QuotationReportItemDetails
    {
        public string ProductDetails { get; set; }
    }
}
