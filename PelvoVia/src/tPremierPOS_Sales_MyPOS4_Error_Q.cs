/*
 * Holds an error row keyed by the int ErrorID, with the message, codes, batch, invoice and memo
 * stored as text. SendEmail and BatchProcessed are nullable booleans, so a filter that tests for
 * false does not match rows where the value is null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_Sales_MyPOS4_Error_Q {
    [Key]
    public int ErrorID { get; set; }
    public string Message { get; set; }
    public DateTime? DateTimeInserted { get; set; }
    public string ErrorCode { get; set; }
    public string BatchNo { get; set; }
    public bool? SendEmail { get; set; }
    public string InvoiceNumber { get; set; }
    public string MainID { get; set; }
    public string Memo { get; set; }
    public string ErrorType { get; set; }
    public bool? BatchProcessed { get; set; }
  }
}
