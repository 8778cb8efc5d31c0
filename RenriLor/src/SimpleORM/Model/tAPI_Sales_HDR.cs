/*
 * Maps a sales order header of tAPI_Sales_HDR, keyed by DocEntry, with DocNum and the customer's
 * CardCode.
 */
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    [Table("tAPI_Sales_HDR")]
    public class tAPI_Sales_HDR
    {
        [Key]
        [Column("DocEntry")]
        public string DocEntry { get; set; }

        [Column("DocNum")]
        public string DocNum { get; set; }

        [Column("CardCode")]
        public string CardCode { get; set; }
    }
}
