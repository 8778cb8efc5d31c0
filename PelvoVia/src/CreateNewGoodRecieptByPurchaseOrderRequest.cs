/*
 * Asks for a goods receipt built from one purchase order, naming the company and login.
 */
namespace PelvoVia
{
    public class CreateNewGoodRecieptByPurchaseOrderRequest
    {
        public string CompanyId { get; set; }
        public string Login { get; set; }
        public string PurchaseOrderNum { get; set; }
    }
}
