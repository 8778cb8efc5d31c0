/*
 * Names the company, pick and document number to mark as pack-parked.
 */
namespace PelvoVia.DataTransfer
{
    public class MarkAsPackParkedRequest
    {
        public string CompanyGuid { get; set; }
        public string PickId { get; set; }
        public string DocNum { get; set; }
    }
}
