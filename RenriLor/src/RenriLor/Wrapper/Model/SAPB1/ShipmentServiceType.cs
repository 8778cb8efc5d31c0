/*
 * Pairs a numeric code with a service name and builds a display label from them.
 */
using System;

namespace RenriLor.Wrapper.Model.SAPB1
{
    public class ShipmentServiceType
    {
        public Int32 TrnspCode { get; set; }
        public String ShipService { get; set; }
        public String ShipmentServiceDescription
        {
            get
            {
                // With TrnspCode 3 and ShipService Air, this returns [3]Air. The text ALL comes
                // back bare, and a null name yields [3].
                return ShipService == "ALL" ? "ALL" : string.Format("[{0}]{1}", TrnspCode, ShipService);
            }
        }
   }
}
