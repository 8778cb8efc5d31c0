/*
 * Flat row shape with one property per column and no behaviour of its own. Only ACCNO is marked as
 * key, so a row is found by that number alone. Numeric columns are int? or double?, so a database
 * NULL stays null instead of turning into 0, while text columns are plain strings. Columns such as
 * ISACTIVE, STOPCREDIT and FREIGHT_FREE are strings rather than bools, so code testing them must
 * match the stored text exactly.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tDR_ACCS
    {
        /// <summary>
        /// ACCNO is a non-nullable int, so a new instance holds 0 until a value is set.
        /// </summary>
        [Key]
        public int ACCNO { get; set; }
        public string NAME { get; set; }
        public string ADDRESS1 { get; set; }
        public string ADDRESS2 { get; set; }
        public string ADDRESS3 { get; set; }
        public string DELADDR1 { get; set; }
        public string DELADDR2 { get; set; }
        public string DELADDR3 { get; set; }
        public string DELADDR4 { get; set; }
        public string PHONE { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// CREDLIMIT, like the other double? columns, can be null; reading .Value without checking
        /// HasValue throws InvalidOperationException.
        /// </summary>
        public double? CREDLIMIT { get; set; }
        public int? ACCGROUP { get; set; }
        public int? SALESNO { get; set; }
        public double? LASTMONTH { get; set; }
        public double? LASTYEAR { get; set; }
        /// <summary>
        /// AGEDBAL0 to AGEDBAL3 are four separate double? values; adding them in C# gives null if
        /// any one is null, e.g. 10 + null is null, so a total must handle nulls itself.
        /// </summary>
        public double? AGEDBAL0 { get; set; }
        public double? AGEDBAL1 { get; set; }
        public double? AGEDBAL2 { get; set; }
        public double? AGEDBAL3 { get; set; }
        public int? CREDITSTATUS { get; set; }
        public int? DISCOUNTLEVEL { get; set; }
        /// <summary>
        /// OPENITEM is a string, so no set of allowed values is enforced by this type.
        /// </summary>
        public string OPENITEM { get; set; }
        public int? INVOICETYPE { get; set; }
        public string NOTES { get; set; }
        public double? MONTHVAL { get; set; }
        public double? YEARVAL { get; set; }
        /// <summary>
        /// STARTDATE, LAST_UPDATED and LastOrderDate are DateTime? and may be null, so each needs a
        /// HasValue check before use.
        /// </summary>
        public System.DateTime? STARTDATE { get; set; }
        public string SORTCODE { get; set; }
        public string BANK { get; set; }
        public string BANK_ACCOUNT { get; set; }
        public string BANK_ACC_NAME { get; set; }
        public string BSBNO { get; set; }
        public string D_DEBIT_FAX { get; set; }
        public string D_DEBIT_PRINT { get; set; }
        public string D_DEBIT_EMAIL { get; set; }
        public int? PAY_TYPE { get; set; }
        public string BRANCH { get; set; }
        public string DRAWER { get; set; }
        public int? TAXSTATUS { get; set; }
        public int? PRICENO { get; set; }
        public string AUTOBILLCODE { get; set; }
        public string ALPHACODE { get; set; }
        public int? HEAD_ACCNO { get; set; }
        public string PASS_WORD { get; set; }
        public int? CURRENCYNO { get; set; }
        public string ALERT { get; set; }
        public string STATEMENT { get; set; }
        public int? INVFILENO { get; set; }
        public double? PROMPTPAY_PC { get; set; }
        public double? PROMPTPAY_AMT { get; set; }
        public string ISACTIVE { get; set; }
        public string BAD_CHEQUE { get; set; }
        public int? BRANCHNO { get; set; }
        public System.DateTime? LAST_UPDATED { get; set; }
        public string TAXREG { get; set; }
        public string STOPCREDIT { get; set; }
        /// <summary>
        /// DELADDR5 and DELADDR6 sit apart from DELADDR1 to DELADDR4, as ADDRESS4 sits apart from
        /// ADDRESS1 to ADDRESS3; the properties are matched by name, so their order here does not
        /// matter.
        /// </summary>
        public string DELADDR5 { get; set; }
        public string DELADDR6 { get; set; }
        public string POST_CODE { get; set; }
        public int? GLCONTROLACC { get; set; }
        public int? GLCONTROLSUBACC { get; set; }
        /// <summary>
        /// PRIOR_AGEDBAL0 to PRIOR_AGEDBAL3 and PRIOR_BALANCE pair one for one with the four
        /// AGEDBAL properties and BALANCE, with the same nullable type.
        /// </summary>
        public double? PRIOR_AGEDBAL0 { get; set; }
        public double? PRIOR_AGEDBAL1 { get; set; }
        public double? PRIOR_AGEDBAL2 { get; set; }
        public double? PRIOR_AGEDBAL3 { get; set; }
        public double? BALANCE { get; set; }
        public double? PRIOR_BALANCE { get; set; }
        public string ADDRESS4 { get; set; }
        public int? ACCGROUP2 { get; set; }
        public string FREIGHT_FREE { get; set; }
        public int? COURIER_DEPOT_SEQNO { get; set; }
        public string KEEPTRANSACTIONS { get; set; }
        public string NEED_ORDERNO { get; set; }
        public int? PRICEGROUP { get; set; }
        public string ALLOW_RESTRICTED_STOCK { get; set; }
        public string PRIVATE_ACC { get; set; }
        public string ISTEMPLATE { get; set; }
        public System.DateTime? LastOrderDate { get; set; }
        public double? LastOrderValue { get; set; }
        /// <summary>
        /// X_DAY1 to X_DAY7 are seven separate string properties; code that treats them as a set
        /// has to name each one.
        /// </summary>
        public string X_DAY1 { get; set; }
        public string X_DAY2 { get; set; }
        public string X_DAY3 { get; set; }
        public string X_DAY4 { get; set; }
        public string X_DAY5 { get; set; }
        public string X_DAY6 { get; set; }
        public string X_DAY7 { get; set; }
        public string VALBERO_CreditTerms { get; set; }
    }
}
