/*
 * Carries new carton dimensions and weight as decimals, keyed by consignment number, integer pick
 * ID, company GUID and ship-via code.
 */
namespace PelvoVia.DataTransfer
{
    public class CartonDetailUpdateRequest
    {
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public decimal Weight { get; set; }
        public string ConsignmentNo { get; set; }
        public int PickId { get; set; }
        public string CompanyGuid { get; set; }
        public string ShipViaCode { get; set; }
    }
}
