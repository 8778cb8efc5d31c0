/*
 * Keeps one decimal LatestNumber for each Company_ID, LatestNumberType and LatestNumberSubType
 * triple.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    public class tLatestNumbers
    {
        /// <summary>
        /// Column orders 1 to 3 fix the sequence of the three key parts; a repeated triple is a key
        /// clash.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string Company_ID { get; set; }

        [Key]
        [Column(Order = 2)]
        public string LatestNumberType { get; set; }

        [Key]
        [Column(Order = 3)]
        public string LatestNumberSubType { get; set; }
        public decimal LatestNumber { get; set; }
    }
}
