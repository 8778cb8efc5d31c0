/*
 * Maps a pick header row of tPickHeader, keyed by PickHeaderGUID, with the pick's ids, owner,
 * dates, status and order details; PickID and OwnerCode are 64-bit integers.
 */
using System;
using SimpleORM.Annotation;

namespace SimpleORM.Model
{
   [Table("tPickHeader")]
   public class tPickHeader {
        /// <summary>
        /// When rows are read through DBUtil.ConvertDataTableToModel, a string value in this column
        /// is turned into a Guid with Guid.Parse, which throws on text that is not a Guid.
        /// </summary>
        [Key]
        [Column("PickHeaderGUID")]
        public Guid PickHeaderGUID { get; set; }

        [Column("PickID")]
        public Int64 PickID { get; set; }

        [Column("OwnerCode")]
        public Int64 OwnerCode { get; set; }

        [Column("PickDate")]
        public DateTime PickDate { get; set; }

        [Column("ReqDate")]
        public DateTime ReqDate { get; set; }

        [Column("OwnerName")]
        public string OwnerName { get; set; }

        [Column("Comments")]
        public string Comments { get; set; }

        [Column("OperatorID")]
        public string OperatorID { get; set; }

        [Column("TimeInserted")]
        public DateTime TimeInserted { get; set; }

        [Column("TimeRetrieved")]
        public DateTime TimeRetrieved { get; set; }

        [Column("PickStatus")]
        public string PickStatus { get; set; }

        [Column("CustomerCodes4ThisPick")]
        public string CustomerCodes4ThisPick { get; set; }

        [Column("CustomerOrderReference")]
        public string CustomerOrderReference { get; set; }

        /// <summary>
        /// Through DBUtil, a numeric 0 or 1 value becomes false or true via Convert.ChangeType.
        /// </summary>
        [Column("Order_Complete")]
        public bool Order_Complete { get; set; }

        /// <summary>
        /// These dates are not nullable, so through DBUtil a NULL in the database gives
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Column("Time_Status_Set_1")]
        public DateTime Time_Status_Set_1 { get; set; }

        [Column("Time_Status_Set_2")]
        public DateTime Time_Status_Set_2 { get; set; }

        [Column("Time_Status_Set_3")]
        public DateTime Time_Status_Set_3 { get; set; }

        [Column("Time_Status_Set_4")]
        public DateTime Time_Status_Set_4 { get; set; }
    }
}
