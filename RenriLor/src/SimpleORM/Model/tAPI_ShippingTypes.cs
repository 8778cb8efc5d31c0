/*
 * Maps a shipping type row of tAPI_ShippingTypes, keyed by AbsEntry, with its ShipVia and
 * Description.
 */
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    [Table("tAPI_ShippingTypes")]
    public class tAPI_ShippingTypes
    {
        [Key]
        [Column("AbsEntry")]
        public string AbsEntry { get; set; }

        [Column("ShipVia")]
        public string ShipVia { get; set; }

        [Column("Description")]
        public string Description { get; set; }
    }
}
