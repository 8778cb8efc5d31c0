namespace RenriLor.Wrapper.Util.Print
{
    /// <summary>
    /// Sends the label to a printer through the PrintNode cloud service.
    /// </summary>
    public class PrintNodeService : IPrintService
    {
        private readonly Printers.PrintNodeClient _client;

        public PrintNodeService(string baseAddress, string apiKey, string connectionString)
        {
            _client = new Printers.PrintNodeClient(baseAddress, apiKey);
        }

        public void PrintLabel(string printName, byte[] content)
        {
            _client.SubmitPrintJob(printName, content);
        }
    }
}
