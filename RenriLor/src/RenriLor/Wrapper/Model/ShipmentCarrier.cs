/*
 * Two-value carrier choice: StarTrack or a single catch-all member.
 */
namespace RenriLor.Wrapper.Model
{
    public enum ShipmentCarrier
    {
        STARTRACK,
        OTHERS
    }
}
