/*
 * Two email group values, a plain one and an Err variant.
 */
namespace RenriLor.Wrapper.Model
{
    public enum EmailGroupType
    {
        SAPB1CreditReturn,
        SAPB1CreditReturnErr
    }
}
