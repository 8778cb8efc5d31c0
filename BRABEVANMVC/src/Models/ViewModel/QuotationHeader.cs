/*
 * Carries one line of a printed order or quotation with the document's company and customer
 * details repeated on it, so a list of these forms one flat row set for the report; every row of
 * one document needs the same header values.
 */
namespace BRABEVAN.MVC.Models.ViewModel
{
    /// <summary>
    /// One printed line of an order or quotation report, with its header's company and customer.
    /// </summary>
    public class QuotationHeader
    {
        /// <summary>
        /// Number and date are strings, so the date reaches the report already in the form the
        /// filling code chose.
        /// </summary>
        public string QuotationNumber { get; set; }
        public string QuotationDate { get; set; }
        public string CompanyName { get; set; }
        public string CompanyRegNumber { get; set; }
        public string CompanyLogo { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyCity { get; set; }
        public string CompanyState { get; set; }
        public string CompanyPostalCode { get; set; }
        public string CompanyPhone { get; set; }
        public string CompanyFax { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerAddressLine1 { get; set; }
        public string CustomerAddressLine2 { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerPostalCode { get; set; }
        public string CustomerCountry { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerFax { get; set; }
        public string CustomerName { get; set; }
        public string FrightNote { get; set; }
        public string Declaration { get; set; }
        public string QuotationValidPeriod { get; set; }
        public string SigningAuthority { get; set; }
        public string Sign { get; set; }
        /// <summary>
        /// The fields from here on belong to the line itself rather than the header.
        /// </summary>
        public string ItemCode { get; set; }
        public string ItemDesc { get; set; }
        public string ItemImage { get; set; }
        public string ItemCharacter { get; set; }
        /// <summary>
        /// Qty counts whole units, while the price, tax and total fields below are doubles.
        /// </summary>
        public int Qty { get; set; }
        public double UnitePrice { get; set; }
        public double GST { get; set; }
        public double LineTotal { get; set; }
        public double ItemTotal { get; set; }
        public double GSTAmount { get; set; }
        public double Total { get; set; }
    }
}
