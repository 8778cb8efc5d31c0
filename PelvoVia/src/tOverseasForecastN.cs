/*
 * Entity row of forecast figures for one item, keyed by itemid alone, with YearMonth and
 * ItemNumber as plain text fields.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tOverseasForecastN
    {
        public string YearMonth       { get; set; }
        public string ItemNumber      { get; set; }
        /// <summary>
        /// Only itemid is the key, so one item has one row here whatever its YearMonth.
        /// </summary>
        [Key]
        public int    itemid          { get; set; }
        public decimal LastCost       { get; set; }
        public decimal OpenQOH        { get; set; }
        public decimal QOO            { get; set; }
        public decimal BuildRate      { get; set; }
        public decimal BuildNo        { get; set; }
        public int    WeeksStock      { get; set; }
        public decimal QtyLeft        { get; set; }
        public int    ProdDaysperMonth{ get; set; }
        public int    ProdDaysperWeek { get; set; }
    }
}
