/*
 * Maps a class and its nested struct onto a WCF service's serialized types through data contract
 * names and a namespace.
 */
namespace RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
    public class clsCompositeType {
        
        /// <summary>
        /// The struct declares no data members, so it serializes with no fields.
        /// </summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType.GetDS_Parms", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
        public struct GetDS_Parms {
        }
    }
}
