/*
 * Declares a load list type that has no members.
 */
namespace PelvoVia.DataTransfer
{
    public class LoadList
    {
        
    }
}
