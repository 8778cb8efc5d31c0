/*
 * Maps a carton type of tCartonDetails, keyed by Name, with its length, width, height and weight
 * as decimals and an integer Priority.
 */
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
    [Table("tCartonDetails")]
   public class tCartonDetails {
        [Key]
        [Column("Name")]
        public string Name { get; set; }

        [Column("Length")]
        public decimal Length { get; set; }

        [Column("Width")]
        public decimal Width { get; set; }

        [Column("Height")]
        public decimal Height { get; set; }

        [Column("Priority")]
        public int Priority { get; set; }

        [Column("Weight")]
        public decimal Weight { get; set; }

    }
}
