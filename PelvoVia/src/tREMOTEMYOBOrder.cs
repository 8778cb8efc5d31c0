/*
 * Describes an order header keyed by OrderHeaderGUID. tREMOTEMYOBOrdersLine rows use that same
 * Guid as the first part of their composite key. Order_id is an int and New_order_id is a string.
 * Sent2Host is text, paired with a nullable Sent2HostDateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tREMOTEMYOBOrder {
    [Key]
    public Guid OrderHeaderGUID { get; set; }
    public int Order_id { get; set; }
    public string revision { get; set; }
    /// <summary>
    /// order_date and due_date are non-nullable, so if left unset they save as DateTime.MinValue.
    /// </summary>
    public DateTime order_date { get; set; }
    public DateTime due_date { get; set; }
    public string staff_id { get; set; }
    public string supplier_id { get; set; }
    public string order_suffix { get; set; }
    public string comments { get; set; }
    /// <summary>
    /// archive is a nullable bool, so null and false are distinct states.
    /// </summary>
    public bool? archive { get; set; }
    public string order_type { get; set; }
    public string New_order_id { get; set; }
    public string Sent2Host { get; set; }
    public DateTime? Sent2HostDateTime { get; set; }
    public Guid? PDAOrderHeaderGUID { get; set; }
  }
}
