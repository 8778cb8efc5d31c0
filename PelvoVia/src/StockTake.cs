/*
 * Holds a stock take's document entry, date, list of sections and selected id.
 */
using System;
using System.Collections.Generic;

namespace PelvoVia
{
    public class StockTake : DataAccessObject
    {
        public IList<string> Sections { get; set; }

        public string SelectedId { get; set; }

        public DateTime Date { get; set; }

        public int DocEntry { get; set; }
    }
}
