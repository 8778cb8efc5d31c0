/*
 * Holds report rows that compare scheduled quantities and dates against despatched quantities for
 * an order. All six dates and both quantities are non-nullable.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tIFOTReportTable
{

    public System.DateTime IFOTReportDate { get; set; }

    public System.DateTime ScheduleOrigDueDate { get; set; }

    public System.DateTime ScheduleDateUpdated { get; set; }

    public System.DateTime ScheduleDate { get; set; }

    public System.DateTime ScheduleOrderDate { get; set; }

    public System.DateTime ScheduleDueDate { get; set; }

    /// <summary>
    /// The key is DespatchItemNumber alone, so the mapping treats each item number as identifying
    /// exactly one row.
    /// </summary>
    [Key]
    public string DespatchItemNumber { get; set; }

    public string DespatchBarcode { get; set; }

    public string DespatchOrderNo { get; set; }

    public int ScheduleQty { get; set; }

    public int DespatchQty { get; set; }

}

}
