namespace BRABEVAN.Api.VALBEROService {
    using System.Data;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
    [System.SerializableAttribute()]
    public class clsCompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms GetDataSet_ParmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms GetDataSet_Parms {
            get {
                return this.GetDataSet_ParmsField;
            }
            set {
                if ((this.GetDataSet_ParmsField.Equals(value) != true)) {
                    this.GetDataSet_ParmsField = value;
                    this.RaisePropertyChanged("GetDataSet_Parms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType.GetDS_Parms", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
        [System.SerializableAttribute()]
        public struct GetDS_Parms : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string sCaller_IDField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string sDataBaseNameField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string sErrorField;

            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string sQueryField;

            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string sCaller_ID {
                get {
                    return this.sCaller_IDField;
                }
                set {
                    if ((object.ReferenceEquals(this.sCaller_IDField, value) != true)) {
                        this.sCaller_IDField = value;
                        this.RaisePropertyChanged("sCaller_ID");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string sDataBaseName {
                get {
                    return this.sDataBaseNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.sDataBaseNameField, value) != true)) {
                        this.sDataBaseNameField = value;
                        this.RaisePropertyChanged("sDataBaseName");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string sError {
                get {
                    return this.sErrorField;
                }
                set {
                    if ((object.ReferenceEquals(this.sErrorField, value) != true)) {
                        this.sErrorField = value;
                        this.RaisePropertyChanged("sError");
                    }
                }
            }

            [System.Runtime.Serialization.DataMemberAttribute()]
            public string sQuery {
                get {
                    return this.sQueryField;
                }
                set {
                    if ((object.ReferenceEquals(this.sQueryField, value) != true)) {
                        this.sQueryField = value;
                        this.RaisePropertyChanged("sQuery");
                    }
                }
            }
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            private void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
