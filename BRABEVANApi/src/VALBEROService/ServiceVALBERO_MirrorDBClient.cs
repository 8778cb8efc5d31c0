using BRABEVAN.Api.ServiceVALBERO_MirrorDB;

namespace BRABEVAN.Api.VALBEROService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceVALBERO_MirrorDBClient : System.ServiceModel.ClientBase<BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB>, BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB {
        public ServiceVALBERO_MirrorDBClient() {
        }

        public ServiceVALBERO_MirrorDBClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ServiceVALBERO_MirrorDBClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceVALBERO_MirrorDBClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ServiceVALBERO_MirrorDBClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fEasyFlashUtilitiesResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fEasyFlashUtilities(fEasyFlashUtilitiesRequest request) {
            return base.Channel.fEasyFlashUtilities(request);
        }
        
        public string fEasyFlashUtilities(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fEasyFlashUtilitiesRequest inValue = new fEasyFlashUtilitiesRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fEasyFlashUtilitiesResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fEasyFlashUtilities(inValue);
            dsOut = retVal.dsOut;
            return retVal.fEasyFlashUtilitiesResult;
        }
        
        public System.Threading.Tasks.Task<fEasyFlashUtilitiesResponse> fEasyFlashUtilitiesAsync(fEasyFlashUtilitiesRequest request) {
            return base.Channel.fEasyFlashUtilitiesAsync(request);
        }
        
        public string fImportPODImagetoHost(byte[] bPODImage, int bytesRead, string sfilename) {
            return base.Channel.fImportPODImagetoHost(bPODImage, bytesRead, sfilename);
        }
        
        public System.Threading.Tasks.Task<string> fImportPODImagetoHostAsync(byte[] bPODImage, int bytesRead, string sfilename) {
            return base.Channel.fImportPODImagetoHostAsync(bPODImage, bytesRead, sfilename);
        }
        
        public System.IO.Stream fURL_Stream(string sFileName) {
            return base.Channel.fURL_Stream(sFileName);
        }
        
        public System.Threading.Tasks.Task<System.IO.Stream> fURL_StreamAsync(string sFileName) {
            return base.Channel.fURL_StreamAsync(sFileName);
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public string fXMLFunctions(string sFunctionType, string sParam) {
            return base.Channel.fXMLFunctions(sFunctionType, sParam);
        }
        
        public System.Threading.Tasks.Task<string> fXMLFunctionsAsync(string sFunctionType, string sParam) {
            return base.Channel.fXMLFunctionsAsync(sFunctionType, sParam);
        }
        
        public BRABEVAN.Api.VALBEROService.clsCompositeType GetDataUsingDataContract(BRABEVAN.Api.VALBEROService.clsCompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.VALBEROService.clsCompositeType> GetDataUsingDataContractAsync(BRABEVAN.Api.VALBEROService.clsCompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public System.Data.DataSet fReturnDS(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms sGetDS_Parms) {
            return base.Channel.fReturnDS(sGetDS_Parms);
        }
        
        public System.Threading.Tasks.Task<System.Data.DataSet> fReturnDSAsync(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms sGetDS_Parms) {
            return base.Channel.fReturnDSAsync(sGetDS_Parms);
        }
        
        public BRABEVAN.Api.VALBEROService.clsCompositeType fSetGetDSParms(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms composite) {
            return base.Channel.fSetGetDSParms(composite);
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.VALBEROService.clsCompositeType> fSetGetDSParmsAsync(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms composite) {
            return base.Channel.fSetGetDSParmsAsync(composite);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fFileGetResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fFileGet(fFileGetRequest request) {
            return base.Channel.fFileGet(request);
        }
        
        public string fFileGet(string sFunctionType, string sURLofFile, string sFileName, ref byte[] fsOut) {
            fFileGetRequest inValue = new fFileGetRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sURLofFile = sURLofFile;
            inValue.sFileName = sFileName;
            inValue.fsOut = fsOut;
            fFileGetResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fFileGet(inValue);
            fsOut = retVal.fsOut;
            return retVal.fFileGetResult;
        }
        
        public System.Threading.Tasks.Task<fFileGetResponse> fFileGetAsync(fFileGetRequest request) {
            return base.Channel.fFileGetAsync(request);
        }
        
        public string fUpdatePOSTransactions(System.Data.DataSet dsIn) {
            return base.Channel.fUpdatePOSTransactions(dsIn);
        }
        
        public System.Threading.Tasks.Task<string> fUpdatePOSTransactionsAsync(System.Data.DataSet dsIn) {
            return base.Channel.fUpdatePOSTransactionsAsync(dsIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fVALBERO_PickFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fVALBERO_PickFunctions(fVALBERO_PickFunctionsRequest request) {
            return base.Channel.fVALBERO_PickFunctions(request);
        }
        
        public string fVALBERO_PickFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fVALBERO_PickFunctionsRequest inValue = new fVALBERO_PickFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fVALBERO_PickFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fVALBERO_PickFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fVALBERO_PickFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fVALBERO_PickFunctionsResponse> fVALBERO_PickFunctionsAsync(fVALBERO_PickFunctionsRequest request) {
            return base.Channel.fVALBERO_PickFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fSAPB1FunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fSAPB1Functions(fSAPB1FunctionsRequest request) {
            return base.Channel.fSAPB1Functions(request);
        }
        
        public string fSAPB1Functions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fSAPB1FunctionsRequest inValue = new fSAPB1FunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fSAPB1FunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fSAPB1Functions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fSAPB1FunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fSAPB1FunctionsResponse> fSAPB1FunctionsAsync(fSAPB1FunctionsRequest request) {
            return base.Channel.fSAPB1FunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fEXOFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fEXOFunctions(fEXOFunctionsRequest request) {
            return base.Channel.fEXOFunctions(request);
        }
        
        public string fEXOFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fEXOFunctionsRequest inValue = new fEXOFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fEXOFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fEXOFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fEXOFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fEXOFunctionsResponse> fEXOFunctionsAsync(fEXOFunctionsRequest request) {
            return base.Channel.fEXOFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fQBFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fQBFunctions(fQBFunctionsRequest request) {
            return base.Channel.fQBFunctions(request);
        }
        
        public string fQBFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fQBFunctionsRequest inValue = new fQBFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fQBFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fQBFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fQBFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fQBFunctionsResponse> fQBFunctionsAsync(fQBFunctionsRequest request) {
            return base.Channel.fQBFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fIBISFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fIBISFunctions(fIBISFunctionsRequest request) {
            return base.Channel.fIBISFunctions(request);
        }
        
        public string fIBISFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fIBISFunctionsRequest inValue = new fIBISFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fIBISFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fIBISFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fIBISFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fIBISFunctionsResponse> fIBISFunctionsAsync(fIBISFunctionsRequest request) {
            return base.Channel.fIBISFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fOstendoFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fOstendoFunctions(fOstendoFunctionsRequest request) {
            return base.Channel.fOstendoFunctions(request);
        }
        
        public string fOstendoFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fOstendoFunctionsRequest inValue = new fOstendoFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fOstendoFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fOstendoFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fOstendoFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fOstendoFunctionsResponse> fOstendoFunctionsAsync(fOstendoFunctionsRequest request) {
            return base.Channel.fOstendoFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fPODFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fPODFunctions(fPODFunctionsRequest request) {
            return base.Channel.fPODFunctions(request);
        }
        
        public string fPODFunctions(string sFunctionType, string sPOD_GUID_ID, System.Data.DataSet ds, bool bEXOIntegration, bool bSendEmails4POD, string sPODEmailList, ref System.Data.DataSet dsOut) {
            fPODFunctionsRequest inValue = new fPODFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sPOD_GUID_ID = sPOD_GUID_ID;
            inValue.ds = ds;
            inValue.bEXOIntegration = bEXOIntegration;
            inValue.bSendEmails4POD = bSendEmails4POD;
            inValue.sPODEmailList = sPODEmailList;
            inValue.dsOut = dsOut;
            fPODFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fPODFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fPODFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fPODFunctionsResponse> fPODFunctionsAsync(fPODFunctionsRequest request) {
            return base.Channel.fPODFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fMOBPOSFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fMOBPOSFunctions(fMOBPOSFunctionsRequest request) {
            return base.Channel.fMOBPOSFunctions(request);
        }
        
        public string fMOBPOSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fMOBPOSFunctionsRequest inValue = new fMOBPOSFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fMOBPOSFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fMOBPOSFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fMOBPOSFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fMOBPOSFunctionsResponse> fMOBPOSFunctionsAsync(fMOBPOSFunctionsRequest request) {
            return base.Channel.fMOBPOSFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fAuthenticateFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fAuthenticateFunctions(fAuthenticateFunctionsRequest request) {
            return base.Channel.fAuthenticateFunctions(request);
        }
        
        public string fAuthenticateFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fAuthenticateFunctionsRequest inValue = new fAuthenticateFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fAuthenticateFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fAuthenticateFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fAuthenticateFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fAuthenticateFunctionsResponse> fAuthenticateFunctionsAsync(fAuthenticateFunctionsRequest request) {
            return base.Channel.fAuthenticateFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fAuthenticateResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fAuthenticate(fAuthenticateRequest request) {
            return base.Channel.fAuthenticate(request);
        }
        
        public string fAuthenticate(string sType, string sCustomerID, string sProduct_Name, string sProduct_Module, string sCustomerName, ref bool bInGracePeriod) {
            fAuthenticateRequest inValue = new fAuthenticateRequest();
            inValue.sType = sType;
            inValue.sCustomerID = sCustomerID;
            inValue.sProduct_Name = sProduct_Name;
            inValue.sProduct_Module = sProduct_Module;
            inValue.sCustomerName = sCustomerName;
            inValue.bInGracePeriod = bInGracePeriod;
            fAuthenticateResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fAuthenticate(inValue);
            bInGracePeriod = retVal.bInGracePeriod;
            return retVal.fAuthenticateResult;
        }
        
        public System.Threading.Tasks.Task<fAuthenticateResponse> fAuthenticateAsync(fAuthenticateRequest request) {
            return base.Channel.fAuthenticateAsync(request);
        }
        
        public string fUtilities(string sFunctionType, string sParam, System.Data.DataSet ds) {
            return base.Channel.fUtilities(sFunctionType, sParam, ds);
        }
        
        public System.Threading.Tasks.Task<string> fUtilitiesAsync(string sFunctionType, string sParam, System.Data.DataSet ds) {
            return base.Channel.fUtilitiesAsync(sFunctionType, sParam, ds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fACCESSFunctionsResponse BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB.fACCESSFunctions(fACCESSFunctionsRequest request) {
            return base.Channel.fACCESSFunctions(request);
        }
        
        public string fACCESSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            fACCESSFunctionsRequest inValue = new fACCESSFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            fACCESSFunctionsResponse retVal = ((BRABEVAN.Api.VALBEROService.IServiceVALBERO_MirrorDB)(this)).fACCESSFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fACCESSFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<fACCESSFunctionsResponse> fACCESSFunctionsAsync(fACCESSFunctionsRequest request) {
            return base.Channel.fACCESSFunctionsAsync(request);
        }
    }
}
