/*
 * Entity row for one delivery record, keyed by Del_GUID, with account, stock code, released and
 * delivered quantities, amount paid, order and line references and two URL strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPOD_Delivery
    {
        [Key]
        public Guid     Del_GUID         { get; set; }
        public string   DeliveryID       { get; set; }
        /// <summary>
        /// Date is the only non-nullable value besides the key, so each row carries a date.
        /// </summary>
        public DateTime Date             { get; set; }
        public string   ACCNO            { get; set; }
        public string   STOCKCODE        { get; set; }
        public double?  RelQtty          { get; set; }
        public double?  DelQtty          { get; set; }
        public int?     PickStatus       { get; set; }
        public double?  AmtPaid          { get; set; }
        public string   OrderNo          { get; set; }
        public string   LineID           { get; set; }
        public int?     Notes            { get; set; }
        public string   URLSig           { get; set; }
        public string   URLPic           { get; set; }
    }
}
