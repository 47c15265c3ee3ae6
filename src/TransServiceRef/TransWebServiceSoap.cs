namespace CyreVik.TransServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TransServiceRef.TransWebServiceSoap")]
    public partial interface TransWebServiceSoap {
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTaskPicInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.UploadTaskPicInfoResponse UploadTaskPicInfo(CyreVik.TransServiceRef.UploadTaskPicInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadTaskPic", ReplyAction="*")]
        CyreVik.TransServiceRef.UploadTaskPicResponse UploadTaskPic(CyreVik.TransServiceRef.UploadTaskPicRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelTaskPic", ReplyAction="*")]
        CyreVik.TransServiceRef.DelTaskPicResponse DelTaskPic(CyreVik.TransServiceRef.DelTaskPicRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelProcessDataImg", ReplyAction="*")]
        CyreVik.TransServiceRef.DelProcessDataImgResponse DelProcessDataImg(CyreVik.TransServiceRef.DelProcessDataImgRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskList_Page", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTaskList_PageResponse GetTaskList_Page(CyreVik.TransServiceRef.GetTaskList_PageRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddLog", ReplyAction="*")]
        CyreVik.TransServiceRef.AddLogResponse AddLog(CyreVik.TransServiceRef.AddLogRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetArrive", ReplyAction="*")]
        CyreVik.TransServiceRef.SetArriveResponse SetArrive(CyreVik.TransServiceRef.SetArriveRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveCustomFile", ReplyAction="*")]
        CyreVik.TransServiceRef.SaveCustomFileResponse SaveCustomFile(CyreVik.TransServiceRef.SaveCustomFileRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveUploadFile", ReplyAction="*")]
        CyreVik.TransServiceRef.SaveUploadFileResponse SaveUploadFile(CyreVik.TransServiceRef.SaveUploadFileRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDownloadFiles", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDownloadFilesResponse GetDownloadFiles(CyreVik.TransServiceRef.GetDownloadFilesRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMobilePrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetMobilePrintListResponse GetMobilePrintList(CyreVik.TransServiceRef.GetMobilePrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QuickPrintSendList", ReplyAction="*")]
        CyreVik.TransServiceRef.QuickPrintSendListResponse QuickPrintSendList(CyreVik.TransServiceRef.QuickPrintSendListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPrintSendFlag", ReplyAction="*")]
        CyreVik.TransServiceRef.SetPrintSendFlagResponse SetPrintSendFlag(CyreVik.TransServiceRef.SetPrintSendFlagRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetQuickPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetQuickPrintListResponse GetQuickPrintList(CyreVik.TransServiceRef.GetQuickPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReWorkCardPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetReWorkCardPrintListResponse GetReWorkCardPrintList(CyreVik.TransServiceRef.GetReWorkCardPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReWorkOperatorList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetReWorkOperatorListResponse GetReWorkOperatorList(CyreVik.TransServiceRef.GetReWorkOperatorListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetPrintFlag", ReplyAction="*")]
        CyreVik.TransServiceRef.SetPrintFlagResponse SetPrintFlag(CyreVik.TransServiceRef.SetPrintFlagRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateTaskBadBack", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateTaskBadBackResponse UpdateTaskBadBack(CyreVik.TransServiceRef.UpdateTaskBadBackRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOutFactory", ReplyAction="*")]
        CyreVik.TransServiceRef.GetOutFactoryResponse GetOutFactory(CyreVik.TransServiceRef.GetOutFactoryRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFactorybyClientGuid", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFactorybyClientGuidResponse GetFactorybyClientGuid(CyreVik.TransServiceRef.GetFactorybyClientGuidRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFactorybyClientGuid", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateFactorybyClientGuidResponse UpdateFactorybyClientGuid(CyreVik.TransServiceRef.UpdateFactorybyClientGuidRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddFactory", ReplyAction="*")]
        CyreVik.TransServiceRef.AddFactoryResponse AddFactory(CyreVik.TransServiceRef.AddFactoryRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDriver", ReplyAction="*")]
        CyreVik.TransServiceRef.AddDriverResponse AddDriver(CyreVik.TransServiceRef.AddDriverRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NewSettle2025_GetGroupList", ReplyAction="*")]
        CyreVik.TransServiceRef.NewSettle2025_GetGroupListResponse NewSettle2025_GetGroupList(CyreVik.TransServiceRef.NewSettle2025_GetGroupListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NewSettle2025_GetGroupListYM", ReplyAction="*")]
        CyreVik.TransServiceRef.NewSettle2025_GetGroupListYMResponse NewSettle2025_GetGroupListYM(CyreVik.TransServiceRef.NewSettle2025_GetGroupListYMRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NewSettle2025_ConfirmPrice", ReplyAction="*")]
        CyreVik.TransServiceRef.NewSettle2025_ConfirmPriceResponse NewSettle2025_ConfirmPrice(CyreVik.TransServiceRef.NewSettle2025_ConfirmPriceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NewSettle2025_ConfirmYM", ReplyAction="*")]
        CyreVik.TransServiceRef.NewSettle2025_ConfirmYMResponse NewSettle2025_ConfirmYM(CyreVik.TransServiceRef.NewSettle2025_ConfirmYMRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NewSettle2025_ReplaceCraftSave", ReplyAction="*")]
        CyreVik.TransServiceRef.NewSettle2025_ReplaceCraftSaveResponse NewSettle2025_ReplaceCraftSave(CyreVik.TransServiceRef.NewSettle2025_ReplaceCraftSaveRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFanDanCraftInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFanDanCraftInfoResponse GetFanDanCraftInfo(CyreVik.TransServiceRef.GetFanDanCraftInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TaskSendSettleCraft", ReplyAction="*")]
        CyreVik.TransServiceRef.TaskSendSettleCraftResponse TaskSendSettleCraft(CyreVik.TransServiceRef.TaskSendSettleCraftRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllCraftInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetAllCraftInfoResponse GetAllCraftInfo(CyreVik.TransServiceRef.GetAllCraftInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskCraftInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTaskCraftInfoResponse GetTaskCraftInfo(CyreVik.TransServiceRef.GetTaskCraftInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDoingCraftCodeTable", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDoingCraftCodeTableResponse GetDoingCraftCodeTable(CyreVik.TransServiceRef.GetDoingCraftCodeTableRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPicList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPicListResponse GetPicList(CyreVik.TransServiceRef.GetPicListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReworkDetail", ReplyAction="*")]
        CyreVik.TransServiceRef.GetReworkDetailResponse GetReworkDetail(CyreVik.TransServiceRef.GetReworkDetailRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFirstRowFactory", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFirstRowFactoryResponse GetFirstRowFactory(CyreVik.TransServiceRef.GetFirstRowFactoryRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFileBinaryStr", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFileBinaryStrResponse GetFileBinaryStr(CyreVik.TransServiceRef.GetFileBinaryStrRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProcessList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProcessListResponse GetProcessList(CyreVik.TransServiceRef.GetProcessListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTasktoPrice", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTasktoPriceResponse GetTasktoPrice(CyreVik.TransServiceRef.GetTasktoPriceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPrintCraftStylePrice", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPrintCraftStylePriceResponse GetPrintCraftStylePrice(CyreVik.TransServiceRef.GetPrintCraftStylePriceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditProofingData", ReplyAction="*")]
        CyreVik.TransServiceRef.EditProofingDataResponse EditProofingData(CyreVik.TransServiceRef.EditProofingDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DevEditProofingData", ReplyAction="*")]
        CyreVik.TransServiceRef.DevEditProofingDataResponse DevEditProofingData(CyreVik.TransServiceRef.DevEditProofingDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelProofImg", ReplyAction="*")]
        CyreVik.TransServiceRef.DelProofImgResponse DelProofImg(CyreVik.TransServiceRef.DelProofImgRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProofList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProofListResponse GetProofList(CyreVik.TransServiceRef.GetProofListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFirstProcessList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFirstProcessListResponse GetFirstProcessList(CyreVik.TransServiceRef.GetFirstProcessListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProofCraftImg", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProofCraftImgResponse GetProofCraftImg(CyreVik.TransServiceRef.GetProofCraftImgRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOnyProofCraft", ReplyAction="*")]
        CyreVik.TransServiceRef.GetOnyProofCraftResponse GetOnyProofCraft(CyreVik.TransServiceRef.GetOnyProofCraftRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFirstCode", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFirstCodeResponse GetFirstCode(CyreVik.TransServiceRef.GetFirstCodeRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FirstCodeDel", ReplyAction="*")]
        CyreVik.TransServiceRef.FirstCodeDelResponse FirstCodeDel(CyreVik.TransServiceRef.FirstCodeDelRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCodeRawFirstInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCodeRawFirstInfoResponse GetCodeRawFirstInfo(CyreVik.TransServiceRef.GetCodeRawFirstInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskFirstAllInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTaskFirstAllInfoResponse GetTaskFirstAllInfo(CyreVik.TransServiceRef.GetTaskFirstAllInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubmitTaskFirstProduct", ReplyAction="*")]
        CyreVik.TransServiceRef.SubmitTaskFirstProductResponse SubmitTaskFirstProduct(CyreVik.TransServiceRef.SubmitTaskFirstProductRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOrderStyle", ReplyAction="*")]
        CyreVik.TransServiceRef.GetOrderStyleResponse GetOrderStyle(CyreVik.TransServiceRef.GetOrderStyleRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllStyle", ReplyAction="*")]
        CyreVik.TransServiceRef.GetAllStyleResponse GetAllStyle(CyreVik.TransServiceRef.GetAllStyleRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetClientList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetClientListResponse GetClientList(CyreVik.TransServiceRef.GetClientListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddStyleClass", ReplyAction="*")]
        CyreVik.TransServiceRef.AddStyleClassResponse AddStyleClass(CyreVik.TransServiceRef.AddStyleClassRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelProofProcess", ReplyAction="*")]
        CyreVik.TransServiceRef.DelProofProcessResponse DelProofProcess(CyreVik.TransServiceRef.DelProofProcessRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditFirstCodeData", ReplyAction="*")]
        CyreVik.TransServiceRef.EditFirstCodeDataResponse EditFirstCodeData(CyreVik.TransServiceRef.EditFirstCodeDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditClientData", ReplyAction="*")]
        CyreVik.TransServiceRef.EditClientDataResponse EditClientData(CyreVik.TransServiceRef.EditClientDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ClientNameExist", ReplyAction="*")]
        CyreVik.TransServiceRef.ClientNameExistResponse ClientNameExist(CyreVik.TransServiceRef.ClientNameExistRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPrintListResponse GetPrintList(CyreVik.TransServiceRef.GetPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveSend", ReplyAction="*")]
        CyreVik.TransServiceRef.SaveSendResponse SaveSend(CyreVik.TransServiceRef.SaveSendRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeliveryListbyTaskNo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDeliveryListbyTaskNoResponse GetDeliveryListbyTaskNo(CyreVik.TransServiceRef.GetDeliveryListbyTaskNoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InputCompare", ReplyAction="*")]
        CyreVik.TransServiceRef.InputCompareResponse InputCompare(CyreVik.TransServiceRef.InputCompareRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CanModify", ReplyAction="*")]
        CyreVik.TransServiceRef.CanModifyResponse CanModify(CyreVik.TransServiceRef.CanModifyRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CanModify_Receive", ReplyAction="*")]
        CyreVik.TransServiceRef.CanModify_ReceiveResponse CanModify_Receive(CyreVik.TransServiceRef.CanModify_ReceiveRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSoftFunctionList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSoftFunctionListResponse GetSoftFunctionList(CyreVik.TransServiceRef.GetSoftFunctionListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDriverList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDriverListResponse GetDriverList(CyreVik.TransServiceRef.GetDriverListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LoginCheck", ReplyAction="*")]
        CyreVik.TransServiceRef.LoginCheckResponse LoginCheck(CyreVik.TransServiceRef.LoginCheckRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CraftStyle", ReplyAction="*")]
        CyreVik.TransServiceRef.CraftStyleResponse CraftStyle(CyreVik.TransServiceRef.CraftStyleRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CraftStyleList", ReplyAction="*")]
        CyreVik.TransServiceRef.CraftStyleListResponse CraftStyleList(CyreVik.TransServiceRef.CraftStyleListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProofTaskList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProofTaskListResponse GetProofTaskList(CyreVik.TransServiceRef.GetProofTaskListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskModel", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTaskModelResponse GetTaskModel(CyreVik.TransServiceRef.GetTaskModelRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendFrmPrint", ReplyAction="*")]
        CyreVik.TransServiceRef.SendFrmPrintResponse SendFrmPrint(CyreVik.TransServiceRef.SendFrmPrintRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReWorkFrmPrint", ReplyAction="*")]
        CyreVik.TransServiceRef.ReWorkFrmPrintResponse ReWorkFrmPrint(CyreVik.TransServiceRef.ReWorkFrmPrintRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReceiveFrmPrint", ReplyAction="*")]
        CyreVik.TransServiceRef.ReceiveFrmPrintResponse ReceiveFrmPrint(CyreVik.TransServiceRef.ReceiveFrmPrintRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendSelectFrm", ReplyAction="*")]
        CyreVik.TransServiceRef.SendSelectFrmResponse SendSelectFrm(CyreVik.TransServiceRef.SendSelectFrmRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNumberCode", ReplyAction="*")]
        CyreVik.TransServiceRef.GetNumberCodeResponse GetNumberCode(CyreVik.TransServiceRef.GetNumberCodeRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSoftconfig", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSoftconfigResponse GetSoftconfig(CyreVik.TransServiceRef.GetSoftconfigRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPriceQuotationData", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPriceQuotationDataResponse GetPriceQuotationData(CyreVik.TransServiceRef.GetPriceQuotationDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AppProofingData", ReplyAction="*")]
        CyreVik.TransServiceRef.AppProofingDataResponse AppProofingData(CyreVik.TransServiceRef.AppProofingDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPriceQuotationInputData", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPriceQuotationInputDataResponse GetPriceQuotationInputData(CyreVik.TransServiceRef.GetPriceQuotationInputDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDateSFO", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDateSFOResponse GetDateSFO(CyreVik.TransServiceRef.GetDateSFORequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDateSFO", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateDateSFOResponse UpdateDateSFO(CyreVik.TransServiceRef.UpdateDateSFORequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStaff", ReplyAction="*")]
        CyreVik.TransServiceRef.GetStaffResponse GetStaff(CyreVik.TransServiceRef.GetStaffRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFengGangMain", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFengGangMainResponse GetFengGangMain(CyreVik.TransServiceRef.GetFengGangMainRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditFengGang", ReplyAction="*")]
        CyreVik.TransServiceRef.EditFengGangResponse EditFengGang(CyreVik.TransServiceRef.EditFengGangRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFengGangDetail", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFengGangDetailResponse GetFengGangDetail(CyreVik.TransServiceRef.GetFengGangDetailRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOnlyFengGangDetail", ReplyAction="*")]
        CyreVik.TransServiceRef.GetOnlyFengGangDetailResponse GetOnlyFengGangDetail(CyreVik.TransServiceRef.GetOnlyFengGangDetailRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelFengGang", ReplyAction="*")]
        CyreVik.TransServiceRef.DelFengGangResponse DelFengGang(CyreVik.TransServiceRef.DelFengGangRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFengGangDetail", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateFengGangDetailResponse UpdateFengGangDetail(CyreVik.TransServiceRef.UpdateFengGangDetailRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetReceivingRecordList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetReceivingRecordListResponse GetReceivingRecordList(CyreVik.TransServiceRef.GetReceivingRecordListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddReceivingRecord", ReplyAction="*")]
        CyreVik.TransServiceRef.AddReceivingRecordResponse AddReceivingRecord(CyreVik.TransServiceRef.AddReceivingRecordRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateReceivingRecord", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateReceivingRecordResponse UpdateReceivingRecord(CyreVik.TransServiceRef.UpdateReceivingRecordRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelReceivingRecord", ReplyAction="*")]
        CyreVik.TransServiceRef.DelReceivingRecordResponse DelReceivingRecord(CyreVik.TransServiceRef.DelReceivingRecordRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateTaskQuantity", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateTaskQuantityResponse UpdateTaskQuantity(CyreVik.TransServiceRef.UpdateTaskQuantityRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddStyleSpeci", ReplyAction="*")]
        CyreVik.TransServiceRef.AddStyleSpeciResponse AddStyleSpeci(CyreVik.TransServiceRef.AddStyleSpeciRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStyleClassList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetStyleClassListResponse GetStyleClassList(CyreVik.TransServiceRef.GetStyleClassListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPayInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPayInfoResponse GetPayInfo(CyreVik.TransServiceRef.GetPayInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CraftStyleByOrderGuid", ReplyAction="*")]
        CyreVik.TransServiceRef.CraftStyleByOrderGuidResponse CraftStyleByOrderGuid(CyreVik.TransServiceRef.CraftStyleByOrderGuidRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCarNumberList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCarNumberListResponse GetCarNumberList(CyreVik.TransServiceRef.GetCarNumberListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProcessDataDetailedList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProcessDataDetailedListResponse GetProcessDataDetailedList(CyreVik.TransServiceRef.GetProcessDataDetailedListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPrintData_Process", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPrintData_ProcessResponse GetPrintData_Process(CyreVik.TransServiceRef.GetPrintData_ProcessRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProcessDataDetailedInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProcessDataDetailedInfoResponse GetProcessDataDetailedInfo(CyreVik.TransServiceRef.GetProcessDataDetailedInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendProcessDataDetailed", ReplyAction="*")]
        CyreVik.TransServiceRef.SendProcessDataDetailedResponse SendProcessDataDetailed(CyreVik.TransServiceRef.SendProcessDataDetailedRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendProcessDataCraft", ReplyAction="*")]
        CyreVik.TransServiceRef.SendProcessDataCraftResponse SendProcessDataCraft(CyreVik.TransServiceRef.SendProcessDataCraftRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelProcessDataDetailed", ReplyAction="*")]
        CyreVik.TransServiceRef.DelProcessDataDetailedResponse DelProcessDataDetailed(CyreVik.TransServiceRef.DelProcessDataDetailedRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTypeInfoList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetTypeInfoListResponse GetTypeInfoList(CyreVik.TransServiceRef.GetTypeInfoListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendTypeInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.SendTypeInfoResponse SendTypeInfo(CyreVik.TransServiceRef.SendTypeInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelTypeInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.DelTypeInfoResponse DelTypeInfo(CyreVik.TransServiceRef.DelTypeInfoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadProcessDataPic", ReplyAction="*")]
        CyreVik.TransServiceRef.UploadProcessDataPicResponse UploadProcessDataPic(CyreVik.TransServiceRef.UploadProcessDataPicRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetProcessDataPicList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetProcessDataPicListResponse GetProcessDataPicList(CyreVik.TransServiceRef.GetProcessDataPicListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetArrivedList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetArrivedListResponse GetArrivedList(CyreVik.TransServiceRef.GetArrivedListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SdqSetTitle", ReplyAction="*")]
        CyreVik.TransServiceRef.SdqSetTitleResponse SdqSetTitle(CyreVik.TransServiceRef.SdqSetTitleRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelColorData", ReplyAction="*")]
        CyreVik.TransServiceRef.DelColorDataResponse DelColorData(CyreVik.TransServiceRef.DelColorDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelFactoryListData", ReplyAction="*")]
        CyreVik.TransServiceRef.DelFactoryListDataResponse DelFactoryListData(CyreVik.TransServiceRef.DelFactoryListDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFactoryListForDel", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFactoryListForDelResponse GetFactoryListForDel(CyreVik.TransServiceRef.GetFactoryListForDelRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeStorgeBack", ReplyAction="*")]
        CyreVik.TransServiceRef.ChangeStorgeBackResponse ChangeStorgeBack(CyreVik.TransServiceRef.ChangeStorgeBackRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddColor", ReplyAction="*")]
        CyreVik.TransServiceRef.AddColorResponse AddColor(CyreVik.TransServiceRef.AddColorRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetColorTable", ReplyAction="*")]
        CyreVik.TransServiceRef.GetColorTableResponse GetColorTable(CyreVik.TransServiceRef.GetColorTableRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelTaskPictureData", ReplyAction="*")]
        CyreVik.TransServiceRef.DelTaskPictureDataResponse DelTaskPictureData(CyreVik.TransServiceRef.DelTaskPictureDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CanUpdatebyMax", ReplyAction="*")]
        CyreVik.TransServiceRef.CanUpdatebyMaxResponse CanUpdatebyMax(CyreVik.TransServiceRef.CanUpdatebyMaxRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFileData", ReplyAction="*")]
        CyreVik.TransServiceRef.UploadFileDataResponse UploadFileData(CyreVik.TransServiceRef.UploadFileDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendModeSubmit", ReplyAction="*")]
        CyreVik.TransServiceRef.SendModeSubmitResponse SendModeSubmit(CyreVik.TransServiceRef.SendModeSubmitRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPrevBalanceDeliveryGuid", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPrevBalanceDeliveryGuidResponse GetPrevBalanceDeliveryGuid(CyreVik.TransServiceRef.GetPrevBalanceDeliveryGuidRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePrevBalance", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePrevBalanceResponse UpdatePrevBalance(CyreVik.TransServiceRef.UpdatePrevBalanceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCraftStylebyClient", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCraftStylebyClientResponse GetCraftStylebyClient(CyreVik.TransServiceRef.GetCraftStylebyClientRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePricebyTaskNoList", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePricebyTaskNoListResponse UpdatePricebyTaskNoList(CyreVik.TransServiceRef.UpdatePricebyTaskNoListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStatementListPrint2", ReplyAction="*")]
        CyreVik.TransServiceRef.GetStatementListPrint2Response GetStatementListPrint2(CyreVik.TransServiceRef.GetStatementListPrint2Request request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateWgtPer", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateWgtPerResponse UpdateWgtPer(CyreVik.TransServiceRef.UpdateWgtPerRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWgtPer", ReplyAction="*")]
        CyreVik.TransServiceRef.GetWgtPerResponse GetWgtPer(CyreVik.TransServiceRef.GetWgtPerRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AgainTask", ReplyAction="*")]
        CyreVik.TransServiceRef.AgainTaskResponse AgainTask(CyreVik.TransServiceRef.AgainTaskRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateSettleData", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateSettleDataResponse UpdateSettleData(CyreVik.TransServiceRef.UpdateSettleDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSettleDeliveryHandleGroupList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSettleDeliveryHandleGroupListResponse GetSettleDeliveryHandleGroupList(CyreVik.TransServiceRef.GetSettleDeliveryHandleGroupListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SettlementClientDeliveryPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.SettlementClientDeliveryPrintListResponse SettlementClientDeliveryPrintList(CyreVik.TransServiceRef.SettlementClientDeliveryPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSettleDeliveryPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSettleDeliveryPrintListResponse GetSettleDeliveryPrintList(CyreVik.TransServiceRef.GetSettleDeliveryPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSettleDeliveryList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSettleDeliveryListResponse GetSettleDeliveryList(CyreVik.TransServiceRef.GetSettleDeliveryListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InputSettlement", ReplyAction="*")]
        CyreVik.TransServiceRef.InputSettlementResponse InputSettlement(CyreVik.TransServiceRef.InputSettlementRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelSettlement", ReplyAction="*")]
        CyreVik.TransServiceRef.CancelSettlementResponse CancelSettlement(CyreVik.TransServiceRef.CancelSettlementRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePricebyTaskNo", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePricebyTaskNoResponse UpdatePricebyTaskNo(CyreVik.TransServiceRef.UpdatePricebyTaskNoRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConfirmDeliverySettlementPrice", ReplyAction="*")]
        CyreVik.TransServiceRef.ConfirmDeliverySettlementPriceResponse ConfirmDeliverySettlementPrice(CyreVik.TransServiceRef.ConfirmDeliverySettlementPriceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePricebyPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePricebyPrintListResponse UpdatePricebyPrintList(CyreVik.TransServiceRef.UpdatePricebyPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateClientNobyPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateClientNobyPrintListResponse UpdateClientNobyPrintList(CyreVik.TransServiceRef.UpdateClientNobyPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePrintListDriverTime", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePrintListDriverTimeResponse UpdatePrintListDriverTime(CyreVik.TransServiceRef.UpdatePrintListDriverTimeRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/rptPDList", ReplyAction="*")]
        CyreVik.TransServiceRef.rptPDListResponse rptPDList(CyreVik.TransServiceRef.rptPDListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPickupList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPickupListResponse GetPickupList(CyreVik.TransServiceRef.GetPickupListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeliveryList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDeliveryListResponse GetDeliveryList(CyreVik.TransServiceRef.GetDeliveryListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateOnLine", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateOnLineResponse UpdateOnLine(CyreVik.TransServiceRef.UpdateOnLineRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePrintCraft", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePrintCraftResponse UpdatePrintCraft(CyreVik.TransServiceRef.UpdatePrintCraftRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteClient", ReplyAction="*")]
        CyreVik.TransServiceRef.DeleteClientResponse DeleteClient(CyreVik.TransServiceRef.DeleteClientRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWaitTaskBatchList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetWaitTaskBatchListResponse GetWaitTaskBatchList(CyreVik.TransServiceRef.GetWaitTaskBatchListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TaskSplit", ReplyAction="*")]
        CyreVik.TransServiceRef.TaskSplitResponse TaskSplit(CyreVik.TransServiceRef.TaskSplitRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPartList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetPartListResponse GetPartList(CyreVik.TransServiceRef.GetPartListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TaskPartAdd", ReplyAction="*")]
        CyreVik.TransServiceRef.TaskPartAddResponse TaskPartAdd(CyreVik.TransServiceRef.TaskPartAddRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDepPiecePrint", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDepPiecePrintResponse GetDepPiecePrint(CyreVik.TransServiceRef.GetDepPiecePrintRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDepDayPrint", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDepDayPrintResponse GetDepDayPrint(CyreVik.TransServiceRef.GetDepDayPrintRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllDepartManage", ReplyAction="*")]
        CyreVik.TransServiceRef.GetAllDepartManageResponse GetAllDepartManage(CyreVik.TransServiceRef.GetAllDepartManageRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckTaskState", ReplyAction="*")]
        CyreVik.TransServiceRef.CheckTaskStateResponse CheckTaskState(CyreVik.TransServiceRef.CheckTaskStateRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStocks", ReplyAction="*")]
        CyreVik.TransServiceRef.GetStocksResponse GetStocks(CyreVik.TransServiceRef.GetStocksRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeliverySoon", ReplyAction="*")]
        CyreVik.TransServiceRef.GetDeliverySoonResponse GetDeliverySoon(CyreVik.TransServiceRef.GetDeliverySoonRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DelPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.DelPrintListResponse DelPrintList(CyreVik.TransServiceRef.DelPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DepDayPrintList", ReplyAction="*")]
        CyreVik.TransServiceRef.DepDayPrintListResponse DepDayPrintList(CyreVik.TransServiceRef.DepDayPrintListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SettlementClientList", ReplyAction="*")]
        CyreVik.TransServiceRef.SettlementClientListResponse SettlementClientList(CyreVik.TransServiceRef.SettlementClientListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SettlementGroupList", ReplyAction="*")]
        CyreVik.TransServiceRef.SettlementGroupListResponse SettlementGroupList(CyreVik.TransServiceRef.SettlementGroupListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SettlementTaskList", ReplyAction="*")]
        CyreVik.TransServiceRef.SettlementTaskListResponse SettlementTaskList(CyreVik.TransServiceRef.SettlementTaskListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRxSheet", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateRxSheetResponse UpdateRxSheet(CyreVik.TransServiceRef.UpdateRxSheetRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RawList", ReplyAction="*")]
        CyreVik.TransServiceRef.RawListResponse RawList(CyreVik.TransServiceRef.RawListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Test", ReplyAction="*")]
        CyreVik.TransServiceRef.TestResponse Test(CyreVik.TransServiceRef.TestRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        CyreVik.TransServiceRef.UploadFileResponse UploadFile(CyreVik.TransServiceRef.UploadFileRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TaskSendData", ReplyAction="*")]
        CyreVik.TransServiceRef.TaskSendDataResponse TaskSendData(CyreVik.TransServiceRef.TaskSendDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MakeCraft", ReplyAction="*")]
        CyreVik.TransServiceRef.MakeCraftResponse MakeCraft(CyreVik.TransServiceRef.MakeCraftRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateQuotationPrintFlag", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdateQuotationPrintFlagResponse UpdateQuotationPrintFlag(CyreVik.TransServiceRef.UpdateQuotationPrintFlagRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeliveryCancel", ReplyAction="*")]
        CyreVik.TransServiceRef.DeliveryCancelResponse DeliveryCancel(CyreVik.TransServiceRef.DeliveryCancelRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdatePayFlag", ReplyAction="*")]
        CyreVik.TransServiceRef.UpdatePayFlagResponse UpdatePayFlag(CyreVik.TransServiceRef.UpdatePayFlagRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CashClassNameInputData", ReplyAction="*")]
        CyreVik.TransServiceRef.CashClassNameInputDataResponse CashClassNameInputData(CyreVik.TransServiceRef.CashClassNameInputDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CashClassDel", ReplyAction="*")]
        CyreVik.TransServiceRef.CashClassDelResponse CashClassDel(CyreVik.TransServiceRef.CashClassDelRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCashClass", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCashClassResponse GetCashClass(CyreVik.TransServiceRef.GetCashClassRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CashInputData", ReplyAction="*")]
        CyreVik.TransServiceRef.CashInputDataResponse CashInputData(CyreVik.TransServiceRef.CashInputDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCashList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCashListResponse GetCashList(CyreVik.TransServiceRef.GetCashListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCashSum", ReplyAction="*")]
        CyreVik.TransServiceRef.GetCashSumResponse GetCashSum(CyreVik.TransServiceRef.GetCashSumRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSdqList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSdqListResponse GetSdqList(CyreVik.TransServiceRef.GetSdqListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SdqUpdate", ReplyAction="*")]
        CyreVik.TransServiceRef.SdqUpdateResponse SdqUpdate(CyreVik.TransServiceRef.SdqUpdateRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSdqPriceList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSdqPriceListResponse GetSdqPriceList(CyreVik.TransServiceRef.GetSdqPriceListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SdqPriceUpdate", ReplyAction="*")]
        CyreVik.TransServiceRef.SdqPriceUpdateResponse SdqPriceUpdate(CyreVik.TransServiceRef.SdqPriceUpdateRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomeClass", ReplyAction="*")]
        CyreVik.TransServiceRef.GetIncomeClassResponse GetIncomeClass(CyreVik.TransServiceRef.GetIncomeClassRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IncomeInputData", ReplyAction="*")]
        CyreVik.TransServiceRef.IncomeInputDataResponse IncomeInputData(CyreVik.TransServiceRef.IncomeInputDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIncomeList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetIncomeListResponse GetIncomeList(CyreVik.TransServiceRef.GetIncomeListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CashClassExist", ReplyAction="*")]
        CyreVik.TransServiceRef.CashClassExistResponse CashClassExist(CyreVik.TransServiceRef.CashClassExistRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllClient", ReplyAction="*")]
        CyreVik.TransServiceRef.GetAllClientResponse GetAllClient(CyreVik.TransServiceRef.GetAllClientRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBorrowEmployeeName", ReplyAction="*")]
        CyreVik.TransServiceRef.GetBorrowEmployeeNameResponse GetBorrowEmployeeName(CyreVik.TransServiceRef.GetBorrowEmployeeNameRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBorrowEmployeeNameByWhere", ReplyAction="*")]
        CyreVik.TransServiceRef.GetBorrowEmployeeNameByWhereResponse GetBorrowEmployeeNameByWhere(CyreVik.TransServiceRef.GetBorrowEmployeeNameByWhereRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BorrowInputData", ReplyAction="*")]
        CyreVik.TransServiceRef.BorrowInputDataResponse BorrowInputData(CyreVik.TransServiceRef.BorrowInputDataRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBorrowList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetBorrowListResponse GetBorrowList(CyreVik.TransServiceRef.GetBorrowListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFeeList", ReplyAction="*")]
        CyreVik.TransServiceRef.GetFeeListResponse GetFeeList(CyreVik.TransServiceRef.GetFeeListRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSendCraftPrice", ReplyAction="*")]
        CyreVik.TransServiceRef.GetSendCraftPriceResponse GetSendCraftPrice(CyreVik.TransServiceRef.GetSendCraftPriceRequest request);
        
        // CODEGEN: 按照 Wrapped (默认) 格式生成对同名 XmlRoot 元素的已标记请求
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNoViewCraftInfo", ReplyAction="*")]
        CyreVik.TransServiceRef.GetNoViewCraftInfoResponse GetNoViewCraftInfo(CyreVik.TransServiceRef.GetNoViewCraftInfoRequest request);
    }
}
