// Stand-in for the StarTrack (carrier) eServices web service, an outside server: it gives each
// carton of a consignment an article id and returns the carton's label as text.
using System.Text;

namespace StarTrack
{
    public class StarTrackWebService
    {
        public string CreateArticle(string consignmentNumber, string cartonNo)
        {
            return consignmentNumber + cartonNo.PadLeft(5, '0');
        }

        public byte[] GetLabel(string consignmentNumber, string articleId, string serviceCode, string details)
        {
            return Encoding.UTF8.GetBytes("STARTRACK " + serviceCode + "\nConsignment: " + consignmentNumber + "\nArticle: " + articleId + "\n" + details + "\n");
        }
    }
}
