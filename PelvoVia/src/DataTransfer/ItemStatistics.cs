/*
 * Records one picked line: pick header GUID, pick ID and entry, stock code and description,
 * document and decimal line number, ordered, picked and stocked-out quantities, pick date and
 * operator.
 */
using System;

namespace PelvoVia.DataTransfer
{
    public class ItemStatistics
    {
        public Guid PickHeaderGUID { get; set; }
        public long PickId { get; set; }
        public int PickEntry { get; set; }
        public string StockCode { get; set; }
        public string Description { get; set; }
        public string DocNum { get; set; }
        public decimal LineNum { get; set; }
        public decimal OrdQtty { get; set; }
        public decimal PickQtty { get; set; }
        public decimal StockOutQtty { get; set; }
        public DateTime PickDate { get; set; }
        public string OperatorId { get; set; }
    }
}
