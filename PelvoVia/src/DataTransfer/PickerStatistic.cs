/*
 * Holds one picker's performance figures: time in, scan totals split into bin, item, wrong and
 * over scans, scans per minute, miss percentage, pick counts by state, a completion ratio and the
 * last pick date.
 */
using System;

namespace PelvoVia.DataTransfer
{
    public class PickerStatistic
    {
        public string Name { get; set; }
        public string PickerID { get; set; }
        public int TotalTimeIN { get; set; }
        public decimal TotalScans { get; set; }
        public decimal TotalBinScans { get; set; }
        public decimal TotalItemScans { get; set; }
        public decimal TotalWrongScans { get; set; }
        public decimal TotalOverScans { get; set; }
        public decimal ScansPerMin { get; set; }
        public decimal MissPrcnt { get; set; }
        public int NoPicks { get; set; }
        public int NoPicksParked { get; set; }
        public int NoPicksCompleted { get; set; }
        /// <summary>
        /// PickCompleteRatio is a double, while the other rates are decimal.
        /// </summary>
        public double PickCompleteRatio { get; set; }
        public DateTime LastPickDate { get; set; }

        /// <summary>
        /// Writes every property as a name: value pair in one string. The decimals and the date are
        /// formatted with the current culture, because string interpolation uses it.
        /// </summary>
        public override string ToString()
        {
            return $"Name: {Name}, PickerID: {PickerID}, TotalTimeIN: {TotalTimeIN}, TotalScans: {TotalScans}, TotalBinScans: {TotalBinScans}, TotalItemScans: {TotalItemScans}, TotalWrongScans: {TotalWrongScans}, TotalOverScans: {TotalOverScans}, ScansPerMin: {ScansPerMin}, MissPrcnt: {MissPrcnt}, NoPicks: {NoPicks}, NoPicksParked: {NoPicksParked}, NoPicksCompleted: {NoPicksCompleted}, PickCompleteRatio: {PickCompleteRatio}, LastPickDate: {LastPickDate}";
        }
    }
}
