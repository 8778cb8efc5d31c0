/*
 * Sends raw label bytes to a printer identified by name.
 */
namespace RenriLor.Wrapper.Util
{
    public interface IPrintService
    {
        void PrintLabel(string printName, byte[] content);
    }
}
