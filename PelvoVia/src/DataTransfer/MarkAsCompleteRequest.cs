/*
 * Names, by company GUID and pick ID, the pick to mark complete.
 */
namespace PelvoVia.DataTransfer
{
    public class MarkAsCompleteRequest
    {
        public string CompanyGuid { get; set; }
        public string PickId { get; set; }
    }
}
