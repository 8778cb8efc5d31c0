namespace RenriLor.Wrapper.Util.Print
{
    /// <summary>
    /// Sends the label's bytes as they are to a printer of this machine.
    /// </summary>
    public class RawPrinterService : IPrintService
    {
        public void PrintLabel(string printName, byte[] content)
        {
            Printers.Printer.Print(printName, content);
        }
    }
}
