/*
 * Picks the printing backend from a system parameter read through SystemParamService on the given
 * connection string. It returns a RawPrinterService unless the flag is set. Otherwise it reads a
 * base address and a key from two more parameters and passes both, with the connection string,
 * into a PrintNodeService.
 */
using System;
using RenriLor.Wrapper.Util;
using RenriLor.Wrapper.Util.Print;
using RenriLor.Wrapper.DataAccess;

namespace RenriLor.Wrapper.Factory
{
    public class PrinterServiceFactory
    {
        public static IPrintService ObtainPrinterService(String connectionString)
        {
            var service = new SystemParamService(connectionString);

            var usePrintNode = service.ReadWithCreating("SBO4LabelPrintUsingPrintNode", "*");

            // Only an empty or null value, or the exact text False, selects raw printing. The
            // comparison is case-sensitive, so any other text, such as false or True, takes the
            // PrintNode branch.
            if (String.IsNullOrEmpty(usePrintNode) || usePrintNode == "False")
            {
                return new RawPrinterService();
            }
            else
            {
                var printNodeBaseAddress = service.Read("API_PrintNode_BaseAddress", "*");
                var printNodeApiKey = service.Read("API_PrintNode_Key", "*");

                return new PrintNodeService(printNodeBaseAddress, printNodeApiKey, connectionString);
            }
        }
    }
}
