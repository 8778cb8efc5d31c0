/*
 * Declares an ODLN-mapped type that has no properties at all.
 */
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model.SAPB1
{
    [Table("ODLN")]
    public class DeliveryDocketOrder
    {
    }
}
