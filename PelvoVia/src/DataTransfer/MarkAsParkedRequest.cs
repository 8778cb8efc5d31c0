/*
 * Names, by company GUID and pick ID, the pick to mark parked.
 */
namespace PelvoVia.DataTransfer
{
    public class MarkAsParkedRequest
    {
        public string CompanyGuid { get; set; }
        public string PickId { get; set; }
    }
}
