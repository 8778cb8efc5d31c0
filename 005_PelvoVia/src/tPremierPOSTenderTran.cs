using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID alone. TenderID is not part of the key.
    /// </summary>
    public class tPremierPOSTenderTran
    {
        [Key]
        public int      SaleID                   { get; set; }
        public int      TenderID                 { get; set; }
        public double?  TenderAmount             { get; set; }
        public DateTime? TransDate                { get; set; }
        public int?     UserID                   { get; set; }
        public int?     TILL                     { get; set; }
        /// <summary>
        /// Held apart from TenderAmount, and both are nullable.
        /// </summary>
        public double?  ActualTendered           { get; set; }

    }
}
