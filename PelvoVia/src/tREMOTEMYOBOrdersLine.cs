using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tREMOTEMYOBOrdersLine {
    /// <summary>
    /// The key is the header Guid and line_id, so each line of the same order has its own key.
    /// </summary>
    [Key, Column(Order = 0)]
    public Guid OrderHeaderGUID { get; set; }
    [Key, Column(Order = 1)]
    public int line_id { get; set; }
    public int Order_id { get; set; }
    public string supplier_id { get; set; }
    public string Stock_id { get; set; }
    public string supcode { get; set; }
    /// <summary>
    /// cost_ex is required while cost_inc and quantity may be null.
    /// </summary>
    public decimal cost_ex { get; set; }
    public decimal? cost_inc { get; set; }
    public string goods_tax { get; set; }
    public decimal? quantity { get; set; }
    public short? status { get; set; }
    public int? goods_id { get; set; }
    public string unitof_measure { get; set; }
    public string Sent2Host { get; set; }
    public DateTime? Sent2HostDateTime { get; set; }
  }
}
