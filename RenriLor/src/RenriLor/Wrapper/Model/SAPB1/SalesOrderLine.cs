/*
 * Marks DocEntry and LineNum together as the RDR1 key.
 */
using System;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model.SAPB1
{
    [Table("RDR1")]
    public class SalesOrderLine
    {
        [Key]
        public Int32 DocEntry { get; set; }

        [Key]
        public Int32 LineNum { get; set; }

    }
}
