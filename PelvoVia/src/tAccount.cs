/*
 * Account row keyed by AccountID, with a parent account id, level, number and name, tax and
 * currency ids, classification and type codes, a cheque counter, reconciliation data and a set of
 * balance figures.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAccount
    {
        [Key]
        public int AccountID { get; set; }
        /// <summary>
        /// A non-nullable int, so an account with no parent still stores a number, 0 when unset.
        /// </summary>
        public int ParentAccountID { get; set; }
        /// <summary>
        /// IsInactive, IsReconciled and IsCreditBalance are strings, not bools.
        /// </summary>
        public string IsInactive { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public int TaxCodeID { get; set; }
        public int CurrencyID { get; set; }
        public int CurrencyExchangeAccountID { get; set; }
        public string AccountClassificationID { get; set; }
        public short AccountLevel { get; set; }
        public string AccountTypeID { get; set; }
        public int LastChequeNumber { get; set; }
        public string IsReconciled { get; set; }
        public Nullable<System.DateTime> LastReconciledDate { get; set; }
        /// <summary>
        /// Balances are doubles, so sums of them may show small binary rounding differences.
        /// </summary>
        public double StatementBalance { get; set; }
        public string IsCreditBalance { get; set; }
        public double OpeningAccountBalance { get; set; }
        public double CurrentAccountBalance { get; set; }
        public double PreLastYearActivity { get; set; }
        public double LastYearOpeningBalance { get; set; }
        public double ThisYearOpeningBalance { get; set; }
        public double PostThisYearActivity { get; set; }
    }
}
