/*
 * The values are set explicitly to 0 and 1, so default(ERPSystemType) is MYOBAdvanced.
 */
namespace PelvoVia
{
    public enum ERPSystemType
    {
        MYOBAdvanced = 0,
        MYOBARLive = 1
    }
}
