/*
 * Maps a customer row of tAPI_Customers, keyed by CardCode, with its name, address lines and
 * phone. There is no property for an Address2 column, so a mapper that matches columns to
 * properties skips such a column.
 */
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    /// <summary>
    /// Address3 holds the city, Address4 the state and Address5 the postcode.
    /// </summary>
    [Table("tAPI_Customers")]
    public class tAPI_Customers
    {
        [Key]
        [Column("CardCode")]
        public string CardCode { get; set; }

        [Column("Name")]
        public string Name { get; set; }

        [Column("Address1")]
        public string Address1 { get; set; }

        [Column("Address3")]
        public string Address3 { get; set; }

        [Column("Address4")]
        public string Address4 { get; set; }

        [Column("Address5")]
        public string Address5 { get; set; }

        [Column("Phone1")]
        public string Phone1 { get; set; }
    }
}
