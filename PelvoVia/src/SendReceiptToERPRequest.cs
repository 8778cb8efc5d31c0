/*
 * Request body naming a company, a login and a receipt number.
 */
namespace PelvoVia
{
    public class SendReceiptToERPRequest
    {
        public string CompanyId { get; set; }
        public string Login { get; set; }
        public string ReceiptNumber { get; set; }
    }
}
