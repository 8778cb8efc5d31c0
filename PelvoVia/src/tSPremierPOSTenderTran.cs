/*
 * Maps one tender per SaleID and TenderID pair. TenderAmount and ActualTendered are separate
 * doubles, and TransDate, UserID and TILL are required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSPremierPOSTenderTran
    {
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int TenderID { set; get; }
        public double TenderAmount { set; get; }
        public DateTime TransDate { set; get; }
        public int UserID { set; get; }
        public int TILL { set; get; }
        public double ActualTendered { set; get; }
    }
}
