/*
 * Maps a warehouse row of tAPI_Warehouses, keyed by WHCode, with its name, street address, country
 * and phone. Every column is held as a string, so no number or date conversion is needed when rows
 * are read.
 */
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    [Table("tAPI_Warehouses")]
    public class tAPI_Warehouses
    {
        [Key]
        [Column("WHCode")]
        public string WHCode { get; set; }

        [Column("WHName")]
        public string WHName { get; set; }

        [Column("Street")]
        public string Street { get; set; }

        [Column("City")]
        public string City { get; set; }

        [Column("State")]
        public string State { get; set; }

        [Column("PostCode")]
        public string PostCode { get; set; }

        [Column("Country")]
        public string Country { get; set; }

        [Column("Phone")]
        public string Phone { get; set; }
    }
}
