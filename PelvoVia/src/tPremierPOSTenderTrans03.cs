/*
 * Entity row with the same key and fields as tPremierPOSTenderTran, keyed on SaleID and then
 * TenderID, but with all non-key values non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tPremierPOSTenderTrans03
    {
        [Key, Column(Order = 0)]
        public int      SaleID                   { get; set; }
        [Key, Column(Order = 1)]
        public int      TenderID                 { get; set; }
        /// <summary>
        /// A new object starts with zero amounts and the default date until they are set.
        /// </summary>
        public double   TenderAmount             { get; set; }
        public DateTime  TransDate                { get; set; }
        public int      UserID                   { get; set; }
        public int      TILL                     { get; set; }
        public double   ActualTendered           { get; set; }

    }
}
