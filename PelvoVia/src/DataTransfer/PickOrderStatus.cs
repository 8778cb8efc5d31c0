/*
 * PARK and ParkOrder share the value 2, so they compare equal.
 */
namespace PelvoVia.DataTransfer
{
    public enum PickOrderStatus
    {
        PARK = 2,
        ParkOrder = 2,
        Complete = 4
    }
}
