using System;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model
{
    /// <summary>
    /// A StarTrack consignment barcode row, identified by ConnoteID and SSCCFullBarcode together.
    /// PickID is not a column of the table; it comes from the join with tAPI_CartonDetails.
    /// </summary>
    [Table("tSAPB1_StarTrack_ConnoteID_SSCC")]
    public class SAPB1StarTrackConnectIDSCC
    {
        [Key]
        public string ConnoteID { get; set; }
        public decimal LatestNumber { get; set; }
        [Key]
        public string SSCCFullBarcode { get; set; }
        public string SSCCFullBarcode2 { get; set; }
        public string SalesOrderNumber { get; set; }
        public int SAPB1_TrnspCode { get; set; }
        public DateTime? DateInserted { get; set; }
        public bool Processed2File { get; set; }
        public DateTime? DateProcessed2File { get; set; }
        public string CardCode { get; set; }
        public string Label_Base64 { get; set; }
        public bool IsPrint { get; set; }
        public bool IsReprint { get; set; }
        public string PickID { get; set; }
    }
}
