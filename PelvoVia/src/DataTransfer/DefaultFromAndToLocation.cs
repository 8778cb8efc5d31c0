/*
 * Holds the code and name of a default source location and of a default destination location.
 */
namespace PelvoVia.DataTransfer
{
    public class DefaultFromAndToLocation
    {
        public string FromCode { get; set; }
        public string FromName { get; set; }
        public string ToCode { get; set; }
        public string ToName { get; set; }
    }
}
