namespace BRABEVAN.Api.ServiceVALBERO_MirrorDB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
    [System.SerializableAttribute()]
    public partial class clsCompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BRABEVAN.Api.ServiceVALBERO_MirrorDB.clsCompositeType.GetDS_Parms GetDataSet_ParmsField;
        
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
        public BRABEVAN.Api.ServiceVALBERO_MirrorDB.clsCompositeType.GetDS_Parms GetDataSet_Parms {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="clsCompositeType.GetDS_Parms", Namespace="http://schemas.datacontract.org/2004/07/wcf_VALBERO_MirrorDB_Service")]
        [System.SerializableAttribute()]
        public partial struct GetDS_Parms : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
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
    }
}
namespace BRABEVAN.Api.ServiceVALBERO_MirrorDB {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fEasyFlashUtilities", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fEasyFlashUtilitiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fEasyFlashUtilitiesRequest() {
        }
        
        public fEasyFlashUtilitiesRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fEasyFlashUtilitiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fEasyFlashUtilitiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fEasyFlashUtilitiesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fEasyFlashUtilitiesResponse() {
        }
        
        public fEasyFlashUtilitiesResponse(string fEasyFlashUtilitiesResult, System.Data.DataSet dsOut) {
            this.fEasyFlashUtilitiesResult = fEasyFlashUtilitiesResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fFileGet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fFileGetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sURLofFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public byte[] fsOut;
        
        public fFileGetRequest() {
        }
        
        public fFileGetRequest(string sFunctionType, string sURLofFile, string sFileName, byte[] fsOut) {
            this.sFunctionType = sFunctionType;
            this.sURLofFile = sURLofFile;
            this.sFileName = sFileName;
            this.fsOut = fsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fFileGetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fFileGetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fFileGetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public byte[] fsOut;
        
        public fFileGetResponse() {
        }
        
        public fFileGetResponse(string fFileGetResult, byte[] fsOut) {
            this.fFileGetResult = fFileGetResult;
            this.fsOut = fsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fVALBERO_PickFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fVALBERO_PickFunctionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fVALBERO_PickFunctionsRequest() {
        }
        
        public fVALBERO_PickFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fVALBERO_PickFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fVALBERO_PickFunctionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fVALBERO_PickFunctionsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fVALBERO_PickFunctionsResponse() {
        }
        
        public fVALBERO_PickFunctionsResponse(string fVALBERO_PickFunctionsResult, System.Data.DataSet dsOut) {
            this.fVALBERO_PickFunctionsResult = fVALBERO_PickFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fSAPB1Functions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fSAPB1FunctionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fSAPB1FunctionsRequest() {
        }
        
        public fSAPB1FunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fSAPB1FunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fSAPB1FunctionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fSAPB1FunctionsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fSAPB1FunctionsResponse() {
        }
        
        public fSAPB1FunctionsResponse(string fSAPB1FunctionsResult, System.Data.DataSet dsOut) {
            this.fSAPB1FunctionsResult = fSAPB1FunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="fEXOFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class fEXOFunctionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fEXOFunctionsRequest() {
        }
        
        public fEXOFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
}
