/*
 * Maps ORDR to two integers, exposing the DocNum column as SalesOrderNumber.
 */
using System;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model.SAPB1
{
    [Table("ORDR")]
    public class SalesOrder
    {
        [DataBaseGenerated]
        public Int32 DocEntry { get; set; }

        [Column("DocNum")]
        public Int32 SalesOrderNumber { get; set; }
    }
}
