#pragma warning disable 1591

namespace BRABEVAN.Api.ServiceVALBERO_MirrorDB {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB")]
    public interface IServiceVALBERO_MirrorDB {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilitiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesResponse fEasyFlashUtilities(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilitiesResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesResponse> fEasyFlashUtilitiesAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHost", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHostResponse")]
        string fImportPODImagetoHost(byte[] bPODImage, int bytesRead, string sfilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHost", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHostResponse")]
        System.Threading.Tasks.Task<string> fImportPODImagetoHostAsync(byte[] bPODImage, int bytesRead, string sfilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_Stream", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_StreamResponse")]
        System.IO.Stream fURL_Stream(string sFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_Stream", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_StreamResponse")]
        System.Threading.Tasks.Task<System.IO.Stream> fURL_StreamAsync(string sFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetData", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetData", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctionsResponse")]
        string fXMLFunctions(string sFunctionType, string sParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctionsResponse")]
        System.Threading.Tasks.Task<string> fXMLFunctionsAsync(string sFunctionType, string sParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContractResponse")]
        BRABEVAN.Api.VALBEROService.clsCompositeType GetDataUsingDataContract(BRABEVAN.Api.VALBEROService.clsCompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.VALBEROService.clsCompositeType> GetDataUsingDataContractAsync(BRABEVAN.Api.VALBEROService.clsCompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDS", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDSResponse")]
        System.Data.DataSet fReturnDS(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms sGetDS_Parms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDS", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDSResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> fReturnDSAsync(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms sGetDS_Parms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParms", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParmsResponse")]
        BRABEVAN.Api.VALBEROService.clsCompositeType fSetGetDSParms(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParms", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParmsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.VALBEROService.clsCompositeType> fSetGetDSParmsAsync(BRABEVAN.Api.VALBEROService.clsCompositeType.GetDS_Parms composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGet", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetResponse fFileGet(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGet", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGetResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetResponse> fFileGetAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactionsResponse")]
        string fUpdatePOSTransactions(System.Data.DataSet dsIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactionsResponse")]
        System.Threading.Tasks.Task<string> fUpdatePOSTransactionsAsync(System.Data.DataSet dsIn);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsResponse fVALBERO_PickFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsResponse> fVALBERO_PickFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1Functions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1FunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsResponse fSAPB1Functions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1Functions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1FunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsResponse> fSAPB1FunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsResponse fEXOFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsResponse> fEXOFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsResponse fQBFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsResponse> fQBFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsResponse fIBISFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsResponse> fIBISFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsResponse fOstendoFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsResponse> fOstendoFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsResponse fPODFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsResponse> fPODFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsResponse fMOBPOSFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsResponse> fMOBPOSFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsResponse fAuthenticateFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsResponse> fAuthenticateFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticate", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateResponse fAuthenticate(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticate", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateResponse> fAuthenticateAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        string fUtilities(string sFunctionType, string sParam, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        System.Threading.Tasks.Task<string> fUtilitiesAsync(string sFunctionType, string sParam, System.Data.DataSet ds);
        
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsResponse fACCESSFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctionsResponse")]
        System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsResponse> fACCESSFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IServiceVALBERO_MirrorDBChannel : BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceVALBERO_MirrorDBClient : System.ServiceModel.ClientBase<BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB>, BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB {
        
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
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fEasyFlashUtilities(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest request) {
            return base.Channel.fEasyFlashUtilities(request);
        }
        
        public string fEasyFlashUtilities(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fEasyFlashUtilities(inValue);
            dsOut = retVal.dsOut;
            return retVal.fEasyFlashUtilitiesResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesResponse> fEasyFlashUtilitiesAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEasyFlashUtilitiesRequest request) {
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
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fFileGet(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest request) {
            return base.Channel.fFileGet(request);
        }
        
        public string fFileGet(string sFunctionType, string sURLofFile, string sFileName, ref byte[] fsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sURLofFile = sURLofFile;
            inValue.sFileName = sFileName;
            inValue.fsOut = fsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fFileGet(inValue);
            fsOut = retVal.fsOut;
            return retVal.fFileGetResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetResponse> fFileGetAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fFileGetRequest request) {
            return base.Channel.fFileGetAsync(request);
        }
        
        public string fUpdatePOSTransactions(System.Data.DataSet dsIn) {
            return base.Channel.fUpdatePOSTransactions(dsIn);
        }
        
        public System.Threading.Tasks.Task<string> fUpdatePOSTransactionsAsync(System.Data.DataSet dsIn) {
            return base.Channel.fUpdatePOSTransactionsAsync(dsIn);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fVALBERO_PickFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest request) {
            return base.Channel.fVALBERO_PickFunctions(request);
        }
        
        public string fVALBERO_PickFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fVALBERO_PickFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fVALBERO_PickFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsResponse> fVALBERO_PickFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fVALBERO_PickFunctionsRequest request) {
            return base.Channel.fVALBERO_PickFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fSAPB1Functions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest request) {
            return base.Channel.fSAPB1Functions(request);
        }
        
        public string fSAPB1Functions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fSAPB1Functions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fSAPB1FunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsResponse> fSAPB1FunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fSAPB1FunctionsRequest request) {
            return base.Channel.fSAPB1FunctionsAsync(request);
        }

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fEXOFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest request) {
            return base.Channel.fEXOFunctions(request);
        }
        
        public string fEXOFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fEXOFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fEXOFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsResponse> fEXOFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fEXOFunctionsRequest request) {
            return base.Channel.fEXOFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fQBFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest request) {
            return base.Channel.fQBFunctions(request);
        }
        
        public string fQBFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fQBFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fQBFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsResponse> fQBFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fQBFunctionsRequest request) {
            return base.Channel.fQBFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fIBISFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest request) {
            return base.Channel.fIBISFunctions(request);
        }
        
        public string fIBISFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fIBISFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fIBISFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsResponse> fIBISFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fIBISFunctionsRequest request) {
            return base.Channel.fIBISFunctionsAsync(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fOstendoFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest request) {
            return base.Channel.fOstendoFunctions(request);
        }
        
        public string fOstendoFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fOstendoFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fOstendoFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsResponse> fOstendoFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fOstendoFunctionsRequest request) {
            return base.Channel.fOstendoFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fPODFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest request) {
            return base.Channel.fPODFunctions(request);
        }
        
        public string fPODFunctions(string sFunctionType, string sPOD_GUID_ID, System.Data.DataSet ds, bool bEXOIntegration, bool bSendEmails4POD, string sPODEmailList, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sPOD_GUID_ID = sPOD_GUID_ID;
            inValue.ds = ds;
            inValue.bEXOIntegration = bEXOIntegration;
            inValue.bSendEmails4POD = bSendEmails4POD;
            inValue.sPODEmailList = sPODEmailList;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fPODFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fPODFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsResponse> fPODFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fPODFunctionsRequest request) {
            return base.Channel.fPODFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fMOBPOSFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest request) {
            return base.Channel.fMOBPOSFunctions(request);
        }
        
        public string fMOBPOSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fMOBPOSFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fMOBPOSFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsResponse> fMOBPOSFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fMOBPOSFunctionsRequest request) {
            return base.Channel.fMOBPOSFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fAuthenticateFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest request) {
            return base.Channel.fAuthenticateFunctions(request);
        }
        
        public string fAuthenticateFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fAuthenticateFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fAuthenticateFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsResponse> fAuthenticateFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateFunctionsRequest request) {
            return base.Channel.fAuthenticateFunctionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fAuthenticate(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest request) {
            return base.Channel.fAuthenticate(request);
        }
        
        public string fAuthenticate(string sType, string sCustomerID, string sProduct_Name, string sProduct_Module, string sCustomerName, ref bool bInGracePeriod) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest();
            inValue.sType = sType;
            inValue.sCustomerID = sCustomerID;
            inValue.sProduct_Name = sProduct_Name;
            inValue.sProduct_Module = sProduct_Module;
            inValue.sCustomerName = sCustomerName;
            inValue.bInGracePeriod = bInGracePeriod;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fAuthenticate(inValue);
            bInGracePeriod = retVal.bInGracePeriod;
            return retVal.fAuthenticateResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateResponse> fAuthenticateAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fAuthenticateRequest request) {
            return base.Channel.fAuthenticateAsync(request);
        }
        
        public string fUtilities(string sFunctionType, string sParam, System.Data.DataSet ds) {
            return base.Channel.fUtilities(sFunctionType, sParam, ds);
        }
        
        public System.Threading.Tasks.Task<string> fUtilitiesAsync(string sFunctionType, string sParam, System.Data.DataSet ds) {
            return base.Channel.fUtilitiesAsync(sFunctionType, sParam, ds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsResponse BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB.fACCESSFunctions(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest request) {
            return base.Channel.fACCESSFunctions(request);
        }
        
        public string fACCESSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut) {
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest inValue = new BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest();
            inValue.sFunctionType = sFunctionType;
            inValue.sParam = sParam;
            inValue.ds = ds;
            inValue.dsOut = dsOut;
            BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsResponse retVal = ((BRABEVAN.Api.ServiceVALBERO_MirrorDB.IServiceVALBERO_MirrorDB)(this)).fACCESSFunctions(inValue);
            dsOut = retVal.dsOut;
            return retVal.fACCESSFunctionsResult;
        }
        
        public System.Threading.Tasks.Task<BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsResponse> fACCESSFunctionsAsync(BRABEVAN.Api.ServiceVALBERO_MirrorDB.fACCESSFunctionsRequest request) {
            return base.Channel.fACCESSFunctionsAsync(request);
        }
    }
}

#pragma warning restore 1591
