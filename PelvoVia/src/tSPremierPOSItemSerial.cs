/*
 * Maps up to two serial numbers for a sale line, keyed by SaleID and SaleLineID, so each line
 * holds at most one row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSPremierPOSItemSerial
    {
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        [Key, Column(Order = 1)]
        public int SaleLineID { set; get; }
        public string SerialNumber1 { set; get; }
        public string SerialNumber2 { set; get; }
    }
}
