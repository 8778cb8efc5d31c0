#pragma warning disable 1591

using BRABEVAN.Api.ServiceVALBERO_MirrorDB;

namespace BRABEVAN.Api.VALBEROService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="VALBEROService.IServiceVALBERO_MirrorDB")]
    public interface IServiceVALBERO_MirrorDB {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilitiesResponse")]
        fEasyFlashUtilitiesResponse fEasyFlashUtilities(fEasyFlashUtilitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilitiesResponse")]
        System.Threading.Tasks.Task<fEasyFlashUtilitiesResponse> fEasyFlashUtilitiesAsync(fEasyFlashUtilitiesRequest request);
        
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
        clsCompositeType GetDataUsingDataContract(clsCompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<clsCompositeType> GetDataUsingDataContractAsync(clsCompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDS", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDSResponse")]
        System.Data.DataSet fReturnDS(clsCompositeType.GetDS_Parms sGetDS_Parms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDS", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDSResponse")]
        System.Threading.Tasks.Task<System.Data.DataSet> fReturnDSAsync(clsCompositeType.GetDS_Parms sGetDS_Parms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParms", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParmsResponse")]
        clsCompositeType fSetGetDSParms(clsCompositeType.GetDS_Parms composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParms", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParmsResponse")]
        System.Threading.Tasks.Task<clsCompositeType> fSetGetDSParmsAsync(clsCompositeType.GetDS_Parms composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGet", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGetResponse")]
        fFileGetResponse fFileGet(fFileGetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGet", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGetResponse")]
        System.Threading.Tasks.Task<fFileGetResponse> fFileGetAsync(fFileGetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactionsResponse")]
        string fUpdatePOSTransactions(System.Data.DataSet dsIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactionsResponse")]
        System.Threading.Tasks.Task<string> fUpdatePOSTransactionsAsync(System.Data.DataSet dsIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse")]
        fVALBERO_PickFunctionsResponse fVALBERO_PickFunctions(fVALBERO_PickFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse")]
        System.Threading.Tasks.Task<fVALBERO_PickFunctionsResponse> fVALBERO_PickFunctionsAsync(fVALBERO_PickFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1Functions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1FunctionsResponse")]
        fSAPB1FunctionsResponse fSAPB1Functions(fSAPB1FunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1Functions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1FunctionsResponse")]
        System.Threading.Tasks.Task<fSAPB1FunctionsResponse> fSAPB1FunctionsAsync(fSAPB1FunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse")]
        fEXOFunctionsResponse fEXOFunctions(fEXOFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse")]
        System.Threading.Tasks.Task<fEXOFunctionsResponse> fEXOFunctionsAsync(fEXOFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctionsResponse")]
        fQBFunctionsResponse fQBFunctions(fQBFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctionsResponse")]
        System.Threading.Tasks.Task<fQBFunctionsResponse> fQBFunctionsAsync(fQBFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctionsResponse")]
        fIBISFunctionsResponse fIBISFunctions(fIBISFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctionsResponse")]
        System.Threading.Tasks.Task<fIBISFunctionsResponse> fIBISFunctionsAsync(fIBISFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctionsResponse")]
        fOstendoFunctionsResponse fOstendoFunctions(fOstendoFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctionsResponse")]
        System.Threading.Tasks.Task<fOstendoFunctionsResponse> fOstendoFunctionsAsync(fOstendoFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctionsResponse")]
        fPODFunctionsResponse fPODFunctions(fPODFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctionsResponse")]
        System.Threading.Tasks.Task<fPODFunctionsResponse> fPODFunctionsAsync(fPODFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctionsResponse")]
        fMOBPOSFunctionsResponse fMOBPOSFunctions(fMOBPOSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctionsResponse")]
        System.Threading.Tasks.Task<fMOBPOSFunctionsResponse> fMOBPOSFunctionsAsync(fMOBPOSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctionsResponse")]
        fAuthenticateFunctionsResponse fAuthenticateFunctions(fAuthenticateFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctionsResponse")]
        System.Threading.Tasks.Task<fAuthenticateFunctionsResponse> fAuthenticateFunctionsAsync(fAuthenticateFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticate", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateResponse")]
        fAuthenticateResponse fAuthenticate(fAuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticate", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateResponse")]
        System.Threading.Tasks.Task<fAuthenticateResponse> fAuthenticateAsync(fAuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        string fUtilities(string sFunctionType, string sParam, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        System.Threading.Tasks.Task<string> fUtilitiesAsync(string sFunctionType, string sParam, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctionsResponse")]
        fACCESSFunctionsResponse fACCESSFunctions(fACCESSFunctionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctionsResponse")]
        System.Threading.Tasks.Task<fACCESSFunctionsResponse> fACCESSFunctionsAsync(fACCESSFunctionsRequest request);
    }
}

#pragma warning restore 1591
