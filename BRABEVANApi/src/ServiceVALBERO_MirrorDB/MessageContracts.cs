namespace BRABEVAN.Api.ServiceVALBERO_MirrorDB {
    using System.Data;
    using System.ServiceModel;

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fEXOFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fEXOFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fEXOFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fEXOFunctionsResponse() {
        }
        
        public fEXOFunctionsResponse(string fEXOFunctionsResult, System.Data.DataSet dsOut) {
            this.fEXOFunctionsResult = fEXOFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fQBFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fQBFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fQBFunctionsRequest() {
        }
        
        public fQBFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fQBFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fQBFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fQBFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fQBFunctionsResponse() {
        }
        
        public fQBFunctionsResponse(string fQBFunctionsResult, System.Data.DataSet dsOut) {
            this.fQBFunctionsResult = fQBFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fIBISFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fIBISFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fIBISFunctionsRequest() {
        }
        
        public fIBISFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fIBISFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fIBISFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fIBISFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fIBISFunctionsResponse() {
        }
        
        public fIBISFunctionsResponse(string fIBISFunctionsResult, System.Data.DataSet dsOut) {
            this.fIBISFunctionsResult = fIBISFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fOstendoFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fOstendoFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fOstendoFunctionsRequest() {
        }
        
        public fOstendoFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fOstendoFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fOstendoFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fOstendoFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fOstendoFunctionsResponse() {
        }
        
        public fOstendoFunctionsResponse(string fOstendoFunctionsResult, System.Data.DataSet dsOut) {
            this.fOstendoFunctionsResult = fOstendoFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fPODFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fPODFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sPOD_GUID_ID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool bEXOIntegration;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool bSendEmails4POD;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string sPODEmailList;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.Data.DataSet dsOut;
        
        public fPODFunctionsRequest() {
        }
        
        public fPODFunctionsRequest(string sFunctionType, string sPOD_GUID_ID, System.Data.DataSet ds, bool bEXOIntegration, bool bSendEmails4POD, string sPODEmailList, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sPOD_GUID_ID = sPOD_GUID_ID;
            this.ds = ds;
            this.bEXOIntegration = bEXOIntegration;
            this.bSendEmails4POD = bSendEmails4POD;
            this.sPODEmailList = sPODEmailList;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fPODFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fPODFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fPODFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fPODFunctionsResponse() {
        }
        
        public fPODFunctionsResponse(string fPODFunctionsResult, System.Data.DataSet dsOut) {
            this.fPODFunctionsResult = fPODFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fMOBPOSFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fMOBPOSFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fMOBPOSFunctionsRequest() {
        }
        
        public fMOBPOSFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fMOBPOSFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fMOBPOSFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fMOBPOSFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fMOBPOSFunctionsResponse() {
        }
        
        public fMOBPOSFunctionsResponse(string fMOBPOSFunctionsResult, System.Data.DataSet dsOut) {
            this.fMOBPOSFunctionsResult = fMOBPOSFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fAuthenticateFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fAuthenticateFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fAuthenticateFunctionsRequest() {
        }
        
        public fAuthenticateFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fAuthenticateFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fAuthenticateFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fAuthenticateFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fAuthenticateFunctionsResponse() {
        }
        
        public fAuthenticateFunctionsResponse(string fAuthenticateFunctionsResult, System.Data.DataSet dsOut) {
            this.fAuthenticateFunctionsResult = fAuthenticateFunctionsResult;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fAuthenticate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fAuthenticateRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sCustomerID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sProduct_Name;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string sProduct_Module;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string sCustomerName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool bInGracePeriod;
        
        public fAuthenticateRequest() {
        }
        
        public fAuthenticateRequest(string sType, string sCustomerID, string sProduct_Name, string sProduct_Module, string sCustomerName, bool bInGracePeriod) {
            this.sType = sType;
            this.sCustomerID = sCustomerID;
            this.sProduct_Name = sProduct_Name;
            this.sProduct_Module = sProduct_Module;
            this.sCustomerName = sCustomerName;
            this.bInGracePeriod = bInGracePeriod;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fAuthenticateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fAuthenticateResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fAuthenticateResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool bInGracePeriod;
        
        public fAuthenticateResponse() {
        }
        
        public fAuthenticateResponse(string fAuthenticateResult, bool bInGracePeriod) {
            this.fAuthenticateResult = fAuthenticateResult;
            this.bInGracePeriod = bInGracePeriod;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fACCESSFunctions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fACCESSFunctionsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sFunctionType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sParam;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Data.DataSet ds;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Data.DataSet dsOut;
        
        public fACCESSFunctionsRequest() {
        }
        
        public fACCESSFunctionsRequest(string sFunctionType, string sParam, System.Data.DataSet ds, System.Data.DataSet dsOut) {
            this.sFunctionType = sFunctionType;
            this.sParam = sParam;
            this.ds = ds;
            this.dsOut = dsOut;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="fACCESSFunctionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class fACCESSFunctionsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string fACCESSFunctionsResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Data.DataSet dsOut;
        
        public fACCESSFunctionsResponse() {
        }
        
        public fACCESSFunctionsResponse(string fACCESSFunctionsResult, System.Data.DataSet dsOut) {
            this.fACCESSFunctionsResult = fACCESSFunctionsResult;
            this.dsOut = dsOut;
        }
    }
}
