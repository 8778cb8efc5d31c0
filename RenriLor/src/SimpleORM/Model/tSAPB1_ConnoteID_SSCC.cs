/*
 * Row shape of the tSAPB1_ConnoteID_SSCC table, with each property tied to its column by a Column
 * attribute.
 */
using System;
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    [Table("tSAPB1_ConnoteID_SSCC")]
    public class tSAPB1_ConnoteID_SSCC
    {
        [Column("ConnoteID")]
        public string ConnoteID { get; set; }
        [Column("LatestNumber")]
        public decimal LatestNumber { get; set; }
        [Column("SSCCFullBarcode")]
        public string SSCCFullBarcode { get; set; }
        [Column("SalesOrderNumber")]
        public decimal SalesOrderNumber { get; set; }
        [Column("SAPB1_TrnspCode")]
        public int SAPB1_TrnspCode { get; set; }
        /// <summary>
        /// DateInserted and DateProcessed2TollFile are nullable so they can be empty, while the
        /// Processed2TollFile flag is a non-nullable bool.
        /// </summary>
        [Column("DateInserted")]
        public Nullable<DateTime> DateInserted { get; set; }
        [Column("Processed2TollFile")]
        public Boolean Processed2TollFile { get; set; }
        [Column("DateProcessed2TollFile")]
        public Nullable<DateTime> DateProcessed2TollFile { get; set; }
        [Column("CardCode")]
        public string CardCode { get; set; }
    }
}
