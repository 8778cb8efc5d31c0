/*
 * Maps one stats entry per int Entry key, recording a PickerID against a PickID with in and out
 * times and statuses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBO4PickerStats
    {
        [Key]
        public int Entry { set; get; }
        public string PickID { set; get; }
        public string PickerID { set; get; }
        /// <summary>
        /// Time_IN and Time_OUT are both required DateTimes.
        /// </summary>
        public DateTime Time_IN { set; get; }
        public DateTime Time_OUT { set; get; }
        public string Status_IN { set; get; }
        public string Status_OUT { set; get; }
        /// <summary>
        /// The counters are nullable decimals, so a count that was not recorded is null rather than
        /// zero.
        /// </summary>
        public decimal? Items { set; get; }
        public decimal? Scans { set; get; }
        public decimal? BinScans { set; get; }
        public decimal? ItemScans { set; get; }
        public decimal? WrongScans { set; get; }
        public decimal? OverScans { set; get; }
    }
}
