using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Same fields as tPremierPOSTenderTran, but none are nullable, so missing values cannot be
    /// represented.
    /// </summary>
    public class tPremierPOSTenderTrans03
    {
        [Key]
        public int      SaleID                   { get; set; }
        public int      TenderID                 { get; set; }
        public double   TenderAmount             { get; set; }
        public DateTime  TransDate                { get; set; }
        public int      UserID                   { get; set; }
        public int      TILL                     { get; set; }
        public double   ActualTendered           { get; set; }

    }
}
