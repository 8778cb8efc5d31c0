namespace RenriLor.Wrapper.Model
{
    /// <summary>
    /// Only the type argument of CartonUnitTypeService's base; it has no members.
    /// </summary>
    public class CartonDetail
    {
    }
}
