/*
 * Names one carrier service by display name, code and numeric id, with no validation.
 */
namespace PelvoVia
{
    public class CarrierService
    {
        public string ServiceName { get; set; }
        public string ServiceCode { get; set; }
        public int ServiceId { get; set; }
    }
}
