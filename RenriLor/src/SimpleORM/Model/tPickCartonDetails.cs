using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    /// <summary>
    /// One carton of a pick, identified by PickID and CartonNumber together.
    /// </summary>
    [Table("tPickCartonDetails")]
    public class tPickCartonDetails
    {
        [Key]
        [Column("PickID")]
        public int PickID { get; set; }

        [Key]
        [Column("CartonNumber")]
        public int CartonNumber { get; set; }

        [Column("SSCCFullBarCode")]
        public string SSCCFullBarCode { get; set; }
    }
}
