/*
 * Logs one stock movement per Seqno, the key: its dates, type, item, quantity, warehouse and bin,
 * operator, transfer direction, and the bin's on-hand before and after.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStock_Movements
    {
        [Key]
        public int Seqno { set; get; }
        /// <summary>
        /// PostDate is required, while TransDate may be null.
        /// </summary>
        public DateTime PostDate { set; get; }
        public DateTime? TransDate { set; get; }
        public string TransType { set; get; }
        public string ItemCode { set; get; }
        public double? Quantity { set; get; }
        public string WhsCode { set; get; }
        public int? BinAbs { set; get; }
        public string OperatorID { set; get; }
        public string TransferDirection { set; get; }
        /// <summary>
        /// The before and after quantities are both double?, so either can be missing.
        /// </summary>
        public double? BinQtyonHandBefore { set; get; }
        public double? BinQtyonHandAfter { set; get; }
        public Guid SM_GUID { set; get; }
        public string Extra3 { set; get; }
        public string DocNumber { set; get; }
    }
}
