/*
 * Carries a company GUID and a pick ID, plus the new consignment and ship-via code to assign to
 * that pick.
 */
namespace PelvoVia.DataTransfer
{
    public class AssignmentConsignmentRequest
    {
        public string CompanyGuid { get; set; }
        public string PickId { get; set; }
        public string NewConsignment { get; set; }
        public string NewShipViaCode { get; set; }
    }
}
