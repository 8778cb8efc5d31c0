/*
 * Maps one payment line, keyed by its own ID, that applies an amount to a sale. SaleID is an int,
 * and SaleIDfromMYOB is a separate string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCustomerPaymentLine
    {
        [Key]
        public int CustomerPaymentLineID { get; set; }
        public int CustomerPaymentID { get; set; }
        public Int16 LineNumber { get; set; }
        public int SaleID { get; set; }
        public decimal AmountApplied { get; set; }
        public string IsDepositPayment { get; set; }
        public string SaleIDfromMYOB { get; set; }

    }

}
