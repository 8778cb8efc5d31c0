/*
 * Header row keyed by AcquitalID and tied to a purchase by PurchaseID, with order total,
 * calculated invoice cost, optional landed cost, exchange rates, supplier invoice and GST amounts,
 * costing figures, commit and receive dates and string flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAcquitalHeader
    {
        [Key]
        public int AcquitalID { get; set; }
        public int PurchaseID { get; set; }
        public string MYOBPurchaseNumber { get; set; }
        /// <summary>
        /// Amounts and rates are doubles; LandedCost, InvoiceExchangeRate and AUDInternalCosts are
        /// nullable, and the rest are required and default to 0.
        /// </summary>
        public double MYOBOrderTotal { get; set; }
        public double CalculatedInvoiceCost { get; set; }
        public Nullable<double> LandedCost { get; set; }
        public System.DateTime DateCommitted { get; set; }
        public double ActualExchangeRate { get; set; }
        public Nullable<double> InvoiceExchangeRate { get; set; }
        public double SuppInvAmt { get; set; }
        public double InternalCosting { get; set; }
        public double SuppGSTAmt { get; set; }
        public double TotalChargesGSTAmt { get; set; }
        public double CalculatedExchangeRate { get; set; }
        public double LandedUnitCostFactor { get; set; }
        public System.DateTime DateReceived { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string Consolidation { get; set; }
        public string OverseasSupplier { get; set; }
        public Nullable<int> MultipleAcquitalID { get; set; }
        public Nullable<double> AUDInternalCosts { get; set; }
    }
}
