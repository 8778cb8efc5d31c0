/*
 * Entity row for one pick header, keyed by PickHeaderGUID, with pick and owner numbers, dates,
 * operator, status text, customer references, a completion flag and four status time fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPickHeader
    {
        /// <summary>
        /// The Guid is the key, so tPickDetail and tPickCartonDetail rows can carry it in their own
        /// PickHeaderGUID fields.
        /// </summary>
        [Key]
        public Guid      PickHeaderGUID           { get; set; }
        public long      PickID                   { get; set; }
        public long      OwnerCode                { get; set; }
        public DateTime? PickDate                 { get; set; }   
        public DateTime? ReqDate                  { get; set; }
        public string    OwnerName                { get; set; }
        public string    Comments                 { get; set; }
        public string    OperatorID               { get; set; }
        public DateTime? TimeInserted             { get; set; }
        public DateTime? TimeRetrieved            { get; set; }
        public string    PickStatus               { get; set; }
        public string    CustomerCodes4ThisPick   { get; set; }
        public string    CustomerOrderReference   { get; set; }
        /// <summary>
        /// Order_Complete is a nullable bool, so a header may be marked neither complete nor
        /// incomplete.
        /// </summary>
        public bool?     Order_Complete           { get; set; }
        public DateTime? Time_Status_Set_1        { get; set; }
        public DateTime? Time_Status_Set_2        { get; set; }
        public DateTime? Time_Status_Set_3        { get; set; }
        public DateTime? Time_Status_Set_4        { get; set; }
    }
}
