/*
 * Entity row of one tender of a sale, with optional amount, date, user, till and actual tendered
 * values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID and TenderID, one row per tender of a sale.
    /// </summary>
    public class tPremierPOSTenderTran
    {
        [Key, Column(Order = 0)]
        public int      SaleID                   { get; set; }
        [Key, Column(Order = 1)]
        public int      TenderID                 { get; set; }
        /// <summary>
        /// Every non-key field is nullable here, unlike tPremierPOSTenderTrans03, where the same
        /// fields must hold values.
        /// </summary>
        public double?  TenderAmount             { get; set; }
        public DateTime? TransDate                { get; set; }
        public int?     UserID                   { get; set; }
        public int?     TILL                     { get; set; }
        public double?  ActualTendered           { get; set; }

    }
}
