/*
 * Names a company and a manifest to send over FTP.
 */
namespace PelvoVia.DataTransfer
{
    public class SendAllToFTPByNameRequest
    {
        public string CompanyGuid { get; set; }
        public string ManifestName { get; set; }
    }
}
