/*
 * Describes one service line of a sale: its line number and type, description, decimal amounts
 * with and without tax, tax basis, and job, tax code and account ids. ServiceSaleLineID is the
 * key. SaleLineID and SaleID are plain ints.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tServiceSaleLine
    {
        [Key]
        public int ServiceSaleLineID { set; get; }
        public int SaleLineID { set; get; }
        public int SaleID { set; get; }
        public int LineNumber { set; get; }
        public string LineTypeID { set; get; }
        public string Description { set; get; }
        public decimal TaxExclusiveAmount { set; get; }
        public decimal TaxInclusiveAmount { set; get; }
        public int JobID { set; get; }
        public int TaxCodeID { set; get; }
        public decimal TaxBasisAmount { set; get; }
        /// <summary>
        /// TaxBasisAmountIsInclusive is a string flag, not a bool.
        /// </summary>
        public string TaxBasisAmountIsInclusive { set; get; }
        public int AccountID { set; get; }
    }
}
