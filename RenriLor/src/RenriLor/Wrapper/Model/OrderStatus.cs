/*
 * Three single-letter order states plus an ALL member.
 */
namespace RenriLor.Wrapper.Model
{
    public enum OrderStatus
    {
         O,
         P,
         C,
         ALL
    }
}
