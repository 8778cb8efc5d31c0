/*
 * Pairs each RunNo, the sole key and a string, with a RunName.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSales_Run_Nos
    {
        [Key]
        public string RunNo { set; get; }
        public string RunName { set; get; }
    }
}
