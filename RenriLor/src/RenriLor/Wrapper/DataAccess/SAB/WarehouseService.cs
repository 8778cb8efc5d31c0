/*
 * Declares WarehouseService with no members and no base class.
 */
namespace RenriLor.Wrapper.DataAccess.SAB
{
   public class WarehouseService
    {
    }
}
