// Stand-in for the label printers (devices) and the PrintNode cloud print service (an outside
// server): a print writes the content to a file in run/printed/<printer>/ (relative to the
// server's folder).
using System;
using System.IO;

namespace Printers
{
    public static class Printer
    {
        public static void Print(string printerName, byte[] content)
        {
            string folder = Path.Combine("../../run/printed", printerName ?? "default");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".prn"), content);
        }
    }

    public class PrintNodeClient
    {
        public PrintNodeClient(string baseAddress, string apiKey) { }

        public void SubmitPrintJob(string printerName, byte[] content)
        {
            Printer.Print(printerName, content);
        }
    }
}
