/*
 * Names a file to print and the computer and printer to use.
 */
namespace PelvoVia.DataTransfer
{
    public class PrintJobRequest
    {
        public string FilePath { get; set; }
        public string Computer { get; set; }
        public string Printer { get; set; }
    }
}
