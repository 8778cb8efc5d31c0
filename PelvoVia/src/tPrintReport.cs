/*
 * Holds a report job keyed by PrintJobNumber, with two text criteria and an insert time. The
 * Printed flag and DatePrinted are both nullable, and this class does not keep them in step.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPrintReport {
    [Key]
    public int PrintJobNumber { get; set; }
    public string ReportName { get; set; }
    public string Criteria1 { get; set; }
    public string Criteria2 { get; set; }
    public DateTime? DateInserted { get; set; }
    public bool? Printed { get; set; }
    public DateTime? DatePrinted { get; set; }
    public int? LabelCount { get; set; }
  }
}
