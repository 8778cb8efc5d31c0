namespace RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceVALBERO_MirrorDBClient.IServiceVALBERO_MirrorDB")]
    public interface IServiceVALBERO_MirrorDB {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEasyFlashUtilitiesResponse")]
        string fEasyFlashUtilities(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHost", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fImportPODImagetoHostResponse")]
        string fImportPODImagetoHost(byte[] bPODImage, int bytesRead, string sfilename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_Stream", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fURL_StreamResponse")]
        System.IO.Stream fURL_Stream(string sFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetData", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataResponse")]
        string GetData(int value);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctions", ReplyAction = "http://tempuri.org/IServiceVALBERO_MirrorDB/fXMLFunctionsResponse")]
        string fXMLFunctions(string sFunctionType, string sParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/GetDataUsingDataContractResponse")]
        RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient.clsCompositeType GetDataUsingDataContract(RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient.clsCompositeType composite);

        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDS", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fReturnDSResponse")]
        System.Data.DataSet fReturnDS(RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient.clsCompositeType.GetDS_Parms sGetDS_Parms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParms", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSetGetDSParmsResponse")]
        RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient.clsCompositeType fSetGetDSParms(RenriLor.Wrapper.ServiceVALBERO_MirrorDBClient.clsCompositeType.GetDS_Parms composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGet", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fFileGetResponse")]
        string fFileGet(string sFunctionType, string sURLofFile, string sFileName, ref byte[] fsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUpdatePOSTransactionsResponse")]
        string fUpdatePOSTransactions(System.Data.DataSet dsIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fVALBERO_PickFunctionsResponse")]
        string fVALBERO_PickFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1Functions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fSAPB1FunctionsResponse")]
        string fSAPB1Functions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fEXOFunctionsResponse")]
        string fEXOFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fQBFunctionsResponse")]
        string fQBFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fIBISFunctionsResponse")]
        string fIBISFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fOstendoFunctionsResponse")]
        string fOstendoFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fPODFunctionsResponse")]
        string fPODFunctions(string sFunctionType, string sPOD_GUID_ID, System.Data.DataSet ds, bool bEXOIntegration, bool bSendEmails4POD, string sPODEmailList, ref System.Data.DataSet dsOut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fMOBPOSFunctionsResponse")]
        string fMOBPOSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateFunctionsResponse")]
        string fAuthenticateFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticate", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fAuthenticateResponse")]
        string fAuthenticate(string sType, string sCustomerID, string sProduct_Name, string sProduct_Module, string sCustomerName, ref bool bInGracePeriod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilities", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fUtilitiesResponse")]
        string fUtilities(string sFunctionType, string sParam, System.Data.DataSet ds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctions", ReplyAction="http://tempuri.org/IServiceVALBERO_MirrorDB/fACCESSFunctionsResponse")]
        string fACCESSFunctions(string sFunctionType, string sParam, System.Data.DataSet ds, ref System.Data.DataSet dsOut);
    }
}
