// Completes the svcutil-generated service reference: the message contracts of every operation of
// TransWebServiceSoap, the request bodies the other Reference files do not hold, and the client.
using System.ServiceModel;
using System.Runtime.Serialization;

namespace CyreVik.TransServiceRef {

    public partial interface TransWebServiceSoap {
        /// <summary>
        /// Action must equal the SOAPAction the service declares for this operation. ReplyAction
        /// "*" accepts the reply whatever action header it carries.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/getLogUser", ReplyAction="*")]
        getLogUserResponse getLogUser(getLogUserRequest request);
        /// <summary>
        /// Each signature here has to use exactly the request and reply types below, because those
        /// types, not the method names, set what goes on the wire.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/ModifyPass", ReplyAction="*")]
        ModifyPassResponse ModifyPass(ModifyPassRequest request);
        [OperationContract(Action="http://tempuri.org/GetPermissionsList", ReplyAction="*")]
        GetPermissionsListResponse GetPermissionsList(GetPermissionsListRequest request);
        /// <summary>
        /// The serializer builds the typed list from the reply, unlike the string results most
        /// other operations return.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetsPermList", ReplyAction="*")]
        GetsPermListResponse GetsPermList(GetsPermListRequest request);
        /// <summary>
        /// Returns a List of LanguageList built the same way as the permissions list.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/getLanguageList", ReplyAction="*")]
        getLanguageListResponse getLanguageList(getLanguageListRequest request);
        /// <summary>
        /// This operation and the two before it put sInputKey after their other fields. That order
        /// comes from the body's Order values, not from this signature.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetSysStringValue", ReplyAction="*")]
        GetSysStringValueResponse GetSysStringValue(GetSysStringValueRequest request);
        /// <summary>
        /// From here to the end of the interface, results come back as a DataSet, read with the
        /// schema the reply carries inline.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetCompanyName", ReplyAction="*")]
        GetCompanyNameResponse GetCompanyName(GetCompanyNameRequest request);
        [OperationContract(Action="http://tempuri.org/GetDepartmentName", ReplyAction="*")]
        GetDepartmentNameResponse GetDepartmentName(GetDepartmentNameRequest request);
        [OperationContract(Action="http://tempuri.org/GetQueryWorkAreaName", ReplyAction="*")]
        GetQueryWorkAreaNameResponse GetQueryWorkAreaName(GetQueryWorkAreaNameRequest request);
        [OperationContract(Action="http://tempuri.org/asGetQueryWorkAreaName", ReplyAction="*")]
        asGetQueryWorkAreaNameResponse asGetQueryWorkAreaName(asGetQueryWorkAreaNameRequest request);
        [OperationContract(Action="http://tempuri.org/asGetFormWorkAreaName", ReplyAction="*")]
        asGetFormWorkAreaNameResponse asGetFormWorkAreaName(asGetFormWorkAreaNameRequest request);
        [OperationContract(Action="http://tempuri.org/GetWorkAreaName", ReplyAction="*")]
        GetWorkAreaNameResponse GetWorkAreaName(GetWorkAreaNameRequest request);
        /// <summary>
        /// Like GetWorkAreaName, this takes a bool that is always sent, false included.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetWorkAreaWorkers", ReplyAction="*")]
        GetWorkAreaWorkersResponse GetWorkAreaWorkers(GetWorkAreaWorkersRequest request);
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UserInfoList { }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class PermissionsList { }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class LanguageList { }

    [MessageContract(IsWrapped=false)]
    public partial class UploadTaskPicInfoRequest {
        /// <summary>
        /// With IsWrapped false, this single member is the whole SOAP body, and its Name becomes
        /// the operation element. Name must match the operation exactly as the service spells it.
        /// </summary>
        [MessageBodyMember(Name="UploadTaskPicInfo", Namespace="http://tempuri.org/", Order=0)] public UploadTaskPicInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadTaskPicInfoResponse {
        /// <summary>
        /// Replies follow the same rule with the Response suffix. If the element name does not
        /// match, Body stays null and the wrapper's read of Body throws.
        /// </summary>
        [MessageBodyMember(Name="UploadTaskPicInfoResponse", Namespace="http://tempuri.org/", Order=0)] public UploadTaskPicInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadTaskPicInfoRequestBody {
        /// <summary>
        /// Order fixes the element sequence, and the service expects sInputKey, sTaskNo and
        /// sFileName in this order. EmitDefaultValue false omits a null string entirely instead of
        /// sending it as nil.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadTaskPicInfoResponseBody {
        /// <summary>
        /// An omitted result element leaves this null, which the client wrapper returns as it is.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadTaskPicInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadTaskPicRequest {
        /// <summary>
        /// The request body for UploadTaskPic carries sImg along with the key, task number and file
        /// name, as the wrapper below sets them.
        /// </summary>
        [MessageBodyMember(Name="UploadTaskPic", Namespace="http://tempuri.org/", Order=0)] public UploadTaskPicRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadTaskPicResponse {
        [MessageBodyMember(Name="UploadTaskPicResponse", Namespace="http://tempuri.org/", Order=0)] public UploadTaskPicResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadTaskPicResponseBody {
        /// <summary>
        /// The string result is returned unparsed; any meaning it has is up to the caller.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadTaskPicResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTaskPicRequest {
        /// <summary>
        /// Element name DelTaskPic. A mismatch with the service's name leaves the call unmatched.
        /// </summary>
        [MessageBodyMember(Name="DelTaskPic", Namespace="http://tempuri.org/", Order=0)] public DelTaskPicRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTaskPicResponse {
        [MessageBodyMember(Name="DelTaskPicResponse", Namespace="http://tempuri.org/", Order=0)] public DelTaskPicResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTaskPicRequestBody {
        /// <summary>
        /// The key always comes first in this body, then the picture value.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// sTaskPic is null-omitted like every string member here.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskPic;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTaskPicResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelTaskPicResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProcessDataImgRequest {
        /// <summary>
        /// Same single-member body pattern as the other operations, named DelProcessDataImg.
        /// </summary>
        [MessageBodyMember(Name="DelProcessDataImg", Namespace="http://tempuri.org/", Order=0)] public DelProcessDataImgRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProcessDataImgResponse {
        [MessageBodyMember(Name="DelProcessDataImgResponse", Namespace="http://tempuri.org/", Order=0)] public DelProcessDataImgResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProcessDataImgRequestBody {
        /// <summary>
        /// Order 0 for the key and Order 1 for the image value. Swapping the Order values changes
        /// the wire layout.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sProcessImg;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProcessDataImgResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelProcessDataImgResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskList_PageRequest {
        /// <summary>
        /// The body for GetTaskList_Page carries thirteen fields. TaskFrm fills them from its
        /// filter controls, with a page size of 50.
        /// </summary>
        [MessageBodyMember(Name="GetTaskList_Page", Namespace="http://tempuri.org/", Order=0)] public GetTaskList_PageRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskList_PageResponse {
        [MessageBodyMember(Name="GetTaskList_PageResponse", Namespace="http://tempuri.org/", Order=0)] public GetTaskList_PageResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskList_PageResponseBody {
        /// <summary>
        /// TaskFrm passes this string to ToTable to fill the grid.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTaskList_PageResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddLogRequest {
        /// <summary>
        /// AddLog's body mixes strings with an int platform field, as the wrapper below shows.
        /// </summary>
        [MessageBodyMember(Name="AddLog", Namespace="http://tempuri.org/", Order=0)] public AddLogRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddLogResponse {
        [MessageBodyMember(Name="AddLogResponse", Namespace="http://tempuri.org/", Order=0)] public AddLogResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddLogResponseBody {
        /// <summary>
        /// Result of AddLog, null when the element is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddLogResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetArriveRequest {
        /// <summary>
        /// SetArrive sends nothing but the key.
        /// </summary>
        [MessageBodyMember(Name="SetArrive", Namespace="http://tempuri.org/", Order=0)] public SetArriveRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetArriveResponse {
        [MessageBodyMember(Name="SetArriveResponse", Namespace="http://tempuri.org/", Order=0)] public SetArriveResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetArriveRequestBody {
        /// <summary>
        /// A null key is left out of the body altogether because of EmitDefaultValue false.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetArriveResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SetArriveResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveCustomFileRequest {
        /// <summary>
        /// SaveCustomFile sends the content and the file name in one body.
        /// </summary>
        [MessageBodyMember(Name="SaveCustomFile", Namespace="http://tempuri.org/", Order=0)] public SaveCustomFileRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveCustomFileResponse {
        [MessageBodyMember(Name="SaveCustomFileResponse", Namespace="http://tempuri.org/", Order=0)] public SaveCustomFileResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SaveCustomFileRequestBody {
        /// <summary>
        /// Order here is key, content, name. The wrapper's argument list follows the same order,
        /// but the wire order comes from these Order values alone.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// File content travels as a plain string element.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sFileContent;
        /// <summary>
        /// The file name comes last in the body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SaveCustomFileResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SaveCustomFileResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveUploadFileRequest {
        /// <summary>
        /// SaveUploadFile has the same three fields as SaveCustomFile under a different operation
        /// element.
        /// </summary>
        [MessageBodyMember(Name="SaveUploadFile", Namespace="http://tempuri.org/", Order=0)] public SaveUploadFileRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveUploadFileResponse {
        [MessageBodyMember(Name="SaveUploadFileResponse", Namespace="http://tempuri.org/", Order=0)] public SaveUploadFileResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SaveUploadFileRequestBody {
        /// <summary>
        /// Same key, content, name order as SaveCustomFile.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sFileContent;
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SaveUploadFileResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SaveUploadFileResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDownloadFilesRequest {
        [MessageBodyMember(Name="GetDownloadFiles", Namespace="http://tempuri.org/", Order=0)] public GetDownloadFilesRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDownloadFilesResponse {
        [MessageBodyMember(Name="GetDownloadFilesResponse", Namespace="http://tempuri.org/", Order=0)] public GetDownloadFilesResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDownloadFilesRequestBody {
        /// <summary>
        /// GetDownloadFiles takes only the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDownloadFilesResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDownloadFilesResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePrintListRequest {
        [MessageBodyMember(Name="GetMobilePrintList", Namespace="http://tempuri.org/", Order=0)] public GetMobilePrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetMobilePrintListResponse {
        [MessageBodyMember(Name="GetMobilePrintListResponse", Namespace="http://tempuri.org/", Order=0)] public GetMobilePrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetMobilePrintListRequestBody {
        /// <summary>
        /// GetMobilePrintList sends the key, then the keyword.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// A null keyword is omitted, not sent as an empty element, so the service sees the field
        /// as absent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sKeyWord;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetMobilePrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetMobilePrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class QuickPrintSendListRequest {
        [MessageBodyMember(Name="QuickPrintSendList", Namespace="http://tempuri.org/", Order=0)] public QuickPrintSendListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class QuickPrintSendListResponse {
        [MessageBodyMember(Name="QuickPrintSendListResponse", Namespace="http://tempuri.org/", Order=0)] public QuickPrintSendListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class QuickPrintSendListRequestBody {
        /// <summary>
        /// QuickPrintSendList has the same two-field layout as GetMobilePrintList.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sKeyWord;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class QuickPrintSendListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string QuickPrintSendListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetPrintSendFlagRequest {
        [MessageBodyMember(Name="SetPrintSendFlag", Namespace="http://tempuri.org/", Order=0)] public SetPrintSendFlagRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetPrintSendFlagResponse {
        [MessageBodyMember(Name="SetPrintSendFlagResponse", Namespace="http://tempuri.org/", Order=0)] public SetPrintSendFlagResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetPrintSendFlagRequestBody {
        /// <summary>
        /// SetPrintSendFlag sends the key, a delivery GUID as a string, and an int flag.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The delivery GUID goes as a string, so its text format is whatever the caller passes.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sDeliveryGuid;
        /// <summary>
        /// Value types carry no EmitDefaultValue false, so a flag of 0 is still written. Adding
        /// that setting would drop zeros from the wire.
        /// </summary>
        [DataMember(Order=2)] public int iFlag;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetPrintSendFlagResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SetPrintSendFlagResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetQuickPrintListRequest {
        [MessageBodyMember(Name="GetQuickPrintList", Namespace="http://tempuri.org/", Order=0)] public GetQuickPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetQuickPrintListResponse {
        [MessageBodyMember(Name="GetQuickPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public GetQuickPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetQuickPrintListResponseBody {
        /// <summary>
        /// The GetQuickPrintList request carries an employee GUID, a keyword and an int iCraft, per
        /// the wrapper below.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetQuickPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReWorkCardPrintListRequest {
        [MessageBodyMember(Name="GetReWorkCardPrintList", Namespace="http://tempuri.org/", Order=0)] public GetReWorkCardPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReWorkCardPrintListResponse {
        [MessageBodyMember(Name="GetReWorkCardPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public GetReWorkCardPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReWorkCardPrintListResponseBody {
        /// <summary>
        /// The request for this result takes a keyword, two date strings, a user name and an
        /// employee name.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetReWorkCardPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReWorkOperatorListRequest {
        [MessageBodyMember(Name="GetReWorkOperatorList", Namespace="http://tempuri.org/", Order=0)] public GetReWorkOperatorListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReWorkOperatorListResponse {
        [MessageBodyMember(Name="GetReWorkOperatorListResponse", Namespace="http://tempuri.org/", Order=0)] public GetReWorkOperatorListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReWorkOperatorListRequestBody {
        /// <summary>
        /// GetReWorkOperatorList sends only the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReWorkOperatorListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetReWorkOperatorListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetPrintFlagRequest {
        [MessageBodyMember(Name="SetPrintFlag", Namespace="http://tempuri.org/", Order=0)] public SetPrintFlagRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SetPrintFlagResponse {
        [MessageBodyMember(Name="SetPrintFlagResponse", Namespace="http://tempuri.org/", Order=0)] public SetPrintFlagResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetPrintFlagRequestBody {
        /// <summary>
        /// SetPrintFlag sends keyId as a string, whereas GetPrintData_Process and the other
        /// process-data calls send keyId as an int. The type must match what each operation
        /// declares.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string keyId;
        /// <summary>
        /// Always written, 0 included, as an int.
        /// </summary>
        [DataMember(Order=2)] public int iFlag;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SetPrintFlagResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SetPrintFlagResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateTaskBadBackRequest {
        [MessageBodyMember(Name="UpdateTaskBadBack", Namespace="http://tempuri.org/", Order=0)] public UpdateTaskBadBackRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateTaskBadBackResponse {
        [MessageBodyMember(Name="UpdateTaskBadBackResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateTaskBadBackResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateTaskBadBackResponseBody {
        /// <summary>
        /// The request for this result carries two int quantities, which are always sent, even at
        /// 0.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateTaskBadBackResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOutFactoryRequest {
        [MessageBodyMember(Name="GetOutFactory", Namespace="http://tempuri.org/", Order=0)] public GetOutFactoryRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOutFactoryResponse {
        [MessageBodyMember(Name="GetOutFactoryResponse", Namespace="http://tempuri.org/", Order=0)] public GetOutFactoryResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOutFactoryResponseBody {
        /// <summary>
        /// The GetOutFactory request carries an int isValid that is always sent, alongside three
        /// strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetOutFactoryResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFactorybyClientGuidRequest {
        [MessageBodyMember(Name="GetFactorybyClientGuid", Namespace="http://tempuri.org/", Order=0)] public GetFactorybyClientGuidRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFactorybyClientGuidResponse {
        [MessageBodyMember(Name="GetFactorybyClientGuidResponse", Namespace="http://tempuri.org/", Order=0)] public GetFactorybyClientGuidResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFactorybyClientGuidRequestBody {
        /// <summary>
        /// GetFactorybyClientGuid sends only the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFactorybyClientGuidResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFactorybyClientGuidResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateFactorybyClientGuidRequest {
        [MessageBodyMember(Name="UpdateFactorybyClientGuid", Namespace="http://tempuri.org/", Order=0)] public UpdateFactorybyClientGuidRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateFactorybyClientGuidResponse {
        [MessageBodyMember(Name="UpdateFactorybyClientGuidResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateFactorybyClientGuidResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateFactorybyClientGuidRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateFactorybyClientGuidResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateFactorybyClientGuidResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddFactoryRequest {
        [MessageBodyMember(Name="AddFactory", Namespace="http://tempuri.org/", Order=0)] public AddFactoryRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddFactoryResponse {
        [MessageBodyMember(Name="AddFactoryResponse", Namespace="http://tempuri.org/", Order=0)] public AddFactoryResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddFactoryRequestBody {
        /// <summary>
        /// AddFactory sends four strings in the order key, factory name, client GUID, client name.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// Any of these three strings that is null is left out of the body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sFactoryName;
        [DataMember(EmitDefaultValue=false, Order=2)] public string sClientGuid;
        [DataMember(EmitDefaultValue=false, Order=3)] public string sClientName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddFactoryResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddFactoryResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddDriverRequest {
        [MessageBodyMember(Name="AddDriver", Namespace="http://tempuri.org/", Order=0)] public AddDriverRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddDriverResponse {
        [MessageBodyMember(Name="AddDriverResponse", Namespace="http://tempuri.org/", Order=0)] public AddDriverResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddDriverRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddDriverResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddDriverResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_GetGroupListRequest {
        /// <summary>
        /// The request carries two time strings and two ints, classFlag and iGroupList.
        /// </summary>
        [MessageBodyMember(Name="NewSettle2025_GetGroupList", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_GetGroupListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_GetGroupListResponse {
        [MessageBodyMember(Name="NewSettle2025_GetGroupListResponse", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_GetGroupListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_GetGroupListResponseBody {
        /// <summary>
        /// The result comes back as one string, unparsed by this client.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string NewSettle2025_GetGroupListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_GetGroupListYMRequest {
        /// <summary>
        /// The YM variant replaces the two time strings with one sYM string.
        /// </summary>
        [MessageBodyMember(Name="NewSettle2025_GetGroupListYM", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_GetGroupListYMRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_GetGroupListYMResponse {
        [MessageBodyMember(Name="NewSettle2025_GetGroupListYMResponse", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_GetGroupListYMResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_GetGroupListYMResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string NewSettle2025_GetGroupListYMResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ConfirmPriceRequest {
        [MessageBodyMember(Name="NewSettle2025_ConfirmPrice", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ConfirmPriceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ConfirmPriceResponse {
        [MessageBodyMember(Name="NewSettle2025_ConfirmPriceResponse", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ConfirmPriceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_ConfirmPriceRequestBody {
        /// <summary>
        /// ConfirmPrice sends the key, a task number and a decimal price.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// A decimal is written in invariant form, so the client culture does not affect it. A
        /// price of 0 is still sent.
        /// </summary>
        [DataMember(Order=2)] public decimal dPrice;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_ConfirmPriceResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string NewSettle2025_ConfirmPriceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ConfirmYMRequest {
        [MessageBodyMember(Name="NewSettle2025_ConfirmYM", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ConfirmYMRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ConfirmYMResponse {
        [MessageBodyMember(Name="NewSettle2025_ConfirmYMResponse", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ConfirmYMResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_ConfirmYMRequestBody {
        /// <summary>
        /// ConfirmYM sends three strings: the key, the task number and sYM.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// sYM is a plain string, so its layout is the caller's to keep.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sYM;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_ConfirmYMResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string NewSettle2025_ConfirmYMResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ReplaceCraftSaveRequest {
        /// <summary>
        /// ReplaceCraftSave carries five strings and an int processID.
        /// </summary>
        [MessageBodyMember(Name="NewSettle2025_ReplaceCraftSave", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ReplaceCraftSaveRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class NewSettle2025_ReplaceCraftSaveResponse {
        [MessageBodyMember(Name="NewSettle2025_ReplaceCraftSaveResponse", Namespace="http://tempuri.org/", Order=0)] public NewSettle2025_ReplaceCraftSaveResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class NewSettle2025_ReplaceCraftSaveResponseBody {
        /// <summary>
        /// The string result of ReplaceCraftSave.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string NewSettle2025_ReplaceCraftSaveResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFanDanCraftInfoRequest {
        [MessageBodyMember(Name="GetFanDanCraftInfo", Namespace="http://tempuri.org/", Order=0)] public GetFanDanCraftInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFanDanCraftInfoResponse {
        [MessageBodyMember(Name="GetFanDanCraftInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetFanDanCraftInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFanDanCraftInfoRequestBody {
        /// <summary>
        /// GetFanDanCraftInfo takes only the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFanDanCraftInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFanDanCraftInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSendSettleCraftRequest {
        [MessageBodyMember(Name="TaskSendSettleCraft", Namespace="http://tempuri.org/", Order=0)] public TaskSendSettleCraftRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSendSettleCraftResponse {
        [MessageBodyMember(Name="TaskSendSettleCraftResponse", Namespace="http://tempuri.org/", Order=0)] public TaskSendSettleCraftResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSendSettleCraftRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSendSettleCraftResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string TaskSendSettleCraftResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllCraftInfoRequest {
        [MessageBodyMember(Name="GetAllCraftInfo", Namespace="http://tempuri.org/", Order=0)] public GetAllCraftInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllCraftInfoResponse {
        [MessageBodyMember(Name="GetAllCraftInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllCraftInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllCraftInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllCraftInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetAllCraftInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskCraftInfoRequest {
        [MessageBodyMember(Name="GetTaskCraftInfo", Namespace="http://tempuri.org/", Order=0)] public GetTaskCraftInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskCraftInfoResponse {
        [MessageBodyMember(Name="GetTaskCraftInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetTaskCraftInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskCraftInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// GetTaskCraftInfo adds the task number after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskCraftInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTaskCraftInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDoingCraftCodeTableRequest {
        [MessageBodyMember(Name="GetDoingCraftCodeTable", Namespace="http://tempuri.org/", Order=0)] public GetDoingCraftCodeTableRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDoingCraftCodeTableResponse {
        [MessageBodyMember(Name="GetDoingCraftCodeTableResponse", Namespace="http://tempuri.org/", Order=0)] public GetDoingCraftCodeTableResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDoingCraftCodeTableRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDoingCraftCodeTableResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDoingCraftCodeTableResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPicListRequest {
        [MessageBodyMember(Name="GetPicList", Namespace="http://tempuri.org/", Order=0)] public GetPicListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPicListResponse {
        [MessageBodyMember(Name="GetPicListResponse", Namespace="http://tempuri.org/", Order=0)] public GetPicListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPicListRequestBody {
        /// <summary>
        /// GetPicList sends the key, a task number and an int type.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// iType is always written, 0 included.
        /// </summary>
        [DataMember(Order=2)] public int iType;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPicListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPicListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReworkDetailRequest {
        [MessageBodyMember(Name="GetReworkDetail", Namespace="http://tempuri.org/", Order=0)] public GetReworkDetailRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReworkDetailResponse {
        [MessageBodyMember(Name="GetReworkDetailResponse", Namespace="http://tempuri.org/", Order=0)] public GetReworkDetailResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReworkDetailRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReworkDetailResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetReworkDetailResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstRowFactoryRequest {
        [MessageBodyMember(Name="GetFirstRowFactory", Namespace="http://tempuri.org/", Order=0)] public GetFirstRowFactoryRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstRowFactoryResponse {
        [MessageBodyMember(Name="GetFirstRowFactoryResponse", Namespace="http://tempuri.org/", Order=0)] public GetFirstRowFactoryResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFirstRowFactoryRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFirstRowFactoryResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFirstRowFactoryResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFileBinaryStrRequest {
        [MessageBodyMember(Name="GetFileBinaryStr", Namespace="http://tempuri.org/", Order=0)] public GetFileBinaryStrRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFileBinaryStrResponse {
        [MessageBodyMember(Name="GetFileBinaryStrResponse", Namespace="http://tempuri.org/", Order=0)] public GetFileBinaryStrResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFileBinaryStrRequestBody {
        /// <summary>
        /// The only request in this file without an sInputKey; the body holds just the file path.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sFilePath;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFileBinaryStrResponseBody {
        /// <summary>
        /// The result is returned as one string, unparsed.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFileBinaryStrResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessListRequest {
        [MessageBodyMember(Name="GetProcessList", Namespace="http://tempuri.org/", Order=0)] public GetProcessListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessListResponse {
        [MessageBodyMember(Name="GetProcessListResponse", Namespace="http://tempuri.org/", Order=0)] public GetProcessListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProcessListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTasktoPriceRequest {
        [MessageBodyMember(Name="GetTasktoPrice", Namespace="http://tempuri.org/", Order=0)] public GetTasktoPriceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTasktoPriceResponse {
        [MessageBodyMember(Name="GetTasktoPriceResponse", Namespace="http://tempuri.org/", Order=0)] public GetTasktoPriceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTasktoPriceResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTasktoPriceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintCraftStylePriceRequest {
        [MessageBodyMember(Name="GetPrintCraftStylePrice", Namespace="http://tempuri.org/", Order=0)] public GetPrintCraftStylePriceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintCraftStylePriceResponse {
        [MessageBodyMember(Name="GetPrintCraftStylePriceResponse", Namespace="http://tempuri.org/", Order=0)] public GetPrintCraftStylePriceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintCraftStylePriceRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintCraftStylePriceResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPrintCraftStylePriceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditProofingDataRequest {
        [MessageBodyMember(Name="EditProofingData", Namespace="http://tempuri.org/", Order=0)] public EditProofingDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditProofingDataResponse {
        [MessageBodyMember(Name="EditProofingDataResponse", Namespace="http://tempuri.org/", Order=0)] public EditProofingDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditProofingDataRequestBody {
        /// <summary>
        /// EditProofingData sends the key, then sData, then sCraft.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sData;
        /// <summary>
        /// sCraft is last in the body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sCraft;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditProofingDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string EditProofingDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DevEditProofingDataRequest {
        [MessageBodyMember(Name="DevEditProofingData", Namespace="http://tempuri.org/", Order=0)] public DevEditProofingDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DevEditProofingDataResponse {
        [MessageBodyMember(Name="DevEditProofingDataResponse", Namespace="http://tempuri.org/", Order=0)] public DevEditProofingDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DevEditProofingDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The JSON goes as a string element, so the caller builds and escapes it. XML escaping is
        /// done by the serializer.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sJson;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DevEditProofingDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DevEditProofingDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProofImgRequest {
        [MessageBodyMember(Name="DelProofImg", Namespace="http://tempuri.org/", Order=0)] public DelProofImgRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProofImgResponse {
        [MessageBodyMember(Name="DelProofImgResponse", Namespace="http://tempuri.org/", Order=0)] public DelProofImgResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProofImgRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// DelProofImg sends the key and one image value.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sProofImg;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProofImgResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelProofImgResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofListRequest {
        /// <summary>
        /// The request for this result carries a client GUID, a keyword and two date strings.
        /// </summary>
        [MessageBodyMember(Name="GetProofList", Namespace="http://tempuri.org/", Order=0)] public GetProofListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofListResponse {
        [MessageBodyMember(Name="GetProofListResponse", Namespace="http://tempuri.org/", Order=0)] public GetProofListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProofListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProofListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstProcessListRequest {
        /// <summary>
        /// GetFirstProcessList takes the same five strings as GetProofList.
        /// </summary>
        [MessageBodyMember(Name="GetFirstProcessList", Namespace="http://tempuri.org/", Order=0)] public GetFirstProcessListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstProcessListResponse {
        [MessageBodyMember(Name="GetFirstProcessListResponse", Namespace="http://tempuri.org/", Order=0)] public GetFirstProcessListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFirstProcessListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFirstProcessListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofCraftImgRequest {
        [MessageBodyMember(Name="GetProofCraftImg", Namespace="http://tempuri.org/", Order=0)] public GetProofCraftImgRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofCraftImgResponse {
        [MessageBodyMember(Name="GetProofCraftImgResponse", Namespace="http://tempuri.org/", Order=0)] public GetProofCraftImgResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProofCraftImgRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// iProofNo is an int and is always sent.
        /// </summary>
        [DataMember(Order=1)] public int iProofNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProofCraftImgResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProofCraftImgResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOnyProofCraftRequest {
        [MessageBodyMember(Name="GetOnyProofCraft", Namespace="http://tempuri.org/", Order=0)] public GetOnyProofCraftRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOnyProofCraftResponse {
        [MessageBodyMember(Name="GetOnyProofCraftResponse", Namespace="http://tempuri.org/", Order=0)] public GetOnyProofCraftResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOnyProofCraftRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOnyProofCraftResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetOnyProofCraftResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstCodeRequest {
        [MessageBodyMember(Name="GetFirstCode", Namespace="http://tempuri.org/", Order=0)] public GetFirstCodeRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFirstCodeResponse {
        [MessageBodyMember(Name="GetFirstCodeResponse", Namespace="http://tempuri.org/", Order=0)] public GetFirstCodeResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFirstCodeRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFirstCodeResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFirstCodeResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class FirstCodeDelRequest {
        [MessageBodyMember(Name="FirstCodeDel", Namespace="http://tempuri.org/", Order=0)] public FirstCodeDelRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class FirstCodeDelResponse {
        [MessageBodyMember(Name="FirstCodeDelResponse", Namespace="http://tempuri.org/", Order=0)] public FirstCodeDelResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class FirstCodeDelRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class FirstCodeDelResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string FirstCodeDelResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCodeRawFirstInfoRequest {
        [MessageBodyMember(Name="GetCodeRawFirstInfo", Namespace="http://tempuri.org/", Order=0)] public GetCodeRawFirstInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCodeRawFirstInfoResponse {
        [MessageBodyMember(Name="GetCodeRawFirstInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetCodeRawFirstInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCodeRawFirstInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCodeRawFirstInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCodeRawFirstInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskFirstAllInfoRequest {
        [MessageBodyMember(Name="GetTaskFirstAllInfo", Namespace="http://tempuri.org/", Order=0)] public GetTaskFirstAllInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskFirstAllInfoResponse {
        [MessageBodyMember(Name="GetTaskFirstAllInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetTaskFirstAllInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskFirstAllInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// GetTaskFirstAllInfo adds the task number after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskFirstAllInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTaskFirstAllInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SubmitTaskFirstProductRequest {
        [MessageBodyMember(Name="SubmitTaskFirstProduct", Namespace="http://tempuri.org/", Order=0)] public SubmitTaskFirstProductRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SubmitTaskFirstProductResponse {
        [MessageBodyMember(Name="SubmitTaskFirstProductResponse", Namespace="http://tempuri.org/", Order=0)] public SubmitTaskFirstProductResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SubmitTaskFirstProductRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The JSON payload is a string element after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sJson;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SubmitTaskFirstProductResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SubmitTaskFirstProductResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOrderStyleRequest {
        [MessageBodyMember(Name="GetOrderStyle", Namespace="http://tempuri.org/", Order=0)] public GetOrderStyleRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOrderStyleResponse {
        [MessageBodyMember(Name="GetOrderStyleResponse", Namespace="http://tempuri.org/", Order=0)] public GetOrderStyleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOrderStyleRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOrderStyleResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetOrderStyleResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllStyleRequest {
        [MessageBodyMember(Name="GetAllStyle", Namespace="http://tempuri.org/", Order=0)] public GetAllStyleRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllStyleResponse {
        [MessageBodyMember(Name="GetAllStyleResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllStyleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllStyleRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllStyleResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetAllStyleResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetClientListRequest {
        [MessageBodyMember(Name="GetClientList", Namespace="http://tempuri.org/", Order=0)] public GetClientListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetClientListResponse {
        [MessageBodyMember(Name="GetClientListResponse", Namespace="http://tempuri.org/", Order=0)] public GetClientListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetClientListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The keyword comes after the key, and a null one is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sKeyWord;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetClientListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetClientListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddStyleClassRequest {
        [MessageBodyMember(Name="AddStyleClass", Namespace="http://tempuri.org/", Order=0)] public AddStyleClassRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddStyleClassResponse {
        [MessageBodyMember(Name="AddStyleClassResponse", Namespace="http://tempuri.org/", Order=0)] public AddStyleClassResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddStyleClassRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddStyleClassResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddStyleClassResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProofProcessRequest {
        [MessageBodyMember(Name="DelProofProcess", Namespace="http://tempuri.org/", Order=0)] public DelProofProcessRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProofProcessResponse {
        [MessageBodyMember(Name="DelProofProcessResponse", Namespace="http://tempuri.org/", Order=0)] public DelProofProcessResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProofProcessRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// DelProofProcess takes the same int iProofNo as GetProofCraftImg.
        /// </summary>
        [DataMember(Order=1)] public int iProofNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProofProcessResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelProofProcessResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditFirstCodeDataRequest {
        [MessageBodyMember(Name="EditFirstCodeData", Namespace="http://tempuri.org/", Order=0)] public EditFirstCodeDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditFirstCodeDataResponse {
        [MessageBodyMember(Name="EditFirstCodeDataResponse", Namespace="http://tempuri.org/", Order=0)] public EditFirstCodeDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditFirstCodeDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// EditFirstCodeData passes JSON as a string in the same way.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sJson;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditFirstCodeDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string EditFirstCodeDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditClientDataRequest {
        [MessageBodyMember(Name="EditClientData", Namespace="http://tempuri.org/", Order=0)] public EditClientDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditClientDataResponse {
        [MessageBodyMember(Name="EditClientDataResponse", Namespace="http://tempuri.org/", Order=0)] public EditClientDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditClientDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditClientDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string EditClientDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ClientNameExistRequest {
        [MessageBodyMember(Name="ClientNameExist", Namespace="http://tempuri.org/", Order=0)] public ClientNameExistRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ClientNameExistResponse {
        [MessageBodyMember(Name="ClientNameExistResponse", Namespace="http://tempuri.org/", Order=0)] public ClientNameExistResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ClientNameExistRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ClientNameExistResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string ClientNameExistResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintListRequest {
        [MessageBodyMember(Name="GetPrintList", Namespace="http://tempuri.org/", Order=0)] public GetPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintListResponse {
        [MessageBodyMember(Name="GetPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public GetPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveSendRequest {
        [MessageBodyMember(Name="SaveSend", Namespace="http://tempuri.org/", Order=0)] public SaveSendRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SaveSendResponse {
        [MessageBodyMember(Name="SaveSendResponse", Namespace="http://tempuri.org/", Order=0)] public SaveSendResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SaveSendResponseBody {
        /// <summary>
        /// The result of SaveSend. Its request carries a decimal unit price and an int isPrePrint.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SaveSendResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliveryListbyTaskNoRequest {
        [MessageBodyMember(Name="GetDeliveryListbyTaskNo", Namespace="http://tempuri.org/", Order=0)] public GetDeliveryListbyTaskNoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliveryListbyTaskNoResponse {
        [MessageBodyMember(Name="GetDeliveryListbyTaskNoResponse", Namespace="http://tempuri.org/", Order=0)] public GetDeliveryListbyTaskNoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliveryListbyTaskNoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliveryListbyTaskNoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDeliveryListbyTaskNoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class InputCompareRequest {
        [MessageBodyMember(Name="InputCompare", Namespace="http://tempuri.org/", Order=0)] public InputCompareRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class InputCompareResponse {
        [MessageBodyMember(Name="InputCompareResponse", Namespace="http://tempuri.org/", Order=0)] public InputCompareResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class InputCompareRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class InputCompareResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string InputCompareResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanModifyRequest {
        [MessageBodyMember(Name="CanModify", Namespace="http://tempuri.org/", Order=0)] public CanModifyRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanModifyResponse {
        [MessageBodyMember(Name="CanModifyResponse", Namespace="http://tempuri.org/", Order=0)] public CanModifyResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanModifyRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanModifyResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CanModifyResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanModify_ReceiveRequest {
        [MessageBodyMember(Name="CanModify_Receive", Namespace="http://tempuri.org/", Order=0)] public CanModify_ReceiveRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanModify_ReceiveResponse {
        [MessageBodyMember(Name="CanModify_ReceiveResponse", Namespace="http://tempuri.org/", Order=0)] public CanModify_ReceiveResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanModify_ReceiveRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanModify_ReceiveResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CanModify_ReceiveResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSoftFunctionListRequest {
        [MessageBodyMember(Name="GetSoftFunctionList", Namespace="http://tempuri.org/", Order=0)] public GetSoftFunctionListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSoftFunctionListResponse {
        [MessageBodyMember(Name="GetSoftFunctionListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSoftFunctionListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSoftFunctionListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSoftFunctionListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSoftFunctionListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDriverListRequest {
        [MessageBodyMember(Name="GetDriverList", Namespace="http://tempuri.org/", Order=0)] public GetDriverListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDriverListResponse {
        [MessageBodyMember(Name="GetDriverListResponse", Namespace="http://tempuri.org/", Order=0)] public GetDriverListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDriverListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDriverListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDriverListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginCheckRequest {
        [MessageBodyMember(Name="LoginCheck", Namespace="http://tempuri.org/", Order=0)] public LoginCheckRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class LoginCheckResponse {
        [MessageBodyMember(Name="LoginCheckResponse", Namespace="http://tempuri.org/", Order=0)] public LoginCheckResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class LoginCheckResponseBody {
        /// <summary>
        /// The LoginCheck request sends the key, user code, password and computer name as four
        /// strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string LoginCheckResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleRequest {
        [MessageBodyMember(Name="CraftStyle", Namespace="http://tempuri.org/", Order=0)] public CraftStyleRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleResponse {
        [MessageBodyMember(Name="CraftStyleResponse", Namespace="http://tempuri.org/", Order=0)] public CraftStyleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CraftStyleResponseBody {
        /// <summary>
        /// The CraftStyle request carries a client number, a client GUID and a task number.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string CraftStyleResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleListRequest {
        [MessageBodyMember(Name="CraftStyleList", Namespace="http://tempuri.org/", Order=0)] public CraftStyleListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleListResponse {
        [MessageBodyMember(Name="CraftStyleListResponse", Namespace="http://tempuri.org/", Order=0)] public CraftStyleListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CraftStyleListResponseBody {
        /// <summary>
        /// CraftStyleList adds a keyword to the CraftStyle fields.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string CraftStyleListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofTaskListRequest {
        [MessageBodyMember(Name="GetProofTaskList", Namespace="http://tempuri.org/", Order=0)] public GetProofTaskListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProofTaskListResponse {
        [MessageBodyMember(Name="GetProofTaskListResponse", Namespace="http://tempuri.org/", Order=0)] public GetProofTaskListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProofTaskListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProofTaskListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProofTaskListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskModelRequest {
        [MessageBodyMember(Name="GetTaskModel", Namespace="http://tempuri.org/", Order=0)] public GetTaskModelRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTaskModelResponse {
        [MessageBodyMember(Name="GetTaskModelResponse", Namespace="http://tempuri.org/", Order=0)] public GetTaskModelResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskModelRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTaskModelResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTaskModelResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendFrmPrintRequest {
        [MessageBodyMember(Name="SendFrmPrint", Namespace="http://tempuri.org/", Order=0)] public SendFrmPrintRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendFrmPrintResponse {
        [MessageBodyMember(Name="SendFrmPrintResponse", Namespace="http://tempuri.org/", Order=0)] public SendFrmPrintResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendFrmPrintResponseBody {
        /// <summary>
        /// The SendFrmPrint request carries a bool isPrintCraft, which is always written.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendFrmPrintResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ReWorkFrmPrintRequest {
        [MessageBodyMember(Name="ReWorkFrmPrint", Namespace="http://tempuri.org/", Order=0)] public ReWorkFrmPrintRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ReWorkFrmPrintResponse {
        [MessageBodyMember(Name="ReWorkFrmPrintResponse", Namespace="http://tempuri.org/", Order=0)] public ReWorkFrmPrintResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ReWorkFrmPrintRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ReWorkFrmPrintResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string ReWorkFrmPrintResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ReceiveFrmPrintRequest {
        [MessageBodyMember(Name="ReceiveFrmPrint", Namespace="http://tempuri.org/", Order=0)] public ReceiveFrmPrintRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ReceiveFrmPrintResponse {
        [MessageBodyMember(Name="ReceiveFrmPrintResponse", Namespace="http://tempuri.org/", Order=0)] public ReceiveFrmPrintResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ReceiveFrmPrintRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// ReceiveFrmPrint sends the task number before keyId.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// keyId is a string in this body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string keyId;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ReceiveFrmPrintResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string ReceiveFrmPrintResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendSelectFrmRequest {
        [MessageBodyMember(Name="SendSelectFrm", Namespace="http://tempuri.org/", Order=0)] public SendSelectFrmRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendSelectFrmResponse {
        [MessageBodyMember(Name="SendSelectFrmResponse", Namespace="http://tempuri.org/", Order=0)] public SendSelectFrmResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendSelectFrmRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendSelectFrmResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendSelectFrmResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetNumberCodeRequest {
        [MessageBodyMember(Name="GetNumberCode", Namespace="http://tempuri.org/", Order=0)] public GetNumberCodeRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetNumberCodeResponse {
        [MessageBodyMember(Name="GetNumberCodeResponse", Namespace="http://tempuri.org/", Order=0)] public GetNumberCodeResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetNumberCodeResponseBody {
        /// <summary>
        /// StatementFrm hands this number to every print form it opens.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetNumberCodeResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSoftconfigRequest {
        /// <summary>
        /// GetSoftconfig sends only the key.
        /// </summary>
        [MessageBodyMember(Name="GetSoftconfig", Namespace="http://tempuri.org/", Order=0)] public GetSoftconfigRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSoftconfigResponse {
        [MessageBodyMember(Name="GetSoftconfigResponse", Namespace="http://tempuri.org/", Order=0)] public GetSoftconfigResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSoftconfigRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSoftconfigResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSoftconfigResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPriceQuotationDataRequest {
        [MessageBodyMember(Name="GetPriceQuotationData", Namespace="http://tempuri.org/", Order=0)] public GetPriceQuotationDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPriceQuotationDataResponse {
        [MessageBodyMember(Name="GetPriceQuotationDataResponse", Namespace="http://tempuri.org/", Order=0)] public GetPriceQuotationDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPriceQuotationDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPriceQuotationDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPriceQuotationDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AppProofingDataRequest {
        [MessageBodyMember(Name="AppProofingData", Namespace="http://tempuri.org/", Order=0)] public AppProofingDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AppProofingDataResponse {
        [MessageBodyMember(Name="AppProofingDataResponse", Namespace="http://tempuri.org/", Order=0)] public AppProofingDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AppProofingDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AppProofingDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AppProofingDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPriceQuotationInputDataRequest {
        [MessageBodyMember(Name="GetPriceQuotationInputData", Namespace="http://tempuri.org/", Order=0)] public GetPriceQuotationInputDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPriceQuotationInputDataResponse {
        [MessageBodyMember(Name="GetPriceQuotationInputDataResponse", Namespace="http://tempuri.org/", Order=0)] public GetPriceQuotationInputDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPriceQuotationInputDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPriceQuotationInputDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPriceQuotationInputDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDateSFORequest {
        [MessageBodyMember(Name="GetDateSFO", Namespace="http://tempuri.org/", Order=0)] public GetDateSFORequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDateSFOResponse {
        [MessageBodyMember(Name="GetDateSFOResponse", Namespace="http://tempuri.org/", Order=0)] public GetDateSFOResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDateSFORequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDateSFOResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDateSFOResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateDateSFORequest {
        [MessageBodyMember(Name="UpdateDateSFO", Namespace="http://tempuri.org/", Order=0)] public UpdateDateSFORequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateDateSFOResponse {
        [MessageBodyMember(Name="UpdateDateSFOResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateDateSFOResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateDateSFOResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateDateSFOResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStaffRequest {
        [MessageBodyMember(Name="GetStaff", Namespace="http://tempuri.org/", Order=0)] public GetStaffRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStaffResponse {
        [MessageBodyMember(Name="GetStaffResponse", Namespace="http://tempuri.org/", Order=0)] public GetStaffResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStaffRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStaffResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetStaffResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFengGangMainRequest {
        [MessageBodyMember(Name="GetFengGangMain", Namespace="http://tempuri.org/", Order=0)] public GetFengGangMainRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFengGangMainResponse {
        [MessageBodyMember(Name="GetFengGangMainResponse", Namespace="http://tempuri.org/", Order=0)] public GetFengGangMainResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFengGangMainRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFengGangMainResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFengGangMainResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditFengGangRequest {
        [MessageBodyMember(Name="EditFengGang", Namespace="http://tempuri.org/", Order=0)] public EditFengGangRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class EditFengGangResponse {
        [MessageBodyMember(Name="EditFengGangResponse", Namespace="http://tempuri.org/", Order=0)] public EditFengGangResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditFengGangRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class EditFengGangResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string EditFengGangResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFengGangDetailRequest {
        [MessageBodyMember(Name="GetFengGangDetail", Namespace="http://tempuri.org/", Order=0)] public GetFengGangDetailRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFengGangDetailResponse {
        [MessageBodyMember(Name="GetFengGangDetailResponse", Namespace="http://tempuri.org/", Order=0)] public GetFengGangDetailResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFengGangDetailResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFengGangDetailResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOnlyFengGangDetailRequest {
        [MessageBodyMember(Name="GetOnlyFengGangDetail", Namespace="http://tempuri.org/", Order=0)] public GetOnlyFengGangDetailRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetOnlyFengGangDetailResponse {
        [MessageBodyMember(Name="GetOnlyFengGangDetailResponse", Namespace="http://tempuri.org/", Order=0)] public GetOnlyFengGangDetailResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOnlyFengGangDetailRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetOnlyFengGangDetailResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetOnlyFengGangDetailResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelFengGangRequest {
        [MessageBodyMember(Name="DelFengGang", Namespace="http://tempuri.org/", Order=0)] public DelFengGangRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelFengGangResponse {
        [MessageBodyMember(Name="DelFengGangResponse", Namespace="http://tempuri.org/", Order=0)] public DelFengGangResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelFengGangRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelFengGangResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelFengGangResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateFengGangDetailRequest {
        [MessageBodyMember(Name="UpdateFengGangDetail", Namespace="http://tempuri.org/", Order=0)] public UpdateFengGangDetailRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateFengGangDetailResponse {
        [MessageBodyMember(Name="UpdateFengGangDetailResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateFengGangDetailResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateFengGangDetailRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateFengGangDetailResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateFengGangDetailResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReceivingRecordListRequest {
        [MessageBodyMember(Name="GetReceivingRecordList", Namespace="http://tempuri.org/", Order=0)] public GetReceivingRecordListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetReceivingRecordListResponse {
        [MessageBodyMember(Name="GetReceivingRecordListResponse", Namespace="http://tempuri.org/", Order=0)] public GetReceivingRecordListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReceivingRecordListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetReceivingRecordListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetReceivingRecordListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddReceivingRecordRequest {
        [MessageBodyMember(Name="AddReceivingRecord", Namespace="http://tempuri.org/", Order=0)] public AddReceivingRecordRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddReceivingRecordResponse {
        [MessageBodyMember(Name="AddReceivingRecordResponse", Namespace="http://tempuri.org/", Order=0)] public AddReceivingRecordResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddReceivingRecordResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddReceivingRecordResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateReceivingRecordRequest {
        [MessageBodyMember(Name="UpdateReceivingRecord", Namespace="http://tempuri.org/", Order=0)] public UpdateReceivingRecordRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateReceivingRecordResponse {
        [MessageBodyMember(Name="UpdateReceivingRecordResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateReceivingRecordResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateReceivingRecordResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateReceivingRecordResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelReceivingRecordRequest {
        [MessageBodyMember(Name="DelReceivingRecord", Namespace="http://tempuri.org/", Order=0)] public DelReceivingRecordRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelReceivingRecordResponse {
        [MessageBodyMember(Name="DelReceivingRecordResponse", Namespace="http://tempuri.org/", Order=0)] public DelReceivingRecordResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelReceivingRecordResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelReceivingRecordResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateTaskQuantityRequest {
        [MessageBodyMember(Name="UpdateTaskQuantity", Namespace="http://tempuri.org/", Order=0)] public UpdateTaskQuantityRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateTaskQuantityResponse {
        [MessageBodyMember(Name="UpdateTaskQuantityResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateTaskQuantityResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateTaskQuantityRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateTaskQuantityResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateTaskQuantityResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddStyleSpeciRequest {
        [MessageBodyMember(Name="AddStyleSpeci", Namespace="http://tempuri.org/", Order=0)] public AddStyleSpeciRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddStyleSpeciResponse {
        [MessageBodyMember(Name="AddStyleSpeciResponse", Namespace="http://tempuri.org/", Order=0)] public AddStyleSpeciResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddStyleSpeciRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddStyleSpeciResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddStyleSpeciResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStyleClassListRequest {
        [MessageBodyMember(Name="GetStyleClassList", Namespace="http://tempuri.org/", Order=0)] public GetStyleClassListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStyleClassListResponse {
        [MessageBodyMember(Name="GetStyleClassListResponse", Namespace="http://tempuri.org/", Order=0)] public GetStyleClassListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStyleClassListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStyleClassListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetStyleClassListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPayInfoRequest {
        [MessageBodyMember(Name="GetPayInfo", Namespace="http://tempuri.org/", Order=0)] public GetPayInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPayInfoResponse {
        [MessageBodyMember(Name="GetPayInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetPayInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPayInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPayInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPayInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleByOrderGuidRequest {
        [MessageBodyMember(Name="CraftStyleByOrderGuid", Namespace="http://tempuri.org/", Order=0)] public CraftStyleByOrderGuidRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CraftStyleByOrderGuidResponse {
        [MessageBodyMember(Name="CraftStyleByOrderGuidResponse", Namespace="http://tempuri.org/", Order=0)] public CraftStyleByOrderGuidResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CraftStyleByOrderGuidRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CraftStyleByOrderGuidResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CraftStyleByOrderGuidResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCarNumberListRequest {
        [MessageBodyMember(Name="GetCarNumberList", Namespace="http://tempuri.org/", Order=0)] public GetCarNumberListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCarNumberListResponse {
        [MessageBodyMember(Name="GetCarNumberListResponse", Namespace="http://tempuri.org/", Order=0)] public GetCarNumberListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCarNumberListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCarNumberListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCarNumberListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataDetailedListRequest {
        [MessageBodyMember(Name="GetProcessDataDetailedList", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataDetailedListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataDetailedListResponse {
        [MessageBodyMember(Name="GetProcessDataDetailedListResponse", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataDetailedListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataDetailedListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProcessDataDetailedListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintData_ProcessRequest {
        [MessageBodyMember(Name="GetPrintData_Process", Namespace="http://tempuri.org/", Order=0)] public GetPrintData_ProcessRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrintData_ProcessResponse {
        [MessageBodyMember(Name="GetPrintData_ProcessResponse", Namespace="http://tempuri.org/", Order=0)] public GetPrintData_ProcessResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintData_ProcessRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// keyId is an int here and is always written.
        /// </summary>
        [DataMember(Order=1)] public int keyId;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrintData_ProcessResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPrintData_ProcessResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataDetailedInfoRequest {
        [MessageBodyMember(Name="GetProcessDataDetailedInfo", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataDetailedInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataDetailedInfoResponse {
        [MessageBodyMember(Name="GetProcessDataDetailedInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataDetailedInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataDetailedInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// Same int keyId as GetPrintData_Process.
        /// </summary>
        [DataMember(Order=1)] public int keyId;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataDetailedInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProcessDataDetailedInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendProcessDataDetailedRequest {
        [MessageBodyMember(Name="SendProcessDataDetailed", Namespace="http://tempuri.org/", Order=0)] public SendProcessDataDetailedRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendProcessDataDetailedResponse {
        [MessageBodyMember(Name="SendProcessDataDetailedResponse", Namespace="http://tempuri.org/", Order=0)] public SendProcessDataDetailedResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendProcessDataDetailedResponseBody {
        /// <summary>
        /// The request for this result carries sixteen fields, including an int keyId and an int
        /// iQty.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendProcessDataDetailedResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendProcessDataCraftRequest {
        [MessageBodyMember(Name="SendProcessDataCraft", Namespace="http://tempuri.org/", Order=0)] public SendProcessDataCraftRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendProcessDataCraftResponse {
        [MessageBodyMember(Name="SendProcessDataCraftResponse", Namespace="http://tempuri.org/", Order=0)] public SendProcessDataCraftResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendProcessDataCraftResponseBody {
        /// <summary>
        /// The request for this result sends an int keyId with craft name, craft code and user
        /// name.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendProcessDataCraftResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProcessDataDetailedRequest {
        [MessageBodyMember(Name="DelProcessDataDetailed", Namespace="http://tempuri.org/", Order=0)] public DelProcessDataDetailedRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelProcessDataDetailedResponse {
        [MessageBodyMember(Name="DelProcessDataDetailedResponse", Namespace="http://tempuri.org/", Order=0)] public DelProcessDataDetailedResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProcessDataDetailedRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelProcessDataDetailedResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelProcessDataDetailedResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTypeInfoListRequest {
        [MessageBodyMember(Name="GetTypeInfoList", Namespace="http://tempuri.org/", Order=0)] public GetTypeInfoListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetTypeInfoListResponse {
        [MessageBodyMember(Name="GetTypeInfoListResponse", Namespace="http://tempuri.org/", Order=0)] public GetTypeInfoListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTypeInfoListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// typeValue comes before typeName in the body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string typeValue;
        /// <summary>
        /// Either string is left out when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string typeName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetTypeInfoListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetTypeInfoListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendTypeInfoRequest {
        [MessageBodyMember(Name="SendTypeInfo", Namespace="http://tempuri.org/", Order=0)] public SendTypeInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendTypeInfoResponse {
        [MessageBodyMember(Name="SendTypeInfoResponse", Namespace="http://tempuri.org/", Order=0)] public SendTypeInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendTypeInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendTypeInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendTypeInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTypeInfoRequest {
        [MessageBodyMember(Name="DelTypeInfo", Namespace="http://tempuri.org/", Order=0)] public DelTypeInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTypeInfoResponse {
        [MessageBodyMember(Name="DelTypeInfoResponse", Namespace="http://tempuri.org/", Order=0)] public DelTypeInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTypeInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTypeInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelTypeInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadProcessDataPicRequest {
        [MessageBodyMember(Name="UploadProcessDataPic", Namespace="http://tempuri.org/", Order=0)] public UploadProcessDataPicRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadProcessDataPicResponse {
        [MessageBodyMember(Name="UploadProcessDataPicResponse", Namespace="http://tempuri.org/", Order=0)] public UploadProcessDataPicResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadProcessDataPicRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// An int keyId comes between the key and the file names.
        /// </summary>
        [DataMember(Order=1)] public int keyId;
        /// <summary>
        /// All file names travel in one string; how they are separated is up to the caller.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileNames;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadProcessDataPicResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadProcessDataPicResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataPicListRequest {
        [MessageBodyMember(Name="GetProcessDataPicList", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataPicListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetProcessDataPicListResponse {
        [MessageBodyMember(Name="GetProcessDataPicListResponse", Namespace="http://tempuri.org/", Order=0)] public GetProcessDataPicListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataPicListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// Same int keyId as the other process-data calls.
        /// </summary>
        [DataMember(Order=1)] public int keyId;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataPicListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetProcessDataPicListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetArrivedListRequest {
        [MessageBodyMember(Name="GetArrivedList", Namespace="http://tempuri.org/", Order=0)] public GetArrivedListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetArrivedListResponse {
        [MessageBodyMember(Name="GetArrivedListResponse", Namespace="http://tempuri.org/", Order=0)] public GetArrivedListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetArrivedListResponseBody {
        /// <summary>
        /// The request for this result carries five filter strings and a driver GUID string.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetArrivedListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqSetTitleRequest {
        [MessageBodyMember(Name="SdqSetTitle", Namespace="http://tempuri.org/", Order=0)] public SdqSetTitleRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqSetTitleResponse {
        [MessageBodyMember(Name="SdqSetTitleResponse", Namespace="http://tempuri.org/", Order=0)] public SdqSetTitleResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqSetTitleRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// sTitle follows the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTitle;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqSetTitleResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SdqSetTitleResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelColorDataRequest {
        [MessageBodyMember(Name="DelColorData", Namespace="http://tempuri.org/", Order=0)] public DelColorDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelColorDataResponse {
        [MessageBodyMember(Name="DelColorDataResponse", Namespace="http://tempuri.org/", Order=0)] public DelColorDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelColorDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// DelColorData sends sID, then sUserName.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sID;
        /// <summary>
        /// The user name comes last.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sUserName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelColorDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelColorDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelFactoryListDataRequest {
        [MessageBodyMember(Name="DelFactoryListData", Namespace="http://tempuri.org/", Order=0)] public DelFactoryListDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelFactoryListDataResponse {
        [MessageBodyMember(Name="DelFactoryListDataResponse", Namespace="http://tempuri.org/", Order=0)] public DelFactoryListDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelFactoryListDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelFactoryListDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelFactoryListDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFactoryListForDelRequest {
        [MessageBodyMember(Name="GetFactoryListForDel", Namespace="http://tempuri.org/", Order=0)] public GetFactoryListForDelRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFactoryListForDelResponse {
        [MessageBodyMember(Name="GetFactoryListForDelResponse", Namespace="http://tempuri.org/", Order=0)] public GetFactoryListForDelResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFactoryListForDelRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFactoryListForDelResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFactoryListForDelResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ChangeStorgeBackRequest {
        [MessageBodyMember(Name="ChangeStorgeBack", Namespace="http://tempuri.org/", Order=0)] public ChangeStorgeBackRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ChangeStorgeBackResponse {
        [MessageBodyMember(Name="ChangeStorgeBackResponse", Namespace="http://tempuri.org/", Order=0)] public ChangeStorgeBackResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ChangeStorgeBackRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ChangeStorgeBackResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string ChangeStorgeBackResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddColorRequest {
        [MessageBodyMember(Name="AddColor", Namespace="http://tempuri.org/", Order=0)] public AddColorRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AddColorResponse {
        [MessageBodyMember(Name="AddColorResponse", Namespace="http://tempuri.org/", Order=0)] public AddColorResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddColorRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// AddColor sends one colour value after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sColorValue;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AddColorResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AddColorResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetColorTableRequest {
        [MessageBodyMember(Name="GetColorTable", Namespace="http://tempuri.org/", Order=0)] public GetColorTableRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetColorTableResponse {
        [MessageBodyMember(Name="GetColorTableResponse", Namespace="http://tempuri.org/", Order=0)] public GetColorTableResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetColorTableRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetColorTableResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetColorTableResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTaskPictureDataRequest {
        [MessageBodyMember(Name="DelTaskPictureData", Namespace="http://tempuri.org/", Order=0)] public DelTaskPictureDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelTaskPictureDataResponse {
        [MessageBodyMember(Name="DelTaskPictureDataResponse", Namespace="http://tempuri.org/", Order=0)] public DelTaskPictureDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTaskPictureDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// DelTaskPictureData sends the task number before the file name.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// The file name comes last.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileName;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelTaskPictureDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelTaskPictureDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanUpdatebyMaxRequest {
        [MessageBodyMember(Name="CanUpdatebyMax", Namespace="http://tempuri.org/", Order=0)] public CanUpdatebyMaxRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CanUpdatebyMaxResponse {
        [MessageBodyMember(Name="CanUpdatebyMaxResponse", Namespace="http://tempuri.org/", Order=0)] public CanUpdatebyMaxResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanUpdatebyMaxRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The task number is the only field besides the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CanUpdatebyMaxResponseBody {
        /// <summary>
        /// The result is a bool. A reply without the element reads as false, the same as a real
        /// false.
        /// </summary>
        [DataMember(Order=0)] public bool CanUpdatebyMaxResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadFileDataRequest {
        [MessageBodyMember(Name="UploadFileData", Namespace="http://tempuri.org/", Order=0)] public UploadFileDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadFileDataResponse {
        [MessageBodyMember(Name="UploadFileDataResponse", Namespace="http://tempuri.org/", Order=0)] public UploadFileDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadFileDataResponseBody {
        /// <summary>
        /// The request for this result carries a byte array, sent base64-encoded.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadFileDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendModeSubmitRequest {
        [MessageBodyMember(Name="SendModeSubmit", Namespace="http://tempuri.org/", Order=0)] public SendModeSubmitRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SendModeSubmitResponse {
        [MessageBodyMember(Name="SendModeSubmitResponse", Namespace="http://tempuri.org/", Order=0)] public SendModeSubmitResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SendModeSubmitResponseBody {
        /// <summary>
        /// The request for this result takes nine strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string SendModeSubmitResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrevBalanceDeliveryGuidRequest {
        [MessageBodyMember(Name="GetPrevBalanceDeliveryGuid", Namespace="http://tempuri.org/", Order=0)] public GetPrevBalanceDeliveryGuidRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPrevBalanceDeliveryGuidResponse {
        [MessageBodyMember(Name="GetPrevBalanceDeliveryGuidResponse", Namespace="http://tempuri.org/", Order=0)] public GetPrevBalanceDeliveryGuidResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrevBalanceDeliveryGuidRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPrevBalanceDeliveryGuidResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPrevBalanceDeliveryGuidResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrevBalanceRequest {
        [MessageBodyMember(Name="UpdatePrevBalance", Namespace="http://tempuri.org/", Order=0)] public UpdatePrevBalanceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrevBalanceResponse {
        [MessageBodyMember(Name="UpdatePrevBalanceResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePrevBalanceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePrevBalanceResponseBody {
        /// <summary>
        /// The request for this result sends the total amount as a string, not a decimal.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePrevBalanceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCraftStylebyClientRequest {
        [MessageBodyMember(Name="GetCraftStylebyClient", Namespace="http://tempuri.org/", Order=0)] public GetCraftStylebyClientRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCraftStylebyClientResponse {
        [MessageBodyMember(Name="GetCraftStylebyClientResponse", Namespace="http://tempuri.org/", Order=0)] public GetCraftStylebyClientResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCraftStylebyClientRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// A client GUID after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sClientGuid;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCraftStylebyClientResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCraftStylebyClientResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyTaskNoListRequest {
        [MessageBodyMember(Name="UpdatePricebyTaskNoList", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyTaskNoListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyTaskNoListResponse {
        [MessageBodyMember(Name="UpdatePricebyTaskNoListResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyTaskNoListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyTaskNoListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyTaskNoListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePricebyTaskNoListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStatementListPrint2Request {
        [MessageBodyMember(Name="GetStatementListPrint2", Namespace="http://tempuri.org/", Order=0)] public GetStatementListPrint2RequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStatementListPrint2Response {
        [MessageBodyMember(Name="GetStatementListPrint2Response", Namespace="http://tempuri.org/", Order=0)] public GetStatementListPrint2ResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStatementListPrint2RequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// sClientGuid, dt1 and dt2 follow the key in that order.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sClientGuid;
        /// <summary>
        /// StatementFrm sends both dates as yyyy-MM-dd.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string dt1;
        [DataMember(EmitDefaultValue=false, Order=3)] public string dt2;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStatementListPrint2ResponseBody {
        /// <summary>
        /// StatementFrm reads this as a JSON array of row objects and makes a DataTable of it.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetStatementListPrint2Result;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateWgtPerRequest {
        [MessageBodyMember(Name="UpdateWgtPer", Namespace="http://tempuri.org/", Order=0)] public UpdateWgtPerRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateWgtPerResponse {
        [MessageBodyMember(Name="UpdateWgtPerResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateWgtPerResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateWgtPerRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateWgtPerResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateWgtPerResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWgtPerRequest {
        [MessageBodyMember(Name="GetWgtPer", Namespace="http://tempuri.org/", Order=0)] public GetWgtPerRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWgtPerResponse {
        [MessageBodyMember(Name="GetWgtPerResponse", Namespace="http://tempuri.org/", Order=0)] public GetWgtPerResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWgtPerRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWgtPerResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetWgtPerResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AgainTaskRequest {
        [MessageBodyMember(Name="AgainTask", Namespace="http://tempuri.org/", Order=0)] public AgainTaskRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class AgainTaskResponse {
        [MessageBodyMember(Name="AgainTaskResponse", Namespace="http://tempuri.org/", Order=0)] public AgainTaskResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AgainTaskRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class AgainTaskResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string AgainTaskResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateSettleDataRequest {
        [MessageBodyMember(Name="UpdateSettleData", Namespace="http://tempuri.org/", Order=0)] public UpdateSettleDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateSettleDataResponse {
        [MessageBodyMember(Name="UpdateSettleDataResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateSettleDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateSettleDataRequestBody {
        /// <summary>
        /// UpdateSettleData sends four strings, two decimals and a reason string, in this order.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string clientGuid;
        [DataMember(EmitDefaultValue=false, Order=2)] public string clientName;
        [DataMember(EmitDefaultValue=false, Order=3)] public string sYM;
        /// <summary>
        /// Both amounts are always written, 0 included.
        /// </summary>
        [DataMember(Order=4)] public decimal IndemnityAmount;
        [DataMember(Order=5)] public decimal DiscountAmount;
        /// <summary>
        /// The reason is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=6)] public string IndemnityReason;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateSettleDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateSettleDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryHandleGroupListRequest {
        [MessageBodyMember(Name="GetSettleDeliveryHandleGroupList", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryHandleGroupListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryHandleGroupListResponse {
        [MessageBodyMember(Name="GetSettleDeliveryHandleGroupListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryHandleGroupListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryHandleGroupListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The client goes by name here, not by GUID.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string clientName;
        /// <summary>
        /// sYM comes after the client name.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sYM;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryHandleGroupListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSettleDeliveryHandleGroupListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementClientDeliveryPrintListRequest {
        [MessageBodyMember(Name="SettlementClientDeliveryPrintList", Namespace="http://tempuri.org/", Order=0)] public SettlementClientDeliveryPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementClientDeliveryPrintListResponse {
        [MessageBodyMember(Name="SettlementClientDeliveryPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public SettlementClientDeliveryPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementClientDeliveryPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// sYM is the only field besides the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sYM;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementClientDeliveryPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SettlementClientDeliveryPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryPrintListRequest {
        [MessageBodyMember(Name="GetSettleDeliveryPrintList", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryPrintListResponse {
        [MessageBodyMember(Name="GetSettleDeliveryPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSettleDeliveryPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryListRequest {
        [MessageBodyMember(Name="GetSettleDeliveryList", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSettleDeliveryListResponse {
        [MessageBodyMember(Name="GetSettleDeliveryListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSettleDeliveryListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSettleDeliveryListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSettleDeliveryListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class InputSettlementRequest {
        [MessageBodyMember(Name="InputSettlement", Namespace="http://tempuri.org/", Order=0)] public InputSettlementRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class InputSettlementResponse {
        [MessageBodyMember(Name="InputSettlementResponse", Namespace="http://tempuri.org/", Order=0)] public InputSettlementResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class InputSettlementResponseBody {
        /// <summary>
        /// The request for this result carries sYM, sGuid and an int SettlementState.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string InputSettlementResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CancelSettlementRequest {
        [MessageBodyMember(Name="CancelSettlement", Namespace="http://tempuri.org/", Order=0)] public CancelSettlementRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CancelSettlementResponse {
        [MessageBodyMember(Name="CancelSettlementResponse", Namespace="http://tempuri.org/", Order=0)] public CancelSettlementResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CancelSettlementRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CancelSettlementResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CancelSettlementResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyTaskNoRequest {
        [MessageBodyMember(Name="UpdatePricebyTaskNo", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyTaskNoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyTaskNoResponse {
        [MessageBodyMember(Name="UpdatePricebyTaskNoResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyTaskNoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyTaskNoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyTaskNoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePricebyTaskNoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ConfirmDeliverySettlementPriceRequest {
        [MessageBodyMember(Name="ConfirmDeliverySettlementPrice", Namespace="http://tempuri.org/", Order=0)] public ConfirmDeliverySettlementPriceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ConfirmDeliverySettlementPriceResponse {
        [MessageBodyMember(Name="ConfirmDeliverySettlementPriceResponse", Namespace="http://tempuri.org/", Order=0)] public ConfirmDeliverySettlementPriceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ConfirmDeliverySettlementPriceResponseBody {
        /// <summary>
        /// The request for this result carries a decimal price and an int UpdateMode, both always
        /// sent.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string ConfirmDeliverySettlementPriceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyPrintListRequest {
        [MessageBodyMember(Name="UpdatePricebyPrintList", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePricebyPrintListResponse {
        [MessageBodyMember(Name="UpdatePricebyPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePricebyPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePricebyPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePricebyPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateClientNobyPrintListRequest {
        [MessageBodyMember(Name="UpdateClientNobyPrintList", Namespace="http://tempuri.org/", Order=0)] public UpdateClientNobyPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateClientNobyPrintListResponse {
        [MessageBodyMember(Name="UpdateClientNobyPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateClientNobyPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateClientNobyPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateClientNobyPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateClientNobyPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrintListDriverTimeRequest {
        [MessageBodyMember(Name="UpdatePrintListDriverTime", Namespace="http://tempuri.org/", Order=0)] public UpdatePrintListDriverTimeRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrintListDriverTimeResponse {
        [MessageBodyMember(Name="UpdatePrintListDriverTimeResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePrintListDriverTimeResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintListDriverTimeRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintListDriverTimeResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePrintListDriverTimeResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class rptPDListRequest {
        [MessageBodyMember(Name="rptPDList", Namespace="http://tempuri.org/", Order=0)] public rptPDListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class rptPDListResponse {
        [MessageBodyMember(Name="rptPDListResponse", Namespace="http://tempuri.org/", Order=0)] public rptPDListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class rptPDListResponseBody {
        /// <summary>
        /// The request for this result carries a keyword, a client GUID, two time strings and a
        /// driver GUID.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string rptPDListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPickupListRequest {
        [MessageBodyMember(Name="GetPickupList", Namespace="http://tempuri.org/", Order=0)] public GetPickupListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPickupListResponse {
        [MessageBodyMember(Name="GetPickupListResponse", Namespace="http://tempuri.org/", Order=0)] public GetPickupListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPickupListResponseBody {
        /// <summary>
        /// GetPickupList has the same six inputs as rptPDList.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPickupListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliveryListRequest {
        [MessageBodyMember(Name="GetDeliveryList", Namespace="http://tempuri.org/", Order=0)] public GetDeliveryListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliveryListResponse {
        [MessageBodyMember(Name="GetDeliveryListResponse", Namespace="http://tempuri.org/", Order=0)] public GetDeliveryListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliveryListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliveryListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDeliveryListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateOnLineRequest {
        [MessageBodyMember(Name="UpdateOnLine", Namespace="http://tempuri.org/", Order=0)] public UpdateOnLineRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateOnLineResponse {
        [MessageBodyMember(Name="UpdateOnLineResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateOnLineResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateOnLineRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateOnLineResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateOnLineResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrintCraftRequest {
        [MessageBodyMember(Name="UpdatePrintCraft", Namespace="http://tempuri.org/", Order=0)] public UpdatePrintCraftRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePrintCraftResponse {
        [MessageBodyMember(Name="UpdatePrintCraftResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePrintCraftResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintCraftRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePrintCraftResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePrintCraftResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteClientRequest {
        [MessageBodyMember(Name="DeleteClient", Namespace="http://tempuri.org/", Order=0)] public DeleteClientRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeleteClientResponse {
        [MessageBodyMember(Name="DeleteClientResponse", Namespace="http://tempuri.org/", Order=0)] public DeleteClientResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DeleteClientRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DeleteClientResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DeleteClientResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWaitTaskBatchListRequest {
        [MessageBodyMember(Name="GetWaitTaskBatchList", Namespace="http://tempuri.org/", Order=0)] public GetWaitTaskBatchListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWaitTaskBatchListResponse {
        [MessageBodyMember(Name="GetWaitTaskBatchListResponse", Namespace="http://tempuri.org/", Order=0)] public GetWaitTaskBatchListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWaitTaskBatchListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWaitTaskBatchListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetWaitTaskBatchListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSplitRequest {
        [MessageBodyMember(Name="TaskSplit", Namespace="http://tempuri.org/", Order=0)] public TaskSplitRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSplitResponse {
        [MessageBodyMember(Name="TaskSplitResponse", Namespace="http://tempuri.org/", Order=0)] public TaskSplitResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSplitRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSplitResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string TaskSplitResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPartListRequest {
        [MessageBodyMember(Name="GetPartList", Namespace="http://tempuri.org/", Order=0)] public GetPartListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPartListResponse {
        [MessageBodyMember(Name="GetPartListResponse", Namespace="http://tempuri.org/", Order=0)] public GetPartListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPartListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The task number follows the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPartListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPartListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskPartAddRequest {
        [MessageBodyMember(Name="TaskPartAdd", Namespace="http://tempuri.org/", Order=0)] public TaskPartAddRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskPartAddResponse {
        [MessageBodyMember(Name="TaskPartAddResponse", Namespace="http://tempuri.org/", Order=0)] public TaskPartAddResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskPartAddRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        /// <summary>
        /// The whole part list travels in one string after the task number.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sPartList;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskPartAddResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string TaskPartAddResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepPiecePrintRequest {
        [MessageBodyMember(Name="GetDepPiecePrint", Namespace="http://tempuri.org/", Order=0)] public GetDepPiecePrintRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepPiecePrintResponse {
        [MessageBodyMember(Name="GetDepPiecePrintResponse", Namespace="http://tempuri.org/", Order=0)] public GetDepPiecePrintResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepPiecePrintRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepPiecePrintResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDepPiecePrintResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepDayPrintRequest {
        [MessageBodyMember(Name="GetDepDayPrint", Namespace="http://tempuri.org/", Order=0)] public GetDepDayPrintRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepDayPrintResponse {
        [MessageBodyMember(Name="GetDepDayPrintResponse", Namespace="http://tempuri.org/", Order=0)] public GetDepDayPrintResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepDayPrintRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepDayPrintResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDepDayPrintResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllDepartManageRequest {
        [MessageBodyMember(Name="GetAllDepartManage", Namespace="http://tempuri.org/", Order=0)] public GetAllDepartManageRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllDepartManageResponse {
        [MessageBodyMember(Name="GetAllDepartManageResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllDepartManageResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllDepartManageRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllDepartManageResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetAllDepartManageResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CheckTaskStateRequest {
        [MessageBodyMember(Name="CheckTaskState", Namespace="http://tempuri.org/", Order=0)] public CheckTaskStateRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CheckTaskStateResponse {
        [MessageBodyMember(Name="CheckTaskStateResponse", Namespace="http://tempuri.org/", Order=0)] public CheckTaskStateResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CheckTaskStateRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CheckTaskStateResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CheckTaskStateResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStocksRequest {
        [MessageBodyMember(Name="GetStocks", Namespace="http://tempuri.org/", Order=0)] public GetStocksRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetStocksResponse {
        [MessageBodyMember(Name="GetStocksResponse", Namespace="http://tempuri.org/", Order=0)] public GetStocksResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStocksRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// GetStocks sends a keyword after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sKeyWord;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetStocksResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetStocksResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliverySoonRequest {
        [MessageBodyMember(Name="GetDeliverySoon", Namespace="http://tempuri.org/", Order=0)] public GetDeliverySoonRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDeliverySoonResponse {
        [MessageBodyMember(Name="GetDeliverySoonResponse", Namespace="http://tempuri.org/", Order=0)] public GetDeliverySoonResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliverySoonRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// Same layout as GetStocks.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sKeyWord;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDeliverySoonResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetDeliverySoonResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelPrintListRequest {
        [MessageBodyMember(Name="DelPrintList", Namespace="http://tempuri.org/", Order=0)] public DelPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DelPrintListResponse {
        [MessageBodyMember(Name="DelPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public DelPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DelPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DelPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DepDayPrintListRequest {
        [MessageBodyMember(Name="DepDayPrintList", Namespace="http://tempuri.org/", Order=0)] public DepDayPrintListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DepDayPrintListResponse {
        [MessageBodyMember(Name="DepDayPrintListResponse", Namespace="http://tempuri.org/", Order=0)] public DepDayPrintListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DepDayPrintListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DepDayPrintListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DepDayPrintListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementClientListRequest {
        [MessageBodyMember(Name="SettlementClientList", Namespace="http://tempuri.org/", Order=0)] public SettlementClientListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementClientListResponse {
        [MessageBodyMember(Name="SettlementClientListResponse", Namespace="http://tempuri.org/", Order=0)] public SettlementClientListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementClientListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementClientListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SettlementClientListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementGroupListRequest {
        [MessageBodyMember(Name="SettlementGroupList", Namespace="http://tempuri.org/", Order=0)] public SettlementGroupListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementGroupListResponse {
        [MessageBodyMember(Name="SettlementGroupListResponse", Namespace="http://tempuri.org/", Order=0)] public SettlementGroupListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementGroupListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementGroupListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SettlementGroupListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementTaskListRequest {
        [MessageBodyMember(Name="SettlementTaskList", Namespace="http://tempuri.org/", Order=0)] public SettlementTaskListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SettlementTaskListResponse {
        [MessageBodyMember(Name="SettlementTaskListResponse", Namespace="http://tempuri.org/", Order=0)] public SettlementTaskListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementTaskListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SettlementTaskListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SettlementTaskListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateRxSheetRequest {
        [MessageBodyMember(Name="UpdateRxSheet", Namespace="http://tempuri.org/", Order=0)] public UpdateRxSheetRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateRxSheetResponse {
        [MessageBodyMember(Name="UpdateRxSheetResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateRxSheetResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateRxSheetRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateRxSheetResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateRxSheetResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RawListRequest {
        [MessageBodyMember(Name="RawList", Namespace="http://tempuri.org/", Order=0)] public RawListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class RawListResponse {
        [MessageBodyMember(Name="RawListResponse", Namespace="http://tempuri.org/", Order=0)] public RawListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RawListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class RawListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string RawListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TestRequest {
        [MessageBodyMember(Name="Test", Namespace="http://tempuri.org/", Order=0)] public TestRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TestResponse {
        [MessageBodyMember(Name="TestResponse", Namespace="http://tempuri.org/", Order=0)] public TestResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TestRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// sComputer comes after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sComputer;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TestResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string TestResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadFileRequest {
        [MessageBodyMember(Name="UploadFile", Namespace="http://tempuri.org/", Order=0)] public UploadFileRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UploadFileResponse {
        [MessageBodyMember(Name="UploadFileResponse", Namespace="http://tempuri.org/", Order=0)] public UploadFileResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadFileRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// The path comes before the content.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sFilePath;
        /// <summary>
        /// The content is a string element, unlike the byte array UploadFileData sends.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sFileContent;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UploadFileResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UploadFileResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSendDataRequest {
        [MessageBodyMember(Name="TaskSendData", Namespace="http://tempuri.org/", Order=0)] public TaskSendDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class TaskSendDataResponse {
        [MessageBodyMember(Name="TaskSendDataResponse", Namespace="http://tempuri.org/", Order=0)] public TaskSendDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSendDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// taskInfo and uploadCraft follow the key, both as strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string taskInfo;
        [DataMember(EmitDefaultValue=false, Order=2)] public string uploadCraft;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class TaskSendDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string TaskSendDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class MakeCraftRequest {
        [MessageBodyMember(Name="MakeCraft", Namespace="http://tempuri.org/", Order=0)] public MakeCraftRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class MakeCraftResponse {
        [MessageBodyMember(Name="MakeCraftResponse", Namespace="http://tempuri.org/", Order=0)] public MakeCraftResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class MakeCraftRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// MakeCraft sends five strings after the key, then an int.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sTaskNo;
        [DataMember(EmitDefaultValue=false, Order=2)] public string sCraftList;
        [DataMember(EmitDefaultValue=false, Order=3)] public string sUserGuid;
        [DataMember(EmitDefaultValue=false, Order=4)] public string sUserName;
        [DataMember(EmitDefaultValue=false, Order=5)] public string sSignFlag;
        /// <summary>
        /// iFirstFlag is always written, 0 included.
        /// </summary>
        [DataMember(Order=6)] public int iFirstFlag;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class MakeCraftResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string MakeCraftResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateQuotationPrintFlagRequest {
        [MessageBodyMember(Name="UpdateQuotationPrintFlag", Namespace="http://tempuri.org/", Order=0)] public UpdateQuotationPrintFlagRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdateQuotationPrintFlagResponse {
        [MessageBodyMember(Name="UpdateQuotationPrintFlagResponse", Namespace="http://tempuri.org/", Order=0)] public UpdateQuotationPrintFlagResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateQuotationPrintFlagRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdateQuotationPrintFlagResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdateQuotationPrintFlagResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeliveryCancelRequest {
        [MessageBodyMember(Name="DeliveryCancel", Namespace="http://tempuri.org/", Order=0)] public DeliveryCancelRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class DeliveryCancelResponse {
        [MessageBodyMember(Name="DeliveryCancelResponse", Namespace="http://tempuri.org/", Order=0)] public DeliveryCancelResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DeliveryCancelRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class DeliveryCancelResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string DeliveryCancelResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePayFlagRequest {
        [MessageBodyMember(Name="UpdatePayFlag", Namespace="http://tempuri.org/", Order=0)] public UpdatePayFlagRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class UpdatePayFlagResponse {
        [MessageBodyMember(Name="UpdatePayFlagResponse", Namespace="http://tempuri.org/", Order=0)] public UpdatePayFlagResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePayFlagRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class UpdatePayFlagResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string UpdatePayFlagResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassNameInputDataRequest {
        [MessageBodyMember(Name="CashClassNameInputData", Namespace="http://tempuri.org/", Order=0)] public CashClassNameInputDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassNameInputDataResponse {
        [MessageBodyMember(Name="CashClassNameInputDataResponse", Namespace="http://tempuri.org/", Order=0)] public CashClassNameInputDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassNameInputDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassNameInputDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CashClassNameInputDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassDelRequest {
        [MessageBodyMember(Name="CashClassDel", Namespace="http://tempuri.org/", Order=0)] public CashClassDelRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassDelResponse {
        [MessageBodyMember(Name="CashClassDelResponse", Namespace="http://tempuri.org/", Order=0)] public CashClassDelResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassDelRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassDelResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CashClassDelResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashClassRequest {
        [MessageBodyMember(Name="GetCashClass", Namespace="http://tempuri.org/", Order=0)] public GetCashClassRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashClassResponse {
        [MessageBodyMember(Name="GetCashClassResponse", Namespace="http://tempuri.org/", Order=0)] public GetCashClassResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCashClassRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCashClassResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCashClassResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashInputDataRequest {
        [MessageBodyMember(Name="CashInputData", Namespace="http://tempuri.org/", Order=0)] public CashInputDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashInputDataResponse {
        [MessageBodyMember(Name="CashInputDataResponse", Namespace="http://tempuri.org/", Order=0)] public CashInputDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashInputDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// JSON payload as a string after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sJson;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashInputDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CashInputDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashListRequest {
        [MessageBodyMember(Name="GetCashList", Namespace="http://tempuri.org/", Order=0)] public GetCashListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashListResponse {
        [MessageBodyMember(Name="GetCashListResponse", Namespace="http://tempuri.org/", Order=0)] public GetCashListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCashListResponseBody {
        /// <summary>
        /// The request for this result carries two DateTime fields along with four strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCashListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashSumRequest {
        [MessageBodyMember(Name="GetCashSum", Namespace="http://tempuri.org/", Order=0)] public GetCashSumRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCashSumResponse {
        [MessageBodyMember(Name="GetCashSumResponse", Namespace="http://tempuri.org/", Order=0)] public GetCashSumResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCashSumResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetCashSumResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSdqListRequest {
        [MessageBodyMember(Name="GetSdqList", Namespace="http://tempuri.org/", Order=0)] public GetSdqListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSdqListResponse {
        [MessageBodyMember(Name="GetSdqListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSdqListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSdqListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// DateTime is written as xs:dateTime: a Local value carries its offset, a Utc value ends
        /// in Z, and an Unspecified value has no zone.
        /// </summary>
        [DataMember(Order=1)] public System.DateTime dtStart;
        /// <summary>
        /// The end has the same Kind rule as the start.
        /// </summary>
        [DataMember(Order=2)] public System.DateTime dtEnd;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSdqListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSdqListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqUpdateRequest {
        [MessageBodyMember(Name="SdqUpdate", Namespace="http://tempuri.org/", Order=0)] public SdqUpdateRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqUpdateResponse {
        [MessageBodyMember(Name="SdqUpdateResponse", Namespace="http://tempuri.org/", Order=0)] public SdqUpdateResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqUpdateRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
        /// <summary>
        /// JSON payload as a string after the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=1)] public string sJson;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqUpdateResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SdqUpdateResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSdqPriceListRequest {
        [MessageBodyMember(Name="GetSdqPriceList", Namespace="http://tempuri.org/", Order=0)] public GetSdqPriceListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSdqPriceListResponse {
        [MessageBodyMember(Name="GetSdqPriceListResponse", Namespace="http://tempuri.org/", Order=0)] public GetSdqPriceListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSdqPriceListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSdqPriceListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSdqPriceListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqPriceUpdateRequest {
        [MessageBodyMember(Name="SdqPriceUpdate", Namespace="http://tempuri.org/", Order=0)] public SdqPriceUpdateRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class SdqPriceUpdateResponse {
        [MessageBodyMember(Name="SdqPriceUpdateResponse", Namespace="http://tempuri.org/", Order=0)] public SdqPriceUpdateResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqPriceUpdateRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class SdqPriceUpdateResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string SdqPriceUpdateResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetIncomeClassRequest {
        [MessageBodyMember(Name="GetIncomeClass", Namespace="http://tempuri.org/", Order=0)] public GetIncomeClassRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetIncomeClassResponse {
        [MessageBodyMember(Name="GetIncomeClassResponse", Namespace="http://tempuri.org/", Order=0)] public GetIncomeClassResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetIncomeClassRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetIncomeClassResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetIncomeClassResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class IncomeInputDataRequest {
        [MessageBodyMember(Name="IncomeInputData", Namespace="http://tempuri.org/", Order=0)] public IncomeInputDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class IncomeInputDataResponse {
        [MessageBodyMember(Name="IncomeInputDataResponse", Namespace="http://tempuri.org/", Order=0)] public IncomeInputDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IncomeInputDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class IncomeInputDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string IncomeInputDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetIncomeListRequest {
        [MessageBodyMember(Name="GetIncomeList", Namespace="http://tempuri.org/", Order=0)] public GetIncomeListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetIncomeListResponse {
        [MessageBodyMember(Name="GetIncomeListResponse", Namespace="http://tempuri.org/", Order=0)] public GetIncomeListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetIncomeListResponseBody {
        /// <summary>
        /// The request for this result carries two date strings, a client GUID and an int iClass.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetIncomeListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassExistRequest {
        [MessageBodyMember(Name="CashClassExist", Namespace="http://tempuri.org/", Order=0)] public CashClassExistRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class CashClassExistResponse {
        [MessageBodyMember(Name="CashClassExistResponse", Namespace="http://tempuri.org/", Order=0)] public CashClassExistResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassExistRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class CashClassExistResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string CashClassExistResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllClientRequest {
        [MessageBodyMember(Name="GetAllClient", Namespace="http://tempuri.org/", Order=0)] public GetAllClientRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetAllClientResponse {
        [MessageBodyMember(Name="GetAllClientResponse", Namespace="http://tempuri.org/", Order=0)] public GetAllClientResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllClientRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetAllClientResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetAllClientResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowEmployeeNameRequest {
        [MessageBodyMember(Name="GetBorrowEmployeeName", Namespace="http://tempuri.org/", Order=0)] public GetBorrowEmployeeNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowEmployeeNameResponse {
        [MessageBodyMember(Name="GetBorrowEmployeeNameResponse", Namespace="http://tempuri.org/", Order=0)] public GetBorrowEmployeeNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBorrowEmployeeNameRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBorrowEmployeeNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetBorrowEmployeeNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowEmployeeNameByWhereRequest {
        [MessageBodyMember(Name="GetBorrowEmployeeNameByWhere", Namespace="http://tempuri.org/", Order=0)] public GetBorrowEmployeeNameByWhereRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowEmployeeNameByWhereResponse {
        [MessageBodyMember(Name="GetBorrowEmployeeNameByWhereResponse", Namespace="http://tempuri.org/", Order=0)] public GetBorrowEmployeeNameByWhereResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBorrowEmployeeNameByWhereRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBorrowEmployeeNameByWhereResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetBorrowEmployeeNameByWhereResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class BorrowInputDataRequest {
        [MessageBodyMember(Name="BorrowInputData", Namespace="http://tempuri.org/", Order=0)] public BorrowInputDataRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class BorrowInputDataResponse {
        [MessageBodyMember(Name="BorrowInputDataResponse", Namespace="http://tempuri.org/", Order=0)] public BorrowInputDataResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class BorrowInputDataRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class BorrowInputDataResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string BorrowInputDataResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowListRequest {
        [MessageBodyMember(Name="GetBorrowList", Namespace="http://tempuri.org/", Order=0)] public GetBorrowListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetBorrowListResponse {
        [MessageBodyMember(Name="GetBorrowListResponse", Namespace="http://tempuri.org/", Order=0)] public GetBorrowListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetBorrowListResponseBody {
        /// <summary>
        /// The request for this result carries two date strings, an employee GUID and an int
        /// iInclude.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetBorrowListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFeeListRequest {
        [MessageBodyMember(Name="GetFeeList", Namespace="http://tempuri.org/", Order=0)] public GetFeeListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetFeeListResponse {
        [MessageBodyMember(Name="GetFeeListResponse", Namespace="http://tempuri.org/", Order=0)] public GetFeeListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFeeListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetFeeListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetFeeListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSendCraftPriceRequest {
        [MessageBodyMember(Name="GetSendCraftPrice", Namespace="http://tempuri.org/", Order=0)] public GetSendCraftPriceRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSendCraftPriceResponse {
        [MessageBodyMember(Name="GetSendCraftPriceResponse", Namespace="http://tempuri.org/", Order=0)] public GetSendCraftPriceResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSendCraftPriceRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSendCraftPriceResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSendCraftPriceResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetNoViewCraftInfoRequest {
        [MessageBodyMember(Name="GetNoViewCraftInfo", Namespace="http://tempuri.org/", Order=0)] public GetNoViewCraftInfoRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetNoViewCraftInfoResponse {
        [MessageBodyMember(Name="GetNoViewCraftInfoResponse", Namespace="http://tempuri.org/", Order=0)] public GetNoViewCraftInfoResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetNoViewCraftInfoRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetNoViewCraftInfoResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetNoViewCraftInfoResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getLogUserRequest {
        [MessageBodyMember(Name="getLogUser", Namespace="http://tempuri.org/", Order=0)] public getLogUserRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getLogUserResponse {
        [MessageBodyMember(Name="getLogUserResponse", Namespace="http://tempuri.org/", Order=0)] public getLogUserResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class getLogUserRequestBody {
        /// <summary>
        /// In this body the key comes last, after user and password.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sUser;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sPass;
        /// <summary>
        /// Order 2 puts the key at the end of the body.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class getLogUserResponseBody {
        /// <summary>
        /// A null list is omitted. On reading, a missing element leaves this null, not an empty
        /// list.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Collections.Generic.List<UserInfoList> getLogUserResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ModifyPassRequest {
        [MessageBodyMember(Name="ModifyPass", Namespace="http://tempuri.org/", Order=0)] public ModifyPassRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class ModifyPassResponse {
        [MessageBodyMember(Name="ModifyPassResponse", Namespace="http://tempuri.org/", Order=0)] public ModifyPassResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ModifyPassRequestBody {
        /// <summary>
        /// ModifyPass also puts the key last, after sID and sPass.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sID;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sPass;
        [DataMember(EmitDefaultValue=false, Order=2)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class ModifyPassResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string ModifyPassResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPermissionsListRequest {
        [MessageBodyMember(Name="GetPermissionsList", Namespace="http://tempuri.org/", Order=0)] public GetPermissionsListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetPermissionsListResponse {
        [MessageBodyMember(Name="GetPermissionsListResponse", Namespace="http://tempuri.org/", Order=0)] public GetPermissionsListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPermissionsListRequestBody {
        /// <summary>
        /// The int comes first and the key second. Being an int, it is always written.
        /// </summary>
        [DataMember(Order=0)] public int iUserPer;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetPermissionsListResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetPermissionsListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetsPermListRequest {
        [MessageBodyMember(Name="GetsPermList", Namespace="http://tempuri.org/", Order=0)] public GetsPermListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetsPermListResponse {
        [MessageBodyMember(Name="GetsPermListResponse", Namespace="http://tempuri.org/", Order=0)] public GetsPermListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetsPermListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetsPermListResponseBody {
        /// <summary>
        /// A missing element leaves this list null.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Collections.Generic.List<PermissionsList> GetsPermListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getLanguageListRequest {
        [MessageBodyMember(Name="getLanguageList", Namespace="http://tempuri.org/", Order=0)] public getLanguageListRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getLanguageListResponse {
        [MessageBodyMember(Name="getLanguageListResponse", Namespace="http://tempuri.org/", Order=0)] public getLanguageListResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class getLanguageListRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class getLanguageListResponseBody {
        /// <summary>
        /// A missing element leaves this list null, as with the permissions list.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Collections.Generic.List<LanguageList> getLanguageListResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSysStringValueRequest {
        [MessageBodyMember(Name="GetSysStringValue", Namespace="http://tempuri.org/", Order=0)] public GetSysStringValueRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetSysStringValueResponse {
        [MessageBodyMember(Name="GetSysStringValueResponse", Namespace="http://tempuri.org/", Order=0)] public GetSysStringValueResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSysStringValueRequestBody {
        /// <summary>
        /// This sKey is a body field of this request. It is not the forms' sKey field, which is
        /// sent as sInputKey.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sKey;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sValue;
        /// <summary>
        /// The key comes last, after sKey and sValue.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=2)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetSysStringValueResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string GetSysStringValueResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCompanyNameRequest {
        [MessageBodyMember(Name="GetCompanyName", Namespace="http://tempuri.org/", Order=0)] public GetCompanyNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetCompanyNameResponse {
        [MessageBodyMember(Name="GetCompanyNameResponse", Namespace="http://tempuri.org/", Order=0)] public GetCompanyNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCompanyNameRequestBody {
        /// <summary>
        /// A bool of false is still written.
        /// </summary>
        [DataMember(Order=0)] public bool bAll;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetCompanyNameResponseBody {
        /// <summary>
        /// The DataSet is read with the schema the reply carries.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet GetCompanyNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepartmentNameRequest {
        [MessageBodyMember(Name="GetDepartmentName", Namespace="http://tempuri.org/", Order=0)] public GetDepartmentNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetDepartmentNameResponse {
        [MessageBodyMember(Name="GetDepartmentNameResponse", Namespace="http://tempuri.org/", Order=0)] public GetDepartmentNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepartmentNameRequestBody {
        /// <summary>
        /// sCName comes before the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sCName;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetDepartmentNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet GetDepartmentNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetQueryWorkAreaNameRequest {
        [MessageBodyMember(Name="GetQueryWorkAreaName", Namespace="http://tempuri.org/", Order=0)] public GetQueryWorkAreaNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetQueryWorkAreaNameResponse {
        [MessageBodyMember(Name="GetQueryWorkAreaNameResponse", Namespace="http://tempuri.org/", Order=0)] public GetQueryWorkAreaNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetQueryWorkAreaNameRequestBody {
        /// <summary>
        /// sIsForm is a string, sent before the key.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public string sIsForm;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetQueryWorkAreaNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet GetQueryWorkAreaNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class asGetQueryWorkAreaNameRequest {
        [MessageBodyMember(Name="asGetQueryWorkAreaName", Namespace="http://tempuri.org/", Order=0)] public asGetQueryWorkAreaNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class asGetQueryWorkAreaNameResponse {
        [MessageBodyMember(Name="asGetQueryWorkAreaNameResponse", Namespace="http://tempuri.org/", Order=0)] public asGetQueryWorkAreaNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class asGetQueryWorkAreaNameRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class asGetQueryWorkAreaNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet asGetQueryWorkAreaNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class asGetFormWorkAreaNameRequest {
        [MessageBodyMember(Name="asGetFormWorkAreaName", Namespace="http://tempuri.org/", Order=0)] public asGetFormWorkAreaNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class asGetFormWorkAreaNameResponse {
        [MessageBodyMember(Name="asGetFormWorkAreaNameResponse", Namespace="http://tempuri.org/", Order=0)] public asGetFormWorkAreaNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class asGetFormWorkAreaNameRequestBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class asGetFormWorkAreaNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet asGetFormWorkAreaNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWorkAreaNameRequest {
        [MessageBodyMember(Name="GetWorkAreaName", Namespace="http://tempuri.org/", Order=0)] public GetWorkAreaNameRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWorkAreaNameResponse {
        [MessageBodyMember(Name="GetWorkAreaNameResponse", Namespace="http://tempuri.org/", Order=0)] public GetWorkAreaNameResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWorkAreaNameRequestBody {
        /// <summary>
        /// bAll comes first and is always written.
        /// </summary>
        [DataMember(Order=0)] public bool bAll;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWorkAreaNameResponseBody {
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet GetWorkAreaNameResult;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWorkAreaWorkersRequest {
        [MessageBodyMember(Name="GetWorkAreaWorkers", Namespace="http://tempuri.org/", Order=0)] public GetWorkAreaWorkersRequestBody Body;
    }

    [MessageContract(IsWrapped=false)]
    public partial class GetWorkAreaWorkersResponse {
        [MessageBodyMember(Name="GetWorkAreaWorkersResponse", Namespace="http://tempuri.org/", Order=0)] public GetWorkAreaWorkersResponseBody Body;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWorkAreaWorkersRequestBody {
        /// <summary>
        /// Same layout as GetWorkAreaName.
        /// </summary>
        [DataMember(Order=0)] public bool bAll;
        [DataMember(EmitDefaultValue=false, Order=1)] public string sInputKey;
    }

    [DataContract(Namespace="http://tempuri.org/")]
    public partial class GetWorkAreaWorkersResponseBody {
        /// <summary>
        /// DataSet result, read like the others.
        /// </summary>
        [DataMember(EmitDefaultValue=false, Order=0)] public System.Data.DataSet GetWorkAreaWorkersResult;
    }

    public partial class TransWebServiceSoapClient : ClientBase<TransWebServiceSoap>, TransWebServiceSoap {

        /// <summary>
        /// Takes the one endpoint configured for this contract. With none, or with more than one,
        /// WCF throws InvalidOperationException.
        /// </summary>
        public TransWebServiceSoapClient() { }
        /// <summary>
        /// Picks a configured endpoint by name.
        /// </summary>
        public TransWebServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        /// <summary>
        /// Uses the named configuration but replaces its address.
        /// </summary>
        public TransWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        /// <summary>
        /// Same as the overload above, with a typed address.
        /// </summary>
        public TransWebServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        /// <summary>
        /// Needs no configuration at all; binding and address come from code.
        /// </summary>
        public TransWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }

        /// <summary>
        /// Each explicit member forwards to base.Channel, which WCF creates on first use. The
        /// public overload below calls through it.
        /// </summary>
        UploadTaskPicInfoResponse TransWebServiceSoap.UploadTaskPicInfo(UploadTaskPicInfoRequest request) { return base.Channel.UploadTaskPicInfo(request); }
        public string UploadTaskPicInfo(string sInputKey, string sTaskNo, string sFileName) {
            // Body fields are set by name, so the argument order has no effect on the wire; only
            // the Order values do. A reply with no body element leaves Body null, and this read
            // throws.
            return ((TransWebServiceSoap)this).UploadTaskPicInfo(new UploadTaskPicInfoRequest { Body = new UploadTaskPicInfoRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sFileName = sFileName } }).Body.UploadTaskPicInfoResult;
        }

        UploadTaskPicResponse TransWebServiceSoap.UploadTaskPic(UploadTaskPicRequest request) { return base.Channel.UploadTaskPic(request); }
        public string UploadTaskPic(string sInputKey, string sTaskNo, string sFileName, string sImg) {
            // The image goes as the sImg string field alongside the file name.
            return ((TransWebServiceSoap)this).UploadTaskPic(new UploadTaskPicRequest { Body = new UploadTaskPicRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sFileName = sFileName, sImg = sImg } }).Body.UploadTaskPicResult;
        }

        DelTaskPicResponse TransWebServiceSoap.DelTaskPic(DelTaskPicRequest request) { return base.Channel.DelTaskPic(request); }
        public string DelTaskPic(string sInputKey, string sTaskPic) {
            return ((TransWebServiceSoap)this).DelTaskPic(new DelTaskPicRequest { Body = new DelTaskPicRequestBody { sInputKey = sInputKey, sTaskPic = sTaskPic } }).Body.DelTaskPicResult;
        }

        DelProcessDataImgResponse TransWebServiceSoap.DelProcessDataImg(DelProcessDataImgRequest request) { return base.Channel.DelProcessDataImg(request); }
        public string DelProcessDataImg(string sInputKey, string sProcessImg) {
            return ((TransWebServiceSoap)this).DelProcessDataImg(new DelProcessDataImgRequest { Body = new DelProcessDataImgRequestBody { sInputKey = sInputKey, sProcessImg = sProcessImg } }).Body.DelProcessDataImgResult;
        }

        GetTaskList_PageResponse TransWebServiceSoap.GetTaskList_Page(GetTaskList_PageRequest request) { return base.Channel.GetTaskList_Page(request); }
        public string GetTaskList_Page(string sInputKey, string sAcceptCode, string sClientGuid, string sModeGuid, string sStart, string sEnd, string sReceiveGuid, string sSendGuid, string sStart1, string sEnd1, int tou, int PageIndex, int PageSize) {
            // TaskFrm passes its task number text as sAcceptCode, empty strings for unchecked
            // second dates, and a PageSize of 50. tou, PageIndex and PageSize are ints and always
            // written.
            return ((TransWebServiceSoap)this).GetTaskList_Page(new GetTaskList_PageRequest { Body = new GetTaskList_PageRequestBody { sInputKey = sInputKey, sAcceptCode = sAcceptCode, sClientGuid = sClientGuid, sModeGuid = sModeGuid, sStart = sStart, sEnd = sEnd, sReceiveGuid = sReceiveGuid, sSendGuid = sSendGuid, sStart1 = sStart1, sEnd1 = sEnd1, tou = tou, PageIndex = PageIndex, PageSize = PageSize } }).Body.GetTaskList_PageResult;
        }

        AddLogResponse TransWebServiceSoap.AddLog(AddLogRequest request) { return base.Channel.AddLog(request); }
        public string AddLog(string sInputKey, string UserGuid, string UserName, int platform, string taskNo, string operationContent, string modular, string type) {
            // platform is an int and always written; every other field is a string.
            return ((TransWebServiceSoap)this).AddLog(new AddLogRequest { Body = new AddLogRequestBody { sInputKey = sInputKey, UserGuid = UserGuid, UserName = UserName, platform = platform, taskNo = taskNo, operationContent = operationContent, modular = modular, type = type } }).Body.AddLogResult;
        }

        SetArriveResponse TransWebServiceSoap.SetArrive(SetArriveRequest request) { return base.Channel.SetArrive(request); }
        public string SetArrive(string sInputKey) {
            return ((TransWebServiceSoap)this).SetArrive(new SetArriveRequest { Body = new SetArriveRequestBody { sInputKey = sInputKey } }).Body.SetArriveResult;
        }

        SaveCustomFileResponse TransWebServiceSoap.SaveCustomFile(SaveCustomFileRequest request) { return base.Channel.SaveCustomFile(request); }
        public string SaveCustomFile(string sInputKey, string sFileContent, string sFileName) {
            return ((TransWebServiceSoap)this).SaveCustomFile(new SaveCustomFileRequest { Body = new SaveCustomFileRequestBody { sInputKey = sInputKey, sFileContent = sFileContent, sFileName = sFileName } }).Body.SaveCustomFileResult;
        }

        SaveUploadFileResponse TransWebServiceSoap.SaveUploadFile(SaveUploadFileRequest request) { return base.Channel.SaveUploadFile(request); }
        public string SaveUploadFile(string sInputKey, string sFileContent, string sFileName) {
            return ((TransWebServiceSoap)this).SaveUploadFile(new SaveUploadFileRequest { Body = new SaveUploadFileRequestBody { sInputKey = sInputKey, sFileContent = sFileContent, sFileName = sFileName } }).Body.SaveUploadFileResult;
        }

        GetDownloadFilesResponse TransWebServiceSoap.GetDownloadFiles(GetDownloadFilesRequest request) { return base.Channel.GetDownloadFiles(request); }
        public string GetDownloadFiles(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDownloadFiles(new GetDownloadFilesRequest { Body = new GetDownloadFilesRequestBody { sInputKey = sInputKey } }).Body.GetDownloadFilesResult;
        }

        GetMobilePrintListResponse TransWebServiceSoap.GetMobilePrintList(GetMobilePrintListRequest request) { return base.Channel.GetMobilePrintList(request); }
        public string GetMobilePrintList(string sInputKey, string sKeyWord) {
            return ((TransWebServiceSoap)this).GetMobilePrintList(new GetMobilePrintListRequest { Body = new GetMobilePrintListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord } }).Body.GetMobilePrintListResult;
        }

        QuickPrintSendListResponse TransWebServiceSoap.QuickPrintSendList(QuickPrintSendListRequest request) { return base.Channel.QuickPrintSendList(request); }
        public string QuickPrintSendList(string sInputKey, string sKeyWord) {
            return ((TransWebServiceSoap)this).QuickPrintSendList(new QuickPrintSendListRequest { Body = new QuickPrintSendListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord } }).Body.QuickPrintSendListResult;
        }

        SetPrintSendFlagResponse TransWebServiceSoap.SetPrintSendFlag(SetPrintSendFlagRequest request) { return base.Channel.SetPrintSendFlag(request); }
        public string SetPrintSendFlag(string sInputKey, string sDeliveryGuid, int iFlag) {
            // The delivery GUID is passed as text and the flag as an int.
            return ((TransWebServiceSoap)this).SetPrintSendFlag(new SetPrintSendFlagRequest { Body = new SetPrintSendFlagRequestBody { sInputKey = sInputKey, sDeliveryGuid = sDeliveryGuid, iFlag = iFlag } }).Body.SetPrintSendFlagResult;
        }

        GetQuickPrintListResponse TransWebServiceSoap.GetQuickPrintList(GetQuickPrintListRequest request) { return base.Channel.GetQuickPrintList(request); }
        public string GetQuickPrintList(string sInputKey, string sEmployeeGuid, string sKeyWord, int iCraft) {
            return ((TransWebServiceSoap)this).GetQuickPrintList(new GetQuickPrintListRequest { Body = new GetQuickPrintListRequestBody { sInputKey = sInputKey, sEmployeeGuid = sEmployeeGuid, sKeyWord = sKeyWord, iCraft = iCraft } }).Body.GetQuickPrintListResult;
        }

        GetReWorkCardPrintListResponse TransWebServiceSoap.GetReWorkCardPrintList(GetReWorkCardPrintListRequest request) { return base.Channel.GetReWorkCardPrintList(request); }
        public string GetReWorkCardPrintList(string sInputKey, string sKeyWord, string sStartDate, string sEndDate, string userName, string employeeName) {
            return ((TransWebServiceSoap)this).GetReWorkCardPrintList(new GetReWorkCardPrintListRequest { Body = new GetReWorkCardPrintListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, sStartDate = sStartDate, sEndDate = sEndDate, userName = userName, employeeName = employeeName } }).Body.GetReWorkCardPrintListResult;
        }

        GetReWorkOperatorListResponse TransWebServiceSoap.GetReWorkOperatorList(GetReWorkOperatorListRequest request) { return base.Channel.GetReWorkOperatorList(request); }
        public string GetReWorkOperatorList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetReWorkOperatorList(new GetReWorkOperatorListRequest { Body = new GetReWorkOperatorListRequestBody { sInputKey = sInputKey } }).Body.GetReWorkOperatorListResult;
        }

        SetPrintFlagResponse TransWebServiceSoap.SetPrintFlag(SetPrintFlagRequest request) { return base.Channel.SetPrintFlag(request); }
        public string SetPrintFlag(string sInputKey, string keyId, int iFlag) {
            return ((TransWebServiceSoap)this).SetPrintFlag(new SetPrintFlagRequest { Body = new SetPrintFlagRequestBody { sInputKey = sInputKey, keyId = keyId, iFlag = iFlag } }).Body.SetPrintFlagResult;
        }

        UpdateTaskBadBackResponse TransWebServiceSoap.UpdateTaskBadBack(UpdateTaskBadBackRequest request) { return base.Channel.UpdateTaskBadBack(request); }
        public string UpdateTaskBadBack(string sInputKey, int badQuantity, int backQuantity, string taskNo, string UserGuid, string UserName) {
            // Both quantities are ints and are sent even when 0.
            return ((TransWebServiceSoap)this).UpdateTaskBadBack(new UpdateTaskBadBackRequest { Body = new UpdateTaskBadBackRequestBody { sInputKey = sInputKey, badQuantity = badQuantity, backQuantity = backQuantity, taskNo = taskNo, UserGuid = UserGuid, UserName = UserName } }).Body.UpdateTaskBadBackResult;
        }

        GetOutFactoryResponse TransWebServiceSoap.GetOutFactory(GetOutFactoryRequest request) { return base.Channel.GetOutFactory(request); }
        public string GetOutFactory(string sInputKey, string sKeyWord, string sFactoryGuid, string sClientGuid, int isValid) {
            // isValid is an int, always sent.
            return ((TransWebServiceSoap)this).GetOutFactory(new GetOutFactoryRequest { Body = new GetOutFactoryRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, sFactoryGuid = sFactoryGuid, sClientGuid = sClientGuid, isValid = isValid } }).Body.GetOutFactoryResult;
        }

        GetFactorybyClientGuidResponse TransWebServiceSoap.GetFactorybyClientGuid(GetFactorybyClientGuidRequest request) { return base.Channel.GetFactorybyClientGuid(request); }
        public string GetFactorybyClientGuid(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFactorybyClientGuid(new GetFactorybyClientGuidRequest { Body = new GetFactorybyClientGuidRequestBody { sInputKey = sInputKey } }).Body.GetFactorybyClientGuidResult;
        }

        UpdateFactorybyClientGuidResponse TransWebServiceSoap.UpdateFactorybyClientGuid(UpdateFactorybyClientGuidRequest request) { return base.Channel.UpdateFactorybyClientGuid(request); }
        public string UpdateFactorybyClientGuid(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateFactorybyClientGuid(new UpdateFactorybyClientGuidRequest { Body = new UpdateFactorybyClientGuidRequestBody { sInputKey = sInputKey } }).Body.UpdateFactorybyClientGuidResult;
        }

        AddFactoryResponse TransWebServiceSoap.AddFactory(AddFactoryRequest request) { return base.Channel.AddFactory(request); }
        public string AddFactory(string sInputKey, string sFactoryName, string sClientGuid, string sClientName) {
            return ((TransWebServiceSoap)this).AddFactory(new AddFactoryRequest { Body = new AddFactoryRequestBody { sInputKey = sInputKey, sFactoryName = sFactoryName, sClientGuid = sClientGuid, sClientName = sClientName } }).Body.AddFactoryResult;
        }

        AddDriverResponse TransWebServiceSoap.AddDriver(AddDriverRequest request) { return base.Channel.AddDriver(request); }
        public string AddDriver(string sInputKey) {
            return ((TransWebServiceSoap)this).AddDriver(new AddDriverRequest { Body = new AddDriverRequestBody { sInputKey = sInputKey } }).Body.AddDriverResult;
        }

        NewSettle2025_GetGroupListResponse TransWebServiceSoap.NewSettle2025_GetGroupList(NewSettle2025_GetGroupListRequest request) { return base.Channel.NewSettle2025_GetGroupList(request); }
        public string NewSettle2025_GetGroupList(string sInputKey, string sClientGuid, string sStarttime, string sEndtime, int classFlag, int iGroupList) {
            // classFlag and iGroupList are ints; the two time strings go as given.
            return ((TransWebServiceSoap)this).NewSettle2025_GetGroupList(new NewSettle2025_GetGroupListRequest { Body = new NewSettle2025_GetGroupListRequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid, sStarttime = sStarttime, sEndtime = sEndtime, classFlag = classFlag, iGroupList = iGroupList } }).Body.NewSettle2025_GetGroupListResult;
        }

        NewSettle2025_GetGroupListYMResponse TransWebServiceSoap.NewSettle2025_GetGroupListYM(NewSettle2025_GetGroupListYMRequest request) { return base.Channel.NewSettle2025_GetGroupListYM(request); }
        public string NewSettle2025_GetGroupListYM(string sInputKey, string sClientGuid, string sYM, int classFlag, int iGroupList) {
            // Same as the call above, with sYM in place of the time range.
            return ((TransWebServiceSoap)this).NewSettle2025_GetGroupListYM(new NewSettle2025_GetGroupListYMRequest { Body = new NewSettle2025_GetGroupListYMRequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid, sYM = sYM, classFlag = classFlag, iGroupList = iGroupList } }).Body.NewSettle2025_GetGroupListYMResult;
        }

        NewSettle2025_ConfirmPriceResponse TransWebServiceSoap.NewSettle2025_ConfirmPrice(NewSettle2025_ConfirmPriceRequest request) { return base.Channel.NewSettle2025_ConfirmPrice(request); }
        public string NewSettle2025_ConfirmPrice(string sInputKey, string sTaskNo, decimal dPrice) {
            // dPrice is a decimal, written in invariant form.
            return ((TransWebServiceSoap)this).NewSettle2025_ConfirmPrice(new NewSettle2025_ConfirmPriceRequest { Body = new NewSettle2025_ConfirmPriceRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, dPrice = dPrice } }).Body.NewSettle2025_ConfirmPriceResult;
        }

        NewSettle2025_ConfirmYMResponse TransWebServiceSoap.NewSettle2025_ConfirmYM(NewSettle2025_ConfirmYMRequest request) { return base.Channel.NewSettle2025_ConfirmYM(request); }
        public string NewSettle2025_ConfirmYM(string sInputKey, string sTaskNo, string sYM) {
            return ((TransWebServiceSoap)this).NewSettle2025_ConfirmYM(new NewSettle2025_ConfirmYMRequest { Body = new NewSettle2025_ConfirmYMRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sYM = sYM } }).Body.NewSettle2025_ConfirmYMResult;
        }

        NewSettle2025_ReplaceCraftSaveResponse TransWebServiceSoap.NewSettle2025_ReplaceCraftSave(NewSettle2025_ReplaceCraftSaveRequest request) { return base.Channel.NewSettle2025_ReplaceCraftSave(request); }
        public string NewSettle2025_ReplaceCraftSave(string sInputKey, string craftID, string craftName, string craftCode, string craftcodeName, string sTaskNo, int processID) {
            // processID is the only int; the five other fields are strings.
            return ((TransWebServiceSoap)this).NewSettle2025_ReplaceCraftSave(new NewSettle2025_ReplaceCraftSaveRequest { Body = new NewSettle2025_ReplaceCraftSaveRequestBody { sInputKey = sInputKey, craftID = craftID, craftName = craftName, craftCode = craftCode, craftcodeName = craftcodeName, sTaskNo = sTaskNo, processID = processID } }).Body.NewSettle2025_ReplaceCraftSaveResult;
        }

        GetFanDanCraftInfoResponse TransWebServiceSoap.GetFanDanCraftInfo(GetFanDanCraftInfoRequest request) { return base.Channel.GetFanDanCraftInfo(request); }
        public string GetFanDanCraftInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFanDanCraftInfo(new GetFanDanCraftInfoRequest { Body = new GetFanDanCraftInfoRequestBody { sInputKey = sInputKey } }).Body.GetFanDanCraftInfoResult;
        }

        TaskSendSettleCraftResponse TransWebServiceSoap.TaskSendSettleCraft(TaskSendSettleCraftRequest request) { return base.Channel.TaskSendSettleCraft(request); }
        public string TaskSendSettleCraft(string sInputKey) {
            return ((TransWebServiceSoap)this).TaskSendSettleCraft(new TaskSendSettleCraftRequest { Body = new TaskSendSettleCraftRequestBody { sInputKey = sInputKey } }).Body.TaskSendSettleCraftResult;
        }

        GetAllCraftInfoResponse TransWebServiceSoap.GetAllCraftInfo(GetAllCraftInfoRequest request) { return base.Channel.GetAllCraftInfo(request); }
        public string GetAllCraftInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetAllCraftInfo(new GetAllCraftInfoRequest { Body = new GetAllCraftInfoRequestBody { sInputKey = sInputKey } }).Body.GetAllCraftInfoResult;
        }

        GetTaskCraftInfoResponse TransWebServiceSoap.GetTaskCraftInfo(GetTaskCraftInfoRequest request) { return base.Channel.GetTaskCraftInfo(request); }
        public string GetTaskCraftInfo(string sInputKey, string sTaskNo) {
            return ((TransWebServiceSoap)this).GetTaskCraftInfo(new GetTaskCraftInfoRequest { Body = new GetTaskCraftInfoRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo } }).Body.GetTaskCraftInfoResult;
        }

        GetDoingCraftCodeTableResponse TransWebServiceSoap.GetDoingCraftCodeTable(GetDoingCraftCodeTableRequest request) { return base.Channel.GetDoingCraftCodeTable(request); }
        public string GetDoingCraftCodeTable(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDoingCraftCodeTable(new GetDoingCraftCodeTableRequest { Body = new GetDoingCraftCodeTableRequestBody { sInputKey = sInputKey } }).Body.GetDoingCraftCodeTableResult;
        }

        GetPicListResponse TransWebServiceSoap.GetPicList(GetPicListRequest request) { return base.Channel.GetPicList(request); }
        public string GetPicList(string sInputKey, string sTaskNo, int iType) {
            // iType is an int, always sent.
            return ((TransWebServiceSoap)this).GetPicList(new GetPicListRequest { Body = new GetPicListRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, iType = iType } }).Body.GetPicListResult;
        }

        GetReworkDetailResponse TransWebServiceSoap.GetReworkDetail(GetReworkDetailRequest request) { return base.Channel.GetReworkDetail(request); }
        public string GetReworkDetail(string sInputKey) {
            return ((TransWebServiceSoap)this).GetReworkDetail(new GetReworkDetailRequest { Body = new GetReworkDetailRequestBody { sInputKey = sInputKey } }).Body.GetReworkDetailResult;
        }

        GetFirstRowFactoryResponse TransWebServiceSoap.GetFirstRowFactory(GetFirstRowFactoryRequest request) { return base.Channel.GetFirstRowFactory(request); }
        public string GetFirstRowFactory(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFirstRowFactory(new GetFirstRowFactoryRequest { Body = new GetFirstRowFactoryRequestBody { sInputKey = sInputKey } }).Body.GetFirstRowFactoryResult;
        }

        GetFileBinaryStrResponse TransWebServiceSoap.GetFileBinaryStr(GetFileBinaryStrRequest request) { return base.Channel.GetFileBinaryStr(request); }
        public string GetFileBinaryStr(string sFilePath) {
            // Takes no key; only the path is sent.
            return ((TransWebServiceSoap)this).GetFileBinaryStr(new GetFileBinaryStrRequest { Body = new GetFileBinaryStrRequestBody { sFilePath = sFilePath } }).Body.GetFileBinaryStrResult;
        }

        GetProcessListResponse TransWebServiceSoap.GetProcessList(GetProcessListRequest request) { return base.Channel.GetProcessList(request); }
        public string GetProcessList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetProcessList(new GetProcessListRequest { Body = new GetProcessListRequestBody { sInputKey = sInputKey } }).Body.GetProcessListResult;
        }

        GetTasktoPriceResponse TransWebServiceSoap.GetTasktoPrice(GetTasktoPriceRequest request) { return base.Channel.GetTasktoPrice(request); }
        public string GetTasktoPrice(string sInputKey, string dt1, string dt2, string sClientGuid, string sKeyWord) {
            return ((TransWebServiceSoap)this).GetTasktoPrice(new GetTasktoPriceRequest { Body = new GetTasktoPriceRequestBody { sInputKey = sInputKey, dt1 = dt1, dt2 = dt2, sClientGuid = sClientGuid, sKeyWord = sKeyWord } }).Body.GetTasktoPriceResult;
        }

        GetPrintCraftStylePriceResponse TransWebServiceSoap.GetPrintCraftStylePrice(GetPrintCraftStylePriceRequest request) { return base.Channel.GetPrintCraftStylePrice(request); }
        public string GetPrintCraftStylePrice(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPrintCraftStylePrice(new GetPrintCraftStylePriceRequest { Body = new GetPrintCraftStylePriceRequestBody { sInputKey = sInputKey } }).Body.GetPrintCraftStylePriceResult;
        }

        EditProofingDataResponse TransWebServiceSoap.EditProofingData(EditProofingDataRequest request) { return base.Channel.EditProofingData(request); }
        public string EditProofingData(string sInputKey, string sData, string sCraft) {
            return ((TransWebServiceSoap)this).EditProofingData(new EditProofingDataRequest { Body = new EditProofingDataRequestBody { sInputKey = sInputKey, sData = sData, sCraft = sCraft } }).Body.EditProofingDataResult;
        }

        DevEditProofingDataResponse TransWebServiceSoap.DevEditProofingData(DevEditProofingDataRequest request) { return base.Channel.DevEditProofingData(request); }
        public string DevEditProofingData(string sInputKey, string sJson) {
            return ((TransWebServiceSoap)this).DevEditProofingData(new DevEditProofingDataRequest { Body = new DevEditProofingDataRequestBody { sInputKey = sInputKey, sJson = sJson } }).Body.DevEditProofingDataResult;
        }

        DelProofImgResponse TransWebServiceSoap.DelProofImg(DelProofImgRequest request) { return base.Channel.DelProofImg(request); }
        public string DelProofImg(string sInputKey, string sProofImg) {
            return ((TransWebServiceSoap)this).DelProofImg(new DelProofImgRequest { Body = new DelProofImgRequestBody { sInputKey = sInputKey, sProofImg = sProofImg } }).Body.DelProofImgResult;
        }

        GetProofListResponse TransWebServiceSoap.GetProofList(GetProofListRequest request) { return base.Channel.GetProofList(request); }
        public string GetProofList(string sInputKey, string sClientGuid, string sKeyWord, string sStartDate, string sEndDate) {
            return ((TransWebServiceSoap)this).GetProofList(new GetProofListRequest { Body = new GetProofListRequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid, sKeyWord = sKeyWord, sStartDate = sStartDate, sEndDate = sEndDate } }).Body.GetProofListResult;
        }

        GetFirstProcessListResponse TransWebServiceSoap.GetFirstProcessList(GetFirstProcessListRequest request) { return base.Channel.GetFirstProcessList(request); }
        public string GetFirstProcessList(string sInputKey, string sClientGuid, string sKeyWord, string sStartDate, string sEndDate) {
            return ((TransWebServiceSoap)this).GetFirstProcessList(new GetFirstProcessListRequest { Body = new GetFirstProcessListRequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid, sKeyWord = sKeyWord, sStartDate = sStartDate, sEndDate = sEndDate } }).Body.GetFirstProcessListResult;
        }

        GetProofCraftImgResponse TransWebServiceSoap.GetProofCraftImg(GetProofCraftImgRequest request) { return base.Channel.GetProofCraftImg(request); }
        public string GetProofCraftImg(string sInputKey, int iProofNo) {
            // iProofNo is an int, always sent.
            return ((TransWebServiceSoap)this).GetProofCraftImg(new GetProofCraftImgRequest { Body = new GetProofCraftImgRequestBody { sInputKey = sInputKey, iProofNo = iProofNo } }).Body.GetProofCraftImgResult;
        }

        GetOnyProofCraftResponse TransWebServiceSoap.GetOnyProofCraft(GetOnyProofCraftRequest request) { return base.Channel.GetOnyProofCraft(request); }
        public string GetOnyProofCraft(string sInputKey) {
            return ((TransWebServiceSoap)this).GetOnyProofCraft(new GetOnyProofCraftRequest { Body = new GetOnyProofCraftRequestBody { sInputKey = sInputKey } }).Body.GetOnyProofCraftResult;
        }

        GetFirstCodeResponse TransWebServiceSoap.GetFirstCode(GetFirstCodeRequest request) { return base.Channel.GetFirstCode(request); }
        public string GetFirstCode(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFirstCode(new GetFirstCodeRequest { Body = new GetFirstCodeRequestBody { sInputKey = sInputKey } }).Body.GetFirstCodeResult;
        }

        FirstCodeDelResponse TransWebServiceSoap.FirstCodeDel(FirstCodeDelRequest request) { return base.Channel.FirstCodeDel(request); }
        public string FirstCodeDel(string sInputKey) {
            return ((TransWebServiceSoap)this).FirstCodeDel(new FirstCodeDelRequest { Body = new FirstCodeDelRequestBody { sInputKey = sInputKey } }).Body.FirstCodeDelResult;
        }

        GetCodeRawFirstInfoResponse TransWebServiceSoap.GetCodeRawFirstInfo(GetCodeRawFirstInfoRequest request) { return base.Channel.GetCodeRawFirstInfo(request); }
        public string GetCodeRawFirstInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetCodeRawFirstInfo(new GetCodeRawFirstInfoRequest { Body = new GetCodeRawFirstInfoRequestBody { sInputKey = sInputKey } }).Body.GetCodeRawFirstInfoResult;
        }

        GetTaskFirstAllInfoResponse TransWebServiceSoap.GetTaskFirstAllInfo(GetTaskFirstAllInfoRequest request) { return base.Channel.GetTaskFirstAllInfo(request); }
        public string GetTaskFirstAllInfo(string sInputKey, string sTaskNo) {
            return ((TransWebServiceSoap)this).GetTaskFirstAllInfo(new GetTaskFirstAllInfoRequest { Body = new GetTaskFirstAllInfoRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo } }).Body.GetTaskFirstAllInfoResult;
        }

        SubmitTaskFirstProductResponse TransWebServiceSoap.SubmitTaskFirstProduct(SubmitTaskFirstProductRequest request) { return base.Channel.SubmitTaskFirstProduct(request); }
        public string SubmitTaskFirstProduct(string sInputKey, string sJson) {
            return ((TransWebServiceSoap)this).SubmitTaskFirstProduct(new SubmitTaskFirstProductRequest { Body = new SubmitTaskFirstProductRequestBody { sInputKey = sInputKey, sJson = sJson } }).Body.SubmitTaskFirstProductResult;
        }

        GetOrderStyleResponse TransWebServiceSoap.GetOrderStyle(GetOrderStyleRequest request) { return base.Channel.GetOrderStyle(request); }
        public string GetOrderStyle(string sInputKey) {
            return ((TransWebServiceSoap)this).GetOrderStyle(new GetOrderStyleRequest { Body = new GetOrderStyleRequestBody { sInputKey = sInputKey } }).Body.GetOrderStyleResult;
        }

        GetAllStyleResponse TransWebServiceSoap.GetAllStyle(GetAllStyleRequest request) { return base.Channel.GetAllStyle(request); }
        public string GetAllStyle(string sInputKey) {
            return ((TransWebServiceSoap)this).GetAllStyle(new GetAllStyleRequest { Body = new GetAllStyleRequestBody { sInputKey = sInputKey } }).Body.GetAllStyleResult;
        }

        GetClientListResponse TransWebServiceSoap.GetClientList(GetClientListRequest request) { return base.Channel.GetClientList(request); }
        public string GetClientList(string sInputKey, string sKeyWord) {
            return ((TransWebServiceSoap)this).GetClientList(new GetClientListRequest { Body = new GetClientListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord } }).Body.GetClientListResult;
        }

        AddStyleClassResponse TransWebServiceSoap.AddStyleClass(AddStyleClassRequest request) { return base.Channel.AddStyleClass(request); }
        public string AddStyleClass(string sInputKey) {
            return ((TransWebServiceSoap)this).AddStyleClass(new AddStyleClassRequest { Body = new AddStyleClassRequestBody { sInputKey = sInputKey } }).Body.AddStyleClassResult;
        }

        DelProofProcessResponse TransWebServiceSoap.DelProofProcess(DelProofProcessRequest request) { return base.Channel.DelProofProcess(request); }
        public string DelProofProcess(string sInputKey, int iProofNo) {
            // Same int iProofNo as GetProofCraftImg.
            return ((TransWebServiceSoap)this).DelProofProcess(new DelProofProcessRequest { Body = new DelProofProcessRequestBody { sInputKey = sInputKey, iProofNo = iProofNo } }).Body.DelProofProcessResult;
        }

        EditFirstCodeDataResponse TransWebServiceSoap.EditFirstCodeData(EditFirstCodeDataRequest request) { return base.Channel.EditFirstCodeData(request); }
        public string EditFirstCodeData(string sInputKey, string sJson) {
            return ((TransWebServiceSoap)this).EditFirstCodeData(new EditFirstCodeDataRequest { Body = new EditFirstCodeDataRequestBody { sInputKey = sInputKey, sJson = sJson } }).Body.EditFirstCodeDataResult;
        }

        EditClientDataResponse TransWebServiceSoap.EditClientData(EditClientDataRequest request) { return base.Channel.EditClientData(request); }
        public string EditClientData(string sInputKey) {
            return ((TransWebServiceSoap)this).EditClientData(new EditClientDataRequest { Body = new EditClientDataRequestBody { sInputKey = sInputKey } }).Body.EditClientDataResult;
        }

        ClientNameExistResponse TransWebServiceSoap.ClientNameExist(ClientNameExistRequest request) { return base.Channel.ClientNameExist(request); }
        public string ClientNameExist(string sInputKey) {
            return ((TransWebServiceSoap)this).ClientNameExist(new ClientNameExistRequest { Body = new ClientNameExistRequestBody { sInputKey = sInputKey } }).Body.ClientNameExistResult;
        }

        GetPrintListResponse TransWebServiceSoap.GetPrintList(GetPrintListRequest request) { return base.Channel.GetPrintList(request); }
        public string GetPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPrintList(new GetPrintListRequest { Body = new GetPrintListRequestBody { sInputKey = sInputKey } }).Body.GetPrintListResult;
        }

        SaveSendResponse TransWebServiceSoap.SaveSend(SaveSendRequest request) { return base.Channel.SaveSend(request); }
        public string SaveSend(string sInputKey, string sDeliveryData, decimal dUnitPirce, string sSendCraftStyle, string UserName, int isPrePrint) {
            // The unit price goes as a decimal and isPrePrint as an int; both are always written.
            return ((TransWebServiceSoap)this).SaveSend(new SaveSendRequest { Body = new SaveSendRequestBody { sInputKey = sInputKey, sDeliveryData = sDeliveryData, dUnitPirce = dUnitPirce, sSendCraftStyle = sSendCraftStyle, UserName = UserName, isPrePrint = isPrePrint } }).Body.SaveSendResult;
        }

        GetDeliveryListbyTaskNoResponse TransWebServiceSoap.GetDeliveryListbyTaskNo(GetDeliveryListbyTaskNoRequest request) { return base.Channel.GetDeliveryListbyTaskNo(request); }
        public string GetDeliveryListbyTaskNo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDeliveryListbyTaskNo(new GetDeliveryListbyTaskNoRequest { Body = new GetDeliveryListbyTaskNoRequestBody { sInputKey = sInputKey } }).Body.GetDeliveryListbyTaskNoResult;
        }

        InputCompareResponse TransWebServiceSoap.InputCompare(InputCompareRequest request) { return base.Channel.InputCompare(request); }
        public string InputCompare(string sInputKey) {
            return ((TransWebServiceSoap)this).InputCompare(new InputCompareRequest { Body = new InputCompareRequestBody { sInputKey = sInputKey } }).Body.InputCompareResult;
        }

        CanModifyResponse TransWebServiceSoap.CanModify(CanModifyRequest request) { return base.Channel.CanModify(request); }
        public string CanModify(string sInputKey) {
            return ((TransWebServiceSoap)this).CanModify(new CanModifyRequest { Body = new CanModifyRequestBody { sInputKey = sInputKey } }).Body.CanModifyResult;
        }

        CanModify_ReceiveResponse TransWebServiceSoap.CanModify_Receive(CanModify_ReceiveRequest request) { return base.Channel.CanModify_Receive(request); }
        public string CanModify_Receive(string sInputKey) {
            return ((TransWebServiceSoap)this).CanModify_Receive(new CanModify_ReceiveRequest { Body = new CanModify_ReceiveRequestBody { sInputKey = sInputKey } }).Body.CanModify_ReceiveResult;
        }

        GetSoftFunctionListResponse TransWebServiceSoap.GetSoftFunctionList(GetSoftFunctionListRequest request) { return base.Channel.GetSoftFunctionList(request); }
        public string GetSoftFunctionList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSoftFunctionList(new GetSoftFunctionListRequest { Body = new GetSoftFunctionListRequestBody { sInputKey = sInputKey } }).Body.GetSoftFunctionListResult;
        }

        GetDriverListResponse TransWebServiceSoap.GetDriverList(GetDriverListRequest request) { return base.Channel.GetDriverList(request); }
        public string GetDriverList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDriverList(new GetDriverListRequest { Body = new GetDriverListRequestBody { sInputKey = sInputKey } }).Body.GetDriverListResult;
        }

        LoginCheckResponse TransWebServiceSoap.LoginCheck(LoginCheckRequest request) { return base.Channel.LoginCheck(request); }
        public string LoginCheck(string sInputKey, string sUserCode, string sUserPass, string sComputer) {
            // Four strings, with the computer name last.
            return ((TransWebServiceSoap)this).LoginCheck(new LoginCheckRequest { Body = new LoginCheckRequestBody { sInputKey = sInputKey, sUserCode = sUserCode, sUserPass = sUserPass, sComputer = sComputer } }).Body.LoginCheckResult;
        }

        CraftStyleResponse TransWebServiceSoap.CraftStyle(CraftStyleRequest request) { return base.Channel.CraftStyle(request); }
        public string CraftStyle(string sInputKey, string sClientNo, string sClientGuid, string sTaskNo) {
            return ((TransWebServiceSoap)this).CraftStyle(new CraftStyleRequest { Body = new CraftStyleRequestBody { sInputKey = sInputKey, sClientNo = sClientNo, sClientGuid = sClientGuid, sTaskNo = sTaskNo } }).Body.CraftStyleResult;
        }

        CraftStyleListResponse TransWebServiceSoap.CraftStyleList(CraftStyleListRequest request) { return base.Channel.CraftStyleList(request); }
        public string CraftStyleList(string sInputKey, string sClientNo, string sClientGuid, string sTaskNo, string sKeyWord) {
            return ((TransWebServiceSoap)this).CraftStyleList(new CraftStyleListRequest { Body = new CraftStyleListRequestBody { sInputKey = sInputKey, sClientNo = sClientNo, sClientGuid = sClientGuid, sTaskNo = sTaskNo, sKeyWord = sKeyWord } }).Body.CraftStyleListResult;
        }

        GetProofTaskListResponse TransWebServiceSoap.GetProofTaskList(GetProofTaskListRequest request) { return base.Channel.GetProofTaskList(request); }
        public string GetProofTaskList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetProofTaskList(new GetProofTaskListRequest { Body = new GetProofTaskListRequestBody { sInputKey = sInputKey } }).Body.GetProofTaskListResult;
        }

        GetTaskModelResponse TransWebServiceSoap.GetTaskModel(GetTaskModelRequest request) { return base.Channel.GetTaskModel(request); }
        public string GetTaskModel(string sInputKey) {
            return ((TransWebServiceSoap)this).GetTaskModel(new GetTaskModelRequest { Body = new GetTaskModelRequestBody { sInputKey = sInputKey } }).Body.GetTaskModelResult;
        }

        SendFrmPrintResponse TransWebServiceSoap.SendFrmPrint(SendFrmPrintRequest request) { return base.Channel.SendFrmPrint(request); }
        public string SendFrmPrint(string sInputKey, string sDeliveryGuid, string sTaskNo, bool isPrintCraft) {
            // The bool is always written, false included.
            return ((TransWebServiceSoap)this).SendFrmPrint(new SendFrmPrintRequest { Body = new SendFrmPrintRequestBody { sInputKey = sInputKey, sDeliveryGuid = sDeliveryGuid, sTaskNo = sTaskNo, isPrintCraft = isPrintCraft } }).Body.SendFrmPrintResult;
        }

        ReWorkFrmPrintResponse TransWebServiceSoap.ReWorkFrmPrint(ReWorkFrmPrintRequest request) { return base.Channel.ReWorkFrmPrint(request); }
        public string ReWorkFrmPrint(string sInputKey) {
            return ((TransWebServiceSoap)this).ReWorkFrmPrint(new ReWorkFrmPrintRequest { Body = new ReWorkFrmPrintRequestBody { sInputKey = sInputKey } }).Body.ReWorkFrmPrintResult;
        }

        ReceiveFrmPrintResponse TransWebServiceSoap.ReceiveFrmPrint(ReceiveFrmPrintRequest request) { return base.Channel.ReceiveFrmPrint(request); }
        public string ReceiveFrmPrint(string sInputKey, string sTaskNo, string keyId) {
            // keyId is a string in this call.
            return ((TransWebServiceSoap)this).ReceiveFrmPrint(new ReceiveFrmPrintRequest { Body = new ReceiveFrmPrintRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, keyId = keyId } }).Body.ReceiveFrmPrintResult;
        }

        SendSelectFrmResponse TransWebServiceSoap.SendSelectFrm(SendSelectFrmRequest request) { return base.Channel.SendSelectFrm(request); }
        public string SendSelectFrm(string sInputKey) {
            return ((TransWebServiceSoap)this).SendSelectFrm(new SendSelectFrmRequest { Body = new SendSelectFrmRequestBody { sInputKey = sInputKey } }).Body.SendSelectFrmResult;
        }

        GetNumberCodeResponse TransWebServiceSoap.GetNumberCode(GetNumberCodeRequest request) { return base.Channel.GetNumberCode(request); }
        public string GetNumberCode(string sInputKey, string LstDeliveryGuid, string sNumberCode, string sUserName) {
            // StatementFrm passes the comma-joined delivery GUIDs as LstDeliveryGuid and an empty
            // sNumberCode, then shows the returned number.
            return ((TransWebServiceSoap)this).GetNumberCode(new GetNumberCodeRequest { Body = new GetNumberCodeRequestBody { sInputKey = sInputKey, LstDeliveryGuid = LstDeliveryGuid, sNumberCode = sNumberCode, sUserName = sUserName } }).Body.GetNumberCodeResult;
        }

        GetSoftconfigResponse TransWebServiceSoap.GetSoftconfig(GetSoftconfigRequest request) { return base.Channel.GetSoftconfig(request); }
        public string GetSoftconfig(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSoftconfig(new GetSoftconfigRequest { Body = new GetSoftconfigRequestBody { sInputKey = sInputKey } }).Body.GetSoftconfigResult;
        }

        GetPriceQuotationDataResponse TransWebServiceSoap.GetPriceQuotationData(GetPriceQuotationDataRequest request) { return base.Channel.GetPriceQuotationData(request); }
        public string GetPriceQuotationData(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPriceQuotationData(new GetPriceQuotationDataRequest { Body = new GetPriceQuotationDataRequestBody { sInputKey = sInputKey } }).Body.GetPriceQuotationDataResult;
        }

        AppProofingDataResponse TransWebServiceSoap.AppProofingData(AppProofingDataRequest request) { return base.Channel.AppProofingData(request); }
        public string AppProofingData(string sInputKey) {
            return ((TransWebServiceSoap)this).AppProofingData(new AppProofingDataRequest { Body = new AppProofingDataRequestBody { sInputKey = sInputKey } }).Body.AppProofingDataResult;
        }

        GetPriceQuotationInputDataResponse TransWebServiceSoap.GetPriceQuotationInputData(GetPriceQuotationInputDataRequest request) { return base.Channel.GetPriceQuotationInputData(request); }
        public string GetPriceQuotationInputData(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPriceQuotationInputData(new GetPriceQuotationInputDataRequest { Body = new GetPriceQuotationInputDataRequestBody { sInputKey = sInputKey } }).Body.GetPriceQuotationInputDataResult;
        }

        GetDateSFOResponse TransWebServiceSoap.GetDateSFO(GetDateSFORequest request) { return base.Channel.GetDateSFO(request); }
        public string GetDateSFO(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDateSFO(new GetDateSFORequest { Body = new GetDateSFORequestBody { sInputKey = sInputKey } }).Body.GetDateSFOResult;
        }

        UpdateDateSFOResponse TransWebServiceSoap.UpdateDateSFO(UpdateDateSFORequest request) { return base.Channel.UpdateDateSFO(request); }
        public string UpdateDateSFO(string sInputKey, string sTaskNo, int iMode, string sDateforSample, string sDateforFirst, string sDateforOrder) {
            // iMode is an int; the three dates go as strings in whatever format the caller uses.
            return ((TransWebServiceSoap)this).UpdateDateSFO(new UpdateDateSFORequest { Body = new UpdateDateSFORequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, iMode = iMode, sDateforSample = sDateforSample, sDateforFirst = sDateforFirst, sDateforOrder = sDateforOrder } }).Body.UpdateDateSFOResult;
        }

        GetStaffResponse TransWebServiceSoap.GetStaff(GetStaffRequest request) { return base.Channel.GetStaff(request); }
        public string GetStaff(string sInputKey) {
            return ((TransWebServiceSoap)this).GetStaff(new GetStaffRequest { Body = new GetStaffRequestBody { sInputKey = sInputKey } }).Body.GetStaffResult;
        }

        GetFengGangMainResponse TransWebServiceSoap.GetFengGangMain(GetFengGangMainRequest request) { return base.Channel.GetFengGangMain(request); }
        public string GetFengGangMain(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFengGangMain(new GetFengGangMainRequest { Body = new GetFengGangMainRequestBody { sInputKey = sInputKey } }).Body.GetFengGangMainResult;
        }

        EditFengGangResponse TransWebServiceSoap.EditFengGang(EditFengGangRequest request) { return base.Channel.EditFengGang(request); }
        public string EditFengGang(string sInputKey) {
            return ((TransWebServiceSoap)this).EditFengGang(new EditFengGangRequest { Body = new EditFengGangRequestBody { sInputKey = sInputKey } }).Body.EditFengGangResult;
        }

        GetFengGangDetailResponse TransWebServiceSoap.GetFengGangDetail(GetFengGangDetailRequest request) { return base.Channel.GetFengGangDetail(request); }
        public string GetFengGangDetail(string sInputKey, System.Guid guid, string sTaskNo, string sCraftCode, int iTaskQuantity, int iQuantity) {
            // guid is a value type, so it is always written.
            return ((TransWebServiceSoap)this).GetFengGangDetail(new GetFengGangDetailRequest { Body = new GetFengGangDetailRequestBody { sInputKey = sInputKey, guid = guid, sTaskNo = sTaskNo, sCraftCode = sCraftCode, iTaskQuantity = iTaskQuantity, iQuantity = iQuantity } }).Body.GetFengGangDetailResult;
        }

        GetOnlyFengGangDetailResponse TransWebServiceSoap.GetOnlyFengGangDetail(GetOnlyFengGangDetailRequest request) { return base.Channel.GetOnlyFengGangDetail(request); }
        public string GetOnlyFengGangDetail(string sInputKey) {
            return ((TransWebServiceSoap)this).GetOnlyFengGangDetail(new GetOnlyFengGangDetailRequest { Body = new GetOnlyFengGangDetailRequestBody { sInputKey = sInputKey } }).Body.GetOnlyFengGangDetailResult;
        }

        DelFengGangResponse TransWebServiceSoap.DelFengGang(DelFengGangRequest request) { return base.Channel.DelFengGang(request); }
        public string DelFengGang(string sInputKey) {
            return ((TransWebServiceSoap)this).DelFengGang(new DelFengGangRequest { Body = new DelFengGangRequestBody { sInputKey = sInputKey } }).Body.DelFengGangResult;
        }

        UpdateFengGangDetailResponse TransWebServiceSoap.UpdateFengGangDetail(UpdateFengGangDetailRequest request) { return base.Channel.UpdateFengGangDetail(request); }
        public string UpdateFengGangDetail(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateFengGangDetail(new UpdateFengGangDetailRequest { Body = new UpdateFengGangDetailRequestBody { sInputKey = sInputKey } }).Body.UpdateFengGangDetailResult;
        }

        GetReceivingRecordListResponse TransWebServiceSoap.GetReceivingRecordList(GetReceivingRecordListRequest request) { return base.Channel.GetReceivingRecordList(request); }
        public string GetReceivingRecordList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetReceivingRecordList(new GetReceivingRecordListRequest { Body = new GetReceivingRecordListRequestBody { sInputKey = sInputKey } }).Body.GetReceivingRecordListResult;
        }

        AddReceivingRecordResponse TransWebServiceSoap.AddReceivingRecord(AddReceivingRecordRequest request) { return base.Channel.AddReceivingRecord(request); }
        public string AddReceivingRecord(string sInputKey, string taskNo, string employeeID, string employeeName, int quantity, string receivDate, string userGuid, string userName, string receiveNo, int reviceQuantity, string factoryGuid, string factoryName) {
            // quantity and reviceQuantity are ints and always sent; the date goes as a string.
            return ((TransWebServiceSoap)this).AddReceivingRecord(new AddReceivingRecordRequest { Body = new AddReceivingRecordRequestBody { sInputKey = sInputKey, taskNo = taskNo, employeeID = employeeID, employeeName = employeeName, quantity = quantity, receivDate = receivDate, userGuid = userGuid, userName = userName, receiveNo = receiveNo, reviceQuantity = reviceQuantity, factoryGuid = factoryGuid, factoryName = factoryName } }).Body.AddReceivingRecordResult;
        }

        UpdateReceivingRecordResponse TransWebServiceSoap.UpdateReceivingRecord(UpdateReceivingRecordRequest request) { return base.Channel.UpdateReceivingRecord(request); }
        public string UpdateReceivingRecord(string sInputKey, string employeeID, string employeeName, int quantity, int keyId, string taskNo, string userGuid, string userName, string date, string receiveNo, int reviceQuantity, string factoryGuid, string factoryName) {
            // Same fields as the add call, plus an int keyId, with the date under the name date.
            return ((TransWebServiceSoap)this).UpdateReceivingRecord(new UpdateReceivingRecordRequest { Body = new UpdateReceivingRecordRequestBody { sInputKey = sInputKey, employeeID = employeeID, employeeName = employeeName, quantity = quantity, keyId = keyId, taskNo = taskNo, userGuid = userGuid, userName = userName, date = date, receiveNo = receiveNo, reviceQuantity = reviceQuantity, factoryGuid = factoryGuid, factoryName = factoryName } }).Body.UpdateReceivingRecordResult;
        }

        DelReceivingRecordResponse TransWebServiceSoap.DelReceivingRecord(DelReceivingRecordRequest request) { return base.Channel.DelReceivingRecord(request); }
        public string DelReceivingRecord(string sInputKey, int keyId, string taskNo, string userGuid, string userName) {
            // keyId is an int, always sent.
            return ((TransWebServiceSoap)this).DelReceivingRecord(new DelReceivingRecordRequest { Body = new DelReceivingRecordRequestBody { sInputKey = sInputKey, keyId = keyId, taskNo = taskNo, userGuid = userGuid, userName = userName } }).Body.DelReceivingRecordResult;
        }

        UpdateTaskQuantityResponse TransWebServiceSoap.UpdateTaskQuantity(UpdateTaskQuantityRequest request) { return base.Channel.UpdateTaskQuantity(request); }
        public string UpdateTaskQuantity(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateTaskQuantity(new UpdateTaskQuantityRequest { Body = new UpdateTaskQuantityRequestBody { sInputKey = sInputKey } }).Body.UpdateTaskQuantityResult;
        }

        AddStyleSpeciResponse TransWebServiceSoap.AddStyleSpeci(AddStyleSpeciRequest request) { return base.Channel.AddStyleSpeci(request); }
        public string AddStyleSpeci(string sInputKey) {
            return ((TransWebServiceSoap)this).AddStyleSpeci(new AddStyleSpeciRequest { Body = new AddStyleSpeciRequestBody { sInputKey = sInputKey } }).Body.AddStyleSpeciResult;
        }

        GetStyleClassListResponse TransWebServiceSoap.GetStyleClassList(GetStyleClassListRequest request) { return base.Channel.GetStyleClassList(request); }
        public string GetStyleClassList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetStyleClassList(new GetStyleClassListRequest { Body = new GetStyleClassListRequestBody { sInputKey = sInputKey } }).Body.GetStyleClassListResult;
        }

        GetPayInfoResponse TransWebServiceSoap.GetPayInfo(GetPayInfoRequest request) { return base.Channel.GetPayInfo(request); }
        public string GetPayInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPayInfo(new GetPayInfoRequest { Body = new GetPayInfoRequestBody { sInputKey = sInputKey } }).Body.GetPayInfoResult;
        }

        CraftStyleByOrderGuidResponse TransWebServiceSoap.CraftStyleByOrderGuid(CraftStyleByOrderGuidRequest request) { return base.Channel.CraftStyleByOrderGuid(request); }
        public string CraftStyleByOrderGuid(string sInputKey) {
            return ((TransWebServiceSoap)this).CraftStyleByOrderGuid(new CraftStyleByOrderGuidRequest { Body = new CraftStyleByOrderGuidRequestBody { sInputKey = sInputKey } }).Body.CraftStyleByOrderGuidResult;
        }

        GetCarNumberListResponse TransWebServiceSoap.GetCarNumberList(GetCarNumberListRequest request) { return base.Channel.GetCarNumberList(request); }
        public string GetCarNumberList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetCarNumberList(new GetCarNumberListRequest { Body = new GetCarNumberListRequestBody { sInputKey = sInputKey } }).Body.GetCarNumberListResult;
        }

        GetProcessDataDetailedListResponse TransWebServiceSoap.GetProcessDataDetailedList(GetProcessDataDetailedListRequest request) { return base.Channel.GetProcessDataDetailedList(request); }
        public string GetProcessDataDetailedList(string sInputKey, string iType, string sKeyWord, string sBeginDate, string sEndDate, string sClientGuid) {
            // iType is a string parameter in this call.
            return ((TransWebServiceSoap)this).GetProcessDataDetailedList(new GetProcessDataDetailedListRequest { Body = new GetProcessDataDetailedListRequestBody { sInputKey = sInputKey, iType = iType, sKeyWord = sKeyWord, sBeginDate = sBeginDate, sEndDate = sEndDate, sClientGuid = sClientGuid } }).Body.GetProcessDataDetailedListResult;
        }

        GetPrintData_ProcessResponse TransWebServiceSoap.GetPrintData_Process(GetPrintData_ProcessRequest request) { return base.Channel.GetPrintData_Process(request); }
        public string GetPrintData_Process(string sInputKey, int keyId) {
            // keyId is an int here, unlike SetPrintFlag's string keyId.
            return ((TransWebServiceSoap)this).GetPrintData_Process(new GetPrintData_ProcessRequest { Body = new GetPrintData_ProcessRequestBody { sInputKey = sInputKey, keyId = keyId } }).Body.GetPrintData_ProcessResult;
        }

        GetProcessDataDetailedInfoResponse TransWebServiceSoap.GetProcessDataDetailedInfo(GetProcessDataDetailedInfoRequest request) { return base.Channel.GetProcessDataDetailedInfo(request); }
        public string GetProcessDataDetailedInfo(string sInputKey, int keyId) {
            return ((TransWebServiceSoap)this).GetProcessDataDetailedInfo(new GetProcessDataDetailedInfoRequest { Body = new GetProcessDataDetailedInfoRequestBody { sInputKey = sInputKey, keyId = keyId } }).Body.GetProcessDataDetailedInfoResult;
        }

        SendProcessDataDetailedResponse TransWebServiceSoap.SendProcessDataDetailed(SendProcessDataDetailedRequest request) { return base.Channel.SendProcessDataDetailed(request); }
        public string SendProcessDataDetailed(string sInputKey, int keyId, string title1, string clientGuid, string clientName, string inputDate, string ybkh, string ks, string bz, string cbkh, string gylc, string frmFileNames, string craftName, string craftCode, string UserName, int iQty) {
            // Sixteen fields; keyId and iQty are ints, and the rest are strings passed through
            // unchanged.
            return ((TransWebServiceSoap)this).SendProcessDataDetailed(new SendProcessDataDetailedRequest { Body = new SendProcessDataDetailedRequestBody { sInputKey = sInputKey, keyId = keyId, title1 = title1, clientGuid = clientGuid, clientName = clientName, inputDate = inputDate, ybkh = ybkh, ks = ks, bz = bz, cbkh = cbkh, gylc = gylc, frmFileNames = frmFileNames, craftName = craftName, craftCode = craftCode, UserName = UserName, iQty = iQty } }).Body.SendProcessDataDetailedResult;
        }

        SendProcessDataCraftResponse TransWebServiceSoap.SendProcessDataCraft(SendProcessDataCraftRequest request) { return base.Channel.SendProcessDataCraft(request); }
        public string SendProcessDataCraft(string sInputKey, int keyId, string craftName, string craftCode, string UserName) {
            // keyId is an int, with three strings after it.
            return ((TransWebServiceSoap)this).SendProcessDataCraft(new SendProcessDataCraftRequest { Body = new SendProcessDataCraftRequestBody { sInputKey = sInputKey, keyId = keyId, craftName = craftName, craftCode = craftCode, UserName = UserName } }).Body.SendProcessDataCraftResult;
        }

        DelProcessDataDetailedResponse TransWebServiceSoap.DelProcessDataDetailed(DelProcessDataDetailedRequest request) { return base.Channel.DelProcessDataDetailed(request); }
        public string DelProcessDataDetailed(string sInputKey) {
            return ((TransWebServiceSoap)this).DelProcessDataDetailed(new DelProcessDataDetailedRequest { Body = new DelProcessDataDetailedRequestBody { sInputKey = sInputKey } }).Body.DelProcessDataDetailedResult;
        }

        GetTypeInfoListResponse TransWebServiceSoap.GetTypeInfoList(GetTypeInfoListRequest request) { return base.Channel.GetTypeInfoList(request); }
        public string GetTypeInfoList(string sInputKey, string typeValue, string typeName) {
            return ((TransWebServiceSoap)this).GetTypeInfoList(new GetTypeInfoListRequest { Body = new GetTypeInfoListRequestBody { sInputKey = sInputKey, typeValue = typeValue, typeName = typeName } }).Body.GetTypeInfoListResult;
        }

        SendTypeInfoResponse TransWebServiceSoap.SendTypeInfo(SendTypeInfoRequest request) { return base.Channel.SendTypeInfo(request); }
        public string SendTypeInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).SendTypeInfo(new SendTypeInfoRequest { Body = new SendTypeInfoRequestBody { sInputKey = sInputKey } }).Body.SendTypeInfoResult;
        }

        DelTypeInfoResponse TransWebServiceSoap.DelTypeInfo(DelTypeInfoRequest request) { return base.Channel.DelTypeInfo(request); }
        public string DelTypeInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).DelTypeInfo(new DelTypeInfoRequest { Body = new DelTypeInfoRequestBody { sInputKey = sInputKey } }).Body.DelTypeInfoResult;
        }

        UploadProcessDataPicResponse TransWebServiceSoap.UploadProcessDataPic(UploadProcessDataPicRequest request) { return base.Channel.UploadProcessDataPic(request); }
        public string UploadProcessDataPic(string sInputKey, int keyId, string sFileNames) {
            // keyId is an int; all file names share one string.
            return ((TransWebServiceSoap)this).UploadProcessDataPic(new UploadProcessDataPicRequest { Body = new UploadProcessDataPicRequestBody { sInputKey = sInputKey, keyId = keyId, sFileNames = sFileNames } }).Body.UploadProcessDataPicResult;
        }

        GetProcessDataPicListResponse TransWebServiceSoap.GetProcessDataPicList(GetProcessDataPicListRequest request) { return base.Channel.GetProcessDataPicList(request); }
        public string GetProcessDataPicList(string sInputKey, int keyId) {
            // Int keyId, always sent.
            return ((TransWebServiceSoap)this).GetProcessDataPicList(new GetProcessDataPicListRequest { Body = new GetProcessDataPicListRequestBody { sInputKey = sInputKey, keyId = keyId } }).Body.GetProcessDataPicListResult;
        }

        GetArrivedListResponse TransWebServiceSoap.GetArrivedList(GetArrivedListRequest request) { return base.Channel.GetArrivedList(request); }
        public string GetArrivedList(string sInputKey, string sKeyWord, string sClientGuid, string sStartDate, string sEndDate, string sArrive, string driverGuid) {
            return ((TransWebServiceSoap)this).GetArrivedList(new GetArrivedListRequest { Body = new GetArrivedListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, sClientGuid = sClientGuid, sStartDate = sStartDate, sEndDate = sEndDate, sArrive = sArrive, driverGuid = driverGuid } }).Body.GetArrivedListResult;
        }

        SdqSetTitleResponse TransWebServiceSoap.SdqSetTitle(SdqSetTitleRequest request) { return base.Channel.SdqSetTitle(request); }
        public string SdqSetTitle(string sInputKey, string sTitle) {
            return ((TransWebServiceSoap)this).SdqSetTitle(new SdqSetTitleRequest { Body = new SdqSetTitleRequestBody { sInputKey = sInputKey, sTitle = sTitle } }).Body.SdqSetTitleResult;
        }

        DelColorDataResponse TransWebServiceSoap.DelColorData(DelColorDataRequest request) { return base.Channel.DelColorData(request); }
        public string DelColorData(string sInputKey, string sID, string sUserName) {
            return ((TransWebServiceSoap)this).DelColorData(new DelColorDataRequest { Body = new DelColorDataRequestBody { sInputKey = sInputKey, sID = sID, sUserName = sUserName } }).Body.DelColorDataResult;
        }

        DelFactoryListDataResponse TransWebServiceSoap.DelFactoryListData(DelFactoryListDataRequest request) { return base.Channel.DelFactoryListData(request); }
        public string DelFactoryListData(string sInputKey) {
            return ((TransWebServiceSoap)this).DelFactoryListData(new DelFactoryListDataRequest { Body = new DelFactoryListDataRequestBody { sInputKey = sInputKey } }).Body.DelFactoryListDataResult;
        }

        GetFactoryListForDelResponse TransWebServiceSoap.GetFactoryListForDel(GetFactoryListForDelRequest request) { return base.Channel.GetFactoryListForDel(request); }
        public string GetFactoryListForDel(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFactoryListForDel(new GetFactoryListForDelRequest { Body = new GetFactoryListForDelRequestBody { sInputKey = sInputKey } }).Body.GetFactoryListForDelResult;
        }

        ChangeStorgeBackResponse TransWebServiceSoap.ChangeStorgeBack(ChangeStorgeBackRequest request) { return base.Channel.ChangeStorgeBack(request); }
        public string ChangeStorgeBack(string sInputKey) {
            return ((TransWebServiceSoap)this).ChangeStorgeBack(new ChangeStorgeBackRequest { Body = new ChangeStorgeBackRequestBody { sInputKey = sInputKey } }).Body.ChangeStorgeBackResult;
        }

        AddColorResponse TransWebServiceSoap.AddColor(AddColorRequest request) { return base.Channel.AddColor(request); }
        public string AddColor(string sInputKey, string sColorValue) {
            return ((TransWebServiceSoap)this).AddColor(new AddColorRequest { Body = new AddColorRequestBody { sInputKey = sInputKey, sColorValue = sColorValue } }).Body.AddColorResult;
        }

        GetColorTableResponse TransWebServiceSoap.GetColorTable(GetColorTableRequest request) { return base.Channel.GetColorTable(request); }
        public string GetColorTable(string sInputKey) {
            return ((TransWebServiceSoap)this).GetColorTable(new GetColorTableRequest { Body = new GetColorTableRequestBody { sInputKey = sInputKey } }).Body.GetColorTableResult;
        }

        DelTaskPictureDataResponse TransWebServiceSoap.DelTaskPictureData(DelTaskPictureDataRequest request) { return base.Channel.DelTaskPictureData(request); }
        public string DelTaskPictureData(string sInputKey, string sTaskNo, string sFileName) {
            return ((TransWebServiceSoap)this).DelTaskPictureData(new DelTaskPictureDataRequest { Body = new DelTaskPictureDataRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sFileName = sFileName } }).Body.DelTaskPictureDataResult;
        }

        CanUpdatebyMaxResponse TransWebServiceSoap.CanUpdatebyMax(CanUpdatebyMaxRequest request) { return base.Channel.CanUpdatebyMax(request); }
        public bool CanUpdatebyMax(string sInputKey, string sTaskNo) {
            // Returns bool. A missing result reads as false.
            return ((TransWebServiceSoap)this).CanUpdatebyMax(new CanUpdatebyMaxRequest { Body = new CanUpdatebyMaxRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo } }).Body.CanUpdatebyMaxResult;
        }

        UploadFileDataResponse TransWebServiceSoap.UploadFileData(UploadFileDataRequest request) { return base.Channel.UploadFileData(request); }
        public string UploadFileData(string sInputKey, string DesFileName, string SouFileName, int StartPosition, byte[] bData) {
            // bData is sent base64-encoded, about four characters for every three bytes: 30,000
            // bytes become 40,000 characters. StartPosition is an int, and 0 is sent.
            return ((TransWebServiceSoap)this).UploadFileData(new UploadFileDataRequest { Body = new UploadFileDataRequestBody { sInputKey = sInputKey, DesFileName = DesFileName, SouFileName = SouFileName, StartPosition = StartPosition, bData = bData } }).Body.UploadFileDataResult;
        }

        SendModeSubmitResponse TransWebServiceSoap.SendModeSubmit(SendModeSubmitRequest request) { return base.Channel.SendModeSubmit(request); }
        public string SendModeSubmit(string sInputKey, string taskInfo, string loginUserId, string loginRealName, string uploadCraft, string dtemployeeID, string dtemployeeName, string deliverInfo, string sSendCraftStyle) {
            // Nine strings, passed through unchanged.
            return ((TransWebServiceSoap)this).SendModeSubmit(new SendModeSubmitRequest { Body = new SendModeSubmitRequestBody { sInputKey = sInputKey, taskInfo = taskInfo, loginUserId = loginUserId, loginRealName = loginRealName, uploadCraft = uploadCraft, dtemployeeID = dtemployeeID, dtemployeeName = dtemployeeName, deliverInfo = deliverInfo, sSendCraftStyle = sSendCraftStyle } }).Body.SendModeSubmitResult;
        }

        GetPrevBalanceDeliveryGuidResponse TransWebServiceSoap.GetPrevBalanceDeliveryGuid(GetPrevBalanceDeliveryGuidRequest request) { return base.Channel.GetPrevBalanceDeliveryGuid(request); }
        public string GetPrevBalanceDeliveryGuid(string sInputKey) {
            return ((TransWebServiceSoap)this).GetPrevBalanceDeliveryGuid(new GetPrevBalanceDeliveryGuidRequest { Body = new GetPrevBalanceDeliveryGuidRequestBody { sInputKey = sInputKey } }).Body.GetPrevBalanceDeliveryGuidResult;
        }

        UpdatePrevBalanceResponse TransWebServiceSoap.UpdatePrevBalance(UpdatePrevBalanceRequest request) { return base.Channel.UpdatePrevBalance(request); }
        public string UpdatePrevBalance(string sInputKey, string sDeliveryGuid, string dTotalAmt, string ClientGuid) {
            // dTotalAmt is a string, so its number format is whatever the caller writes.
            return ((TransWebServiceSoap)this).UpdatePrevBalance(new UpdatePrevBalanceRequest { Body = new UpdatePrevBalanceRequestBody { sInputKey = sInputKey, sDeliveryGuid = sDeliveryGuid, dTotalAmt = dTotalAmt, ClientGuid = ClientGuid } }).Body.UpdatePrevBalanceResult;
        }

        GetCraftStylebyClientResponse TransWebServiceSoap.GetCraftStylebyClient(GetCraftStylebyClientRequest request) { return base.Channel.GetCraftStylebyClient(request); }
        public string GetCraftStylebyClient(string sInputKey, string sClientGuid) {
            return ((TransWebServiceSoap)this).GetCraftStylebyClient(new GetCraftStylebyClientRequest { Body = new GetCraftStylebyClientRequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid } }).Body.GetCraftStylebyClientResult;
        }

        UpdatePricebyTaskNoListResponse TransWebServiceSoap.UpdatePricebyTaskNoList(UpdatePricebyTaskNoListRequest request) { return base.Channel.UpdatePricebyTaskNoList(request); }
        public string UpdatePricebyTaskNoList(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePricebyTaskNoList(new UpdatePricebyTaskNoListRequest { Body = new UpdatePricebyTaskNoListRequestBody { sInputKey = sInputKey } }).Body.UpdatePricebyTaskNoListResult;
        }

        GetStatementListPrint2Response TransWebServiceSoap.GetStatementListPrint2(GetStatementListPrint2Request request) { return base.Channel.GetStatementListPrint2(request); }
        public string GetStatementListPrint2(string sInputKey, string sClientGuid, string dt1, string dt2) {
            // StatementFrm calls this with the selected client's ID and two yyyy-MM-dd dates, and
            // parses the result as JSON.
            return ((TransWebServiceSoap)this).GetStatementListPrint2(new GetStatementListPrint2Request { Body = new GetStatementListPrint2RequestBody { sInputKey = sInputKey, sClientGuid = sClientGuid, dt1 = dt1, dt2 = dt2 } }).Body.GetStatementListPrint2Result;
        }

        UpdateWgtPerResponse TransWebServiceSoap.UpdateWgtPer(UpdateWgtPerRequest request) { return base.Channel.UpdateWgtPer(request); }
        public string UpdateWgtPer(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateWgtPer(new UpdateWgtPerRequest { Body = new UpdateWgtPerRequestBody { sInputKey = sInputKey } }).Body.UpdateWgtPerResult;
        }

        GetWgtPerResponse TransWebServiceSoap.GetWgtPer(GetWgtPerRequest request) { return base.Channel.GetWgtPer(request); }
        public string GetWgtPer(string sInputKey) {
            return ((TransWebServiceSoap)this).GetWgtPer(new GetWgtPerRequest { Body = new GetWgtPerRequestBody { sInputKey = sInputKey } }).Body.GetWgtPerResult;
        }

        AgainTaskResponse TransWebServiceSoap.AgainTask(AgainTaskRequest request) { return base.Channel.AgainTask(request); }
        public string AgainTask(string sInputKey) {
            return ((TransWebServiceSoap)this).AgainTask(new AgainTaskRequest { Body = new AgainTaskRequestBody { sInputKey = sInputKey } }).Body.AgainTaskResult;
        }

        UpdateSettleDataResponse TransWebServiceSoap.UpdateSettleData(UpdateSettleDataRequest request) { return base.Channel.UpdateSettleData(request); }
        public string UpdateSettleData(string sInputKey, string clientGuid, string clientName, string sYM, decimal IndemnityAmount, decimal DiscountAmount, string IndemnityReason) {
            // Both amounts are decimals and are always sent; the reason is omitted when null.
            return ((TransWebServiceSoap)this).UpdateSettleData(new UpdateSettleDataRequest { Body = new UpdateSettleDataRequestBody { sInputKey = sInputKey, clientGuid = clientGuid, clientName = clientName, sYM = sYM, IndemnityAmount = IndemnityAmount, DiscountAmount = DiscountAmount, IndemnityReason = IndemnityReason } }).Body.UpdateSettleDataResult;
        }

        GetSettleDeliveryHandleGroupListResponse TransWebServiceSoap.GetSettleDeliveryHandleGroupList(GetSettleDeliveryHandleGroupListRequest request) { return base.Channel.GetSettleDeliveryHandleGroupList(request); }
        public string GetSettleDeliveryHandleGroupList(string sInputKey, string clientName, string sYM) {
            return ((TransWebServiceSoap)this).GetSettleDeliveryHandleGroupList(new GetSettleDeliveryHandleGroupListRequest { Body = new GetSettleDeliveryHandleGroupListRequestBody { sInputKey = sInputKey, clientName = clientName, sYM = sYM } }).Body.GetSettleDeliveryHandleGroupListResult;
        }

        SettlementClientDeliveryPrintListResponse TransWebServiceSoap.SettlementClientDeliveryPrintList(SettlementClientDeliveryPrintListRequest request) { return base.Channel.SettlementClientDeliveryPrintList(request); }
        public string SettlementClientDeliveryPrintList(string sInputKey, string sYM) {
            return ((TransWebServiceSoap)this).SettlementClientDeliveryPrintList(new SettlementClientDeliveryPrintListRequest { Body = new SettlementClientDeliveryPrintListRequestBody { sInputKey = sInputKey, sYM = sYM } }).Body.SettlementClientDeliveryPrintListResult;
        }

        GetSettleDeliveryPrintListResponse TransWebServiceSoap.GetSettleDeliveryPrintList(GetSettleDeliveryPrintListRequest request) { return base.Channel.GetSettleDeliveryPrintList(request); }
        public string GetSettleDeliveryPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSettleDeliveryPrintList(new GetSettleDeliveryPrintListRequest { Body = new GetSettleDeliveryPrintListRequestBody { sInputKey = sInputKey } }).Body.GetSettleDeliveryPrintListResult;
        }

        GetSettleDeliveryListResponse TransWebServiceSoap.GetSettleDeliveryList(GetSettleDeliveryListRequest request) { return base.Channel.GetSettleDeliveryList(request); }
        public string GetSettleDeliveryList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSettleDeliveryList(new GetSettleDeliveryListRequest { Body = new GetSettleDeliveryListRequestBody { sInputKey = sInputKey } }).Body.GetSettleDeliveryListResult;
        }

        InputSettlementResponse TransWebServiceSoap.InputSettlement(InputSettlementRequest request) { return base.Channel.InputSettlement(request); }
        public string InputSettlement(string sInputKey, string sYM, string sGuid, int SettlementState) {
            // SettlementState is an int and is always sent.
            return ((TransWebServiceSoap)this).InputSettlement(new InputSettlementRequest { Body = new InputSettlementRequestBody { sInputKey = sInputKey, sYM = sYM, sGuid = sGuid, SettlementState = SettlementState } }).Body.InputSettlementResult;
        }

        CancelSettlementResponse TransWebServiceSoap.CancelSettlement(CancelSettlementRequest request) { return base.Channel.CancelSettlement(request); }
        public string CancelSettlement(string sInputKey) {
            return ((TransWebServiceSoap)this).CancelSettlement(new CancelSettlementRequest { Body = new CancelSettlementRequestBody { sInputKey = sInputKey } }).Body.CancelSettlementResult;
        }

        UpdatePricebyTaskNoResponse TransWebServiceSoap.UpdatePricebyTaskNo(UpdatePricebyTaskNoRequest request) { return base.Channel.UpdatePricebyTaskNo(request); }
        public string UpdatePricebyTaskNo(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePricebyTaskNo(new UpdatePricebyTaskNoRequest { Body = new UpdatePricebyTaskNoRequestBody { sInputKey = sInputKey } }).Body.UpdatePricebyTaskNoResult;
        }

        ConfirmDeliverySettlementPriceResponse TransWebServiceSoap.ConfirmDeliverySettlementPrice(ConfirmDeliverySettlementPriceRequest request) { return base.Channel.ConfirmDeliverySettlementPrice(request); }
        public string ConfirmDeliverySettlementPrice(string sInputKey, string sTaskNo, string sYM, decimal dPrice, int UpdateMode) {
            // dPrice is a decimal and UpdateMode an int; both are always written.
            return ((TransWebServiceSoap)this).ConfirmDeliverySettlementPrice(new ConfirmDeliverySettlementPriceRequest { Body = new ConfirmDeliverySettlementPriceRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sYM = sYM, dPrice = dPrice, UpdateMode = UpdateMode } }).Body.ConfirmDeliverySettlementPriceResult;
        }

        UpdatePricebyPrintListResponse TransWebServiceSoap.UpdatePricebyPrintList(UpdatePricebyPrintListRequest request) { return base.Channel.UpdatePricebyPrintList(request); }
        public string UpdatePricebyPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePricebyPrintList(new UpdatePricebyPrintListRequest { Body = new UpdatePricebyPrintListRequestBody { sInputKey = sInputKey } }).Body.UpdatePricebyPrintListResult;
        }

        UpdateClientNobyPrintListResponse TransWebServiceSoap.UpdateClientNobyPrintList(UpdateClientNobyPrintListRequest request) { return base.Channel.UpdateClientNobyPrintList(request); }
        public string UpdateClientNobyPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateClientNobyPrintList(new UpdateClientNobyPrintListRequest { Body = new UpdateClientNobyPrintListRequestBody { sInputKey = sInputKey } }).Body.UpdateClientNobyPrintListResult;
        }

        UpdatePrintListDriverTimeResponse TransWebServiceSoap.UpdatePrintListDriverTime(UpdatePrintListDriverTimeRequest request) { return base.Channel.UpdatePrintListDriverTime(request); }
        public string UpdatePrintListDriverTime(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePrintListDriverTime(new UpdatePrintListDriverTimeRequest { Body = new UpdatePrintListDriverTimeRequestBody { sInputKey = sInputKey } }).Body.UpdatePrintListDriverTimeResult;
        }

        rptPDListResponse TransWebServiceSoap.rptPDList(rptPDListRequest request) { return base.Channel.rptPDList(request); }
        public string rptPDList(string sInputKey, string sKeyWord, string sClientGuid, string startTime, string endTime, string driverGuid) {
            // Six strings, including the two time bounds.
            return ((TransWebServiceSoap)this).rptPDList(new rptPDListRequest { Body = new rptPDListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, sClientGuid = sClientGuid, startTime = startTime, endTime = endTime, driverGuid = driverGuid } }).Body.rptPDListResult;
        }

        GetPickupListResponse TransWebServiceSoap.GetPickupList(GetPickupListRequest request) { return base.Channel.GetPickupList(request); }
        public string GetPickupList(string sInputKey, string sKeyWord, string sClientGuid, string startTime, string endTime, string driverGuid) {
            return ((TransWebServiceSoap)this).GetPickupList(new GetPickupListRequest { Body = new GetPickupListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, sClientGuid = sClientGuid, startTime = startTime, endTime = endTime, driverGuid = driverGuid } }).Body.GetPickupListResult;
        }

        GetDeliveryListResponse TransWebServiceSoap.GetDeliveryList(GetDeliveryListRequest request) { return base.Channel.GetDeliveryList(request); }
        public string GetDeliveryList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDeliveryList(new GetDeliveryListRequest { Body = new GetDeliveryListRequestBody { sInputKey = sInputKey } }).Body.GetDeliveryListResult;
        }

        UpdateOnLineResponse TransWebServiceSoap.UpdateOnLine(UpdateOnLineRequest request) { return base.Channel.UpdateOnLine(request); }
        public string UpdateOnLine(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateOnLine(new UpdateOnLineRequest { Body = new UpdateOnLineRequestBody { sInputKey = sInputKey } }).Body.UpdateOnLineResult;
        }

        UpdatePrintCraftResponse TransWebServiceSoap.UpdatePrintCraft(UpdatePrintCraftRequest request) { return base.Channel.UpdatePrintCraft(request); }
        public string UpdatePrintCraft(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePrintCraft(new UpdatePrintCraftRequest { Body = new UpdatePrintCraftRequestBody { sInputKey = sInputKey } }).Body.UpdatePrintCraftResult;
        }

        DeleteClientResponse TransWebServiceSoap.DeleteClient(DeleteClientRequest request) { return base.Channel.DeleteClient(request); }
        public string DeleteClient(string sInputKey) {
            return ((TransWebServiceSoap)this).DeleteClient(new DeleteClientRequest { Body = new DeleteClientRequestBody { sInputKey = sInputKey } }).Body.DeleteClientResult;
        }

        GetWaitTaskBatchListResponse TransWebServiceSoap.GetWaitTaskBatchList(GetWaitTaskBatchListRequest request) { return base.Channel.GetWaitTaskBatchList(request); }
        public string GetWaitTaskBatchList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetWaitTaskBatchList(new GetWaitTaskBatchListRequest { Body = new GetWaitTaskBatchListRequestBody { sInputKey = sInputKey } }).Body.GetWaitTaskBatchListResult;
        }

        TaskSplitResponse TransWebServiceSoap.TaskSplit(TaskSplitRequest request) { return base.Channel.TaskSplit(request); }
        public string TaskSplit(string sInputKey) {
            return ((TransWebServiceSoap)this).TaskSplit(new TaskSplitRequest { Body = new TaskSplitRequestBody { sInputKey = sInputKey } }).Body.TaskSplitResult;
        }

        GetPartListResponse TransWebServiceSoap.GetPartList(GetPartListRequest request) { return base.Channel.GetPartList(request); }
        public string GetPartList(string sInputKey, string sTaskNo) {
            return ((TransWebServiceSoap)this).GetPartList(new GetPartListRequest { Body = new GetPartListRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo } }).Body.GetPartListResult;
        }

        TaskPartAddResponse TransWebServiceSoap.TaskPartAdd(TaskPartAddRequest request) { return base.Channel.TaskPartAdd(request); }
        public string TaskPartAdd(string sInputKey, string sTaskNo, string sPartList) {
            // The part list goes as one string.
            return ((TransWebServiceSoap)this).TaskPartAdd(new TaskPartAddRequest { Body = new TaskPartAddRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sPartList = sPartList } }).Body.TaskPartAddResult;
        }

        GetDepPiecePrintResponse TransWebServiceSoap.GetDepPiecePrint(GetDepPiecePrintRequest request) { return base.Channel.GetDepPiecePrint(request); }
        public string GetDepPiecePrint(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDepPiecePrint(new GetDepPiecePrintRequest { Body = new GetDepPiecePrintRequestBody { sInputKey = sInputKey } }).Body.GetDepPiecePrintResult;
        }

        GetDepDayPrintResponse TransWebServiceSoap.GetDepDayPrint(GetDepDayPrintRequest request) { return base.Channel.GetDepDayPrint(request); }
        public string GetDepDayPrint(string sInputKey) {
            return ((TransWebServiceSoap)this).GetDepDayPrint(new GetDepDayPrintRequest { Body = new GetDepDayPrintRequestBody { sInputKey = sInputKey } }).Body.GetDepDayPrintResult;
        }

        GetAllDepartManageResponse TransWebServiceSoap.GetAllDepartManage(GetAllDepartManageRequest request) { return base.Channel.GetAllDepartManage(request); }
        public string GetAllDepartManage(string sInputKey) {
            return ((TransWebServiceSoap)this).GetAllDepartManage(new GetAllDepartManageRequest { Body = new GetAllDepartManageRequestBody { sInputKey = sInputKey } }).Body.GetAllDepartManageResult;
        }

        CheckTaskStateResponse TransWebServiceSoap.CheckTaskState(CheckTaskStateRequest request) { return base.Channel.CheckTaskState(request); }
        public string CheckTaskState(string sInputKey) {
            return ((TransWebServiceSoap)this).CheckTaskState(new CheckTaskStateRequest { Body = new CheckTaskStateRequestBody { sInputKey = sInputKey } }).Body.CheckTaskStateResult;
        }

        GetStocksResponse TransWebServiceSoap.GetStocks(GetStocksRequest request) { return base.Channel.GetStocks(request); }
        public string GetStocks(string sInputKey, string sKeyWord) {
            return ((TransWebServiceSoap)this).GetStocks(new GetStocksRequest { Body = new GetStocksRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord } }).Body.GetStocksResult;
        }

        GetDeliverySoonResponse TransWebServiceSoap.GetDeliverySoon(GetDeliverySoonRequest request) { return base.Channel.GetDeliverySoon(request); }
        public string GetDeliverySoon(string sInputKey, string sKeyWord) {
            return ((TransWebServiceSoap)this).GetDeliverySoon(new GetDeliverySoonRequest { Body = new GetDeliverySoonRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord } }).Body.GetDeliverySoonResult;
        }

        DelPrintListResponse TransWebServiceSoap.DelPrintList(DelPrintListRequest request) { return base.Channel.DelPrintList(request); }
        public string DelPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).DelPrintList(new DelPrintListRequest { Body = new DelPrintListRequestBody { sInputKey = sInputKey } }).Body.DelPrintListResult;
        }

        DepDayPrintListResponse TransWebServiceSoap.DepDayPrintList(DepDayPrintListRequest request) { return base.Channel.DepDayPrintList(request); }
        public string DepDayPrintList(string sInputKey) {
            return ((TransWebServiceSoap)this).DepDayPrintList(new DepDayPrintListRequest { Body = new DepDayPrintListRequestBody { sInputKey = sInputKey } }).Body.DepDayPrintListResult;
        }

        SettlementClientListResponse TransWebServiceSoap.SettlementClientList(SettlementClientListRequest request) { return base.Channel.SettlementClientList(request); }
        public string SettlementClientList(string sInputKey) {
            return ((TransWebServiceSoap)this).SettlementClientList(new SettlementClientListRequest { Body = new SettlementClientListRequestBody { sInputKey = sInputKey } }).Body.SettlementClientListResult;
        }

        SettlementGroupListResponse TransWebServiceSoap.SettlementGroupList(SettlementGroupListRequest request) { return base.Channel.SettlementGroupList(request); }
        public string SettlementGroupList(string sInputKey) {
            return ((TransWebServiceSoap)this).SettlementGroupList(new SettlementGroupListRequest { Body = new SettlementGroupListRequestBody { sInputKey = sInputKey } }).Body.SettlementGroupListResult;
        }

        SettlementTaskListResponse TransWebServiceSoap.SettlementTaskList(SettlementTaskListRequest request) { return base.Channel.SettlementTaskList(request); }
        public string SettlementTaskList(string sInputKey) {
            return ((TransWebServiceSoap)this).SettlementTaskList(new SettlementTaskListRequest { Body = new SettlementTaskListRequestBody { sInputKey = sInputKey } }).Body.SettlementTaskListResult;
        }

        UpdateRxSheetResponse TransWebServiceSoap.UpdateRxSheet(UpdateRxSheetRequest request) { return base.Channel.UpdateRxSheet(request); }
        public string UpdateRxSheet(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateRxSheet(new UpdateRxSheetRequest { Body = new UpdateRxSheetRequestBody { sInputKey = sInputKey } }).Body.UpdateRxSheetResult;
        }

        RawListResponse TransWebServiceSoap.RawList(RawListRequest request) { return base.Channel.RawList(request); }
        public string RawList(string sInputKey) {
            return ((TransWebServiceSoap)this).RawList(new RawListRequest { Body = new RawListRequestBody { sInputKey = sInputKey } }).Body.RawListResult;
        }

        TestResponse TransWebServiceSoap.Test(TestRequest request) { return base.Channel.Test(request); }
        public string Test(string sInputKey, string sComputer) {
            // sComputer follows the key.
            return ((TransWebServiceSoap)this).Test(new TestRequest { Body = new TestRequestBody { sInputKey = sInputKey, sComputer = sComputer } }).Body.TestResult;
        }

        UploadFileResponse TransWebServiceSoap.UploadFile(UploadFileRequest request) { return base.Channel.UploadFile(request); }
        public string UploadFile(string sInputKey, string sFilePath, string sFileContent) {
            // The content goes as a string, unlike UploadFileData's bytes.
            return ((TransWebServiceSoap)this).UploadFile(new UploadFileRequest { Body = new UploadFileRequestBody { sInputKey = sInputKey, sFilePath = sFilePath, sFileContent = sFileContent } }).Body.UploadFileResult;
        }

        TaskSendDataResponse TransWebServiceSoap.TaskSendData(TaskSendDataRequest request) { return base.Channel.TaskSendData(request); }
        public string TaskSendData(string sInputKey, string taskInfo, string uploadCraft) {
            return ((TransWebServiceSoap)this).TaskSendData(new TaskSendDataRequest { Body = new TaskSendDataRequestBody { sInputKey = sInputKey, taskInfo = taskInfo, uploadCraft = uploadCraft } }).Body.TaskSendDataResult;
        }

        MakeCraftResponse TransWebServiceSoap.MakeCraft(MakeCraftRequest request) { return base.Channel.MakeCraft(request); }
        public string MakeCraft(string sInputKey, string sTaskNo, string sCraftList, string sUserGuid, string sUserName, string sSignFlag, int iFirstFlag) {
            // iFirstFlag is an int and is always sent.
            return ((TransWebServiceSoap)this).MakeCraft(new MakeCraftRequest { Body = new MakeCraftRequestBody { sInputKey = sInputKey, sTaskNo = sTaskNo, sCraftList = sCraftList, sUserGuid = sUserGuid, sUserName = sUserName, sSignFlag = sSignFlag, iFirstFlag = iFirstFlag } }).Body.MakeCraftResult;
        }

        UpdateQuotationPrintFlagResponse TransWebServiceSoap.UpdateQuotationPrintFlag(UpdateQuotationPrintFlagRequest request) { return base.Channel.UpdateQuotationPrintFlag(request); }
        public string UpdateQuotationPrintFlag(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdateQuotationPrintFlag(new UpdateQuotationPrintFlagRequest { Body = new UpdateQuotationPrintFlagRequestBody { sInputKey = sInputKey } }).Body.UpdateQuotationPrintFlagResult;
        }

        DeliveryCancelResponse TransWebServiceSoap.DeliveryCancel(DeliveryCancelRequest request) { return base.Channel.DeliveryCancel(request); }
        public string DeliveryCancel(string sInputKey) {
            return ((TransWebServiceSoap)this).DeliveryCancel(new DeliveryCancelRequest { Body = new DeliveryCancelRequestBody { sInputKey = sInputKey } }).Body.DeliveryCancelResult;
        }

        UpdatePayFlagResponse TransWebServiceSoap.UpdatePayFlag(UpdatePayFlagRequest request) { return base.Channel.UpdatePayFlag(request); }
        public string UpdatePayFlag(string sInputKey) {
            return ((TransWebServiceSoap)this).UpdatePayFlag(new UpdatePayFlagRequest { Body = new UpdatePayFlagRequestBody { sInputKey = sInputKey } }).Body.UpdatePayFlagResult;
        }

        CashClassNameInputDataResponse TransWebServiceSoap.CashClassNameInputData(CashClassNameInputDataRequest request) { return base.Channel.CashClassNameInputData(request); }
        public string CashClassNameInputData(string sInputKey) {
            return ((TransWebServiceSoap)this).CashClassNameInputData(new CashClassNameInputDataRequest { Body = new CashClassNameInputDataRequestBody { sInputKey = sInputKey } }).Body.CashClassNameInputDataResult;
        }

        CashClassDelResponse TransWebServiceSoap.CashClassDel(CashClassDelRequest request) { return base.Channel.CashClassDel(request); }
        public string CashClassDel(string sInputKey) {
            return ((TransWebServiceSoap)this).CashClassDel(new CashClassDelRequest { Body = new CashClassDelRequestBody { sInputKey = sInputKey } }).Body.CashClassDelResult;
        }

        GetCashClassResponse TransWebServiceSoap.GetCashClass(GetCashClassRequest request) { return base.Channel.GetCashClass(request); }
        public string GetCashClass(string sInputKey) {
            return ((TransWebServiceSoap)this).GetCashClass(new GetCashClassRequest { Body = new GetCashClassRequestBody { sInputKey = sInputKey } }).Body.GetCashClassResult;
        }

        CashInputDataResponse TransWebServiceSoap.CashInputData(CashInputDataRequest request) { return base.Channel.CashInputData(request); }
        public string CashInputData(string sInputKey, string sJson) {
            return ((TransWebServiceSoap)this).CashInputData(new CashInputDataRequest { Body = new CashInputDataRequestBody { sInputKey = sInputKey, sJson = sJson } }).Body.CashInputDataResult;
        }

        GetCashListResponse TransWebServiceSoap.GetCashList(GetCashListRequest request) { return base.Channel.GetCashList(request); }
        public string GetCashList(string sInputKey, string sKeyWord, System.DateTime dBeginTime, System.DateTime dEndTime, string sClass, string sPayFlag) {
            // The two bounds are DateTime values, so their Kind decides whether an offset is
            // written.
            return ((TransWebServiceSoap)this).GetCashList(new GetCashListRequest { Body = new GetCashListRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, dBeginTime = dBeginTime, dEndTime = dEndTime, sClass = sClass, sPayFlag = sPayFlag } }).Body.GetCashListResult;
        }

        GetCashSumResponse TransWebServiceSoap.GetCashSum(GetCashSumRequest request) { return base.Channel.GetCashSum(request); }
        public string GetCashSum(string sInputKey, string sKeyWord, System.DateTime dBeginTime, System.DateTime dEndTime, string sClass, string sPayFlag) {
            // Same inputs and Kind rule as GetCashList.
            return ((TransWebServiceSoap)this).GetCashSum(new GetCashSumRequest { Body = new GetCashSumRequestBody { sInputKey = sInputKey, sKeyWord = sKeyWord, dBeginTime = dBeginTime, dEndTime = dEndTime, sClass = sClass, sPayFlag = sPayFlag } }).Body.GetCashSumResult;
        }

        GetSdqListResponse TransWebServiceSoap.GetSdqList(GetSdqListRequest request) { return base.Channel.GetSdqList(request); }
        public string GetSdqList(string sInputKey, System.DateTime dtStart, System.DateTime dtEnd) {
            // Same DateTime rule applies to both bounds.
            return ((TransWebServiceSoap)this).GetSdqList(new GetSdqListRequest { Body = new GetSdqListRequestBody { sInputKey = sInputKey, dtStart = dtStart, dtEnd = dtEnd } }).Body.GetSdqListResult;
        }

        SdqUpdateResponse TransWebServiceSoap.SdqUpdate(SdqUpdateRequest request) { return base.Channel.SdqUpdate(request); }
        public string SdqUpdate(string sInputKey, string sJson) {
            return ((TransWebServiceSoap)this).SdqUpdate(new SdqUpdateRequest { Body = new SdqUpdateRequestBody { sInputKey = sInputKey, sJson = sJson } }).Body.SdqUpdateResult;
        }

        GetSdqPriceListResponse TransWebServiceSoap.GetSdqPriceList(GetSdqPriceListRequest request) { return base.Channel.GetSdqPriceList(request); }
        public string GetSdqPriceList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSdqPriceList(new GetSdqPriceListRequest { Body = new GetSdqPriceListRequestBody { sInputKey = sInputKey } }).Body.GetSdqPriceListResult;
        }

        SdqPriceUpdateResponse TransWebServiceSoap.SdqPriceUpdate(SdqPriceUpdateRequest request) { return base.Channel.SdqPriceUpdate(request); }
        public string SdqPriceUpdate(string sInputKey) {
            return ((TransWebServiceSoap)this).SdqPriceUpdate(new SdqPriceUpdateRequest { Body = new SdqPriceUpdateRequestBody { sInputKey = sInputKey } }).Body.SdqPriceUpdateResult;
        }

        GetIncomeClassResponse TransWebServiceSoap.GetIncomeClass(GetIncomeClassRequest request) { return base.Channel.GetIncomeClass(request); }
        public string GetIncomeClass(string sInputKey) {
            return ((TransWebServiceSoap)this).GetIncomeClass(new GetIncomeClassRequest { Body = new GetIncomeClassRequestBody { sInputKey = sInputKey } }).Body.GetIncomeClassResult;
        }

        IncomeInputDataResponse TransWebServiceSoap.IncomeInputData(IncomeInputDataRequest request) { return base.Channel.IncomeInputData(request); }
        public string IncomeInputData(string sInputKey) {
            return ((TransWebServiceSoap)this).IncomeInputData(new IncomeInputDataRequest { Body = new IncomeInputDataRequestBody { sInputKey = sInputKey } }).Body.IncomeInputDataResult;
        }

        GetIncomeListResponse TransWebServiceSoap.GetIncomeList(GetIncomeListRequest request) { return base.Channel.GetIncomeList(request); }
        public string GetIncomeList(string sInputKey, string dt1, string dt2, string sClientGuid, int iClass) {
            // iClass is an int, always sent.
            return ((TransWebServiceSoap)this).GetIncomeList(new GetIncomeListRequest { Body = new GetIncomeListRequestBody { sInputKey = sInputKey, dt1 = dt1, dt2 = dt2, sClientGuid = sClientGuid, iClass = iClass } }).Body.GetIncomeListResult;
        }

        CashClassExistResponse TransWebServiceSoap.CashClassExist(CashClassExistRequest request) { return base.Channel.CashClassExist(request); }
        public string CashClassExist(string sInputKey) {
            return ((TransWebServiceSoap)this).CashClassExist(new CashClassExistRequest { Body = new CashClassExistRequestBody { sInputKey = sInputKey } }).Body.CashClassExistResult;
        }

        GetAllClientResponse TransWebServiceSoap.GetAllClient(GetAllClientRequest request) { return base.Channel.GetAllClient(request); }
        public string GetAllClient(string sInputKey) {
            return ((TransWebServiceSoap)this).GetAllClient(new GetAllClientRequest { Body = new GetAllClientRequestBody { sInputKey = sInputKey } }).Body.GetAllClientResult;
        }

        GetBorrowEmployeeNameResponse TransWebServiceSoap.GetBorrowEmployeeName(GetBorrowEmployeeNameRequest request) { return base.Channel.GetBorrowEmployeeName(request); }
        public string GetBorrowEmployeeName(string sInputKey) {
            return ((TransWebServiceSoap)this).GetBorrowEmployeeName(new GetBorrowEmployeeNameRequest { Body = new GetBorrowEmployeeNameRequestBody { sInputKey = sInputKey } }).Body.GetBorrowEmployeeNameResult;
        }

        GetBorrowEmployeeNameByWhereResponse TransWebServiceSoap.GetBorrowEmployeeNameByWhere(GetBorrowEmployeeNameByWhereRequest request) { return base.Channel.GetBorrowEmployeeNameByWhere(request); }
        public string GetBorrowEmployeeNameByWhere(string sInputKey) {
            return ((TransWebServiceSoap)this).GetBorrowEmployeeNameByWhere(new GetBorrowEmployeeNameByWhereRequest { Body = new GetBorrowEmployeeNameByWhereRequestBody { sInputKey = sInputKey } }).Body.GetBorrowEmployeeNameByWhereResult;
        }

        BorrowInputDataResponse TransWebServiceSoap.BorrowInputData(BorrowInputDataRequest request) { return base.Channel.BorrowInputData(request); }
        public string BorrowInputData(string sInputKey) {
            return ((TransWebServiceSoap)this).BorrowInputData(new BorrowInputDataRequest { Body = new BorrowInputDataRequestBody { sInputKey = sInputKey } }).Body.BorrowInputDataResult;
        }

        GetBorrowListResponse TransWebServiceSoap.GetBorrowList(GetBorrowListRequest request) { return base.Channel.GetBorrowList(request); }
        public string GetBorrowList(string sInputKey, string dt1, string dt2, string sEmployeeGuid, int iInclude) {
            // iInclude is an int, always sent.
            return ((TransWebServiceSoap)this).GetBorrowList(new GetBorrowListRequest { Body = new GetBorrowListRequestBody { sInputKey = sInputKey, dt1 = dt1, dt2 = dt2, sEmployeeGuid = sEmployeeGuid, iInclude = iInclude } }).Body.GetBorrowListResult;
        }

        GetFeeListResponse TransWebServiceSoap.GetFeeList(GetFeeListRequest request) { return base.Channel.GetFeeList(request); }
        public string GetFeeList(string sInputKey) {
            return ((TransWebServiceSoap)this).GetFeeList(new GetFeeListRequest { Body = new GetFeeListRequestBody { sInputKey = sInputKey } }).Body.GetFeeListResult;
        }

        GetSendCraftPriceResponse TransWebServiceSoap.GetSendCraftPrice(GetSendCraftPriceRequest request) { return base.Channel.GetSendCraftPrice(request); }
        public string GetSendCraftPrice(string sInputKey) {
            return ((TransWebServiceSoap)this).GetSendCraftPrice(new GetSendCraftPriceRequest { Body = new GetSendCraftPriceRequestBody { sInputKey = sInputKey } }).Body.GetSendCraftPriceResult;
        }

        GetNoViewCraftInfoResponse TransWebServiceSoap.GetNoViewCraftInfo(GetNoViewCraftInfoRequest request) { return base.Channel.GetNoViewCraftInfo(request); }
        public string GetNoViewCraftInfo(string sInputKey) {
            return ((TransWebServiceSoap)this).GetNoViewCraftInfo(new GetNoViewCraftInfoRequest { Body = new GetNoViewCraftInfoRequestBody { sInputKey = sInputKey } }).Body.GetNoViewCraftInfoResult;
        }

        getLogUserResponse TransWebServiceSoap.getLogUser(getLogUserRequest request) { return base.Channel.getLogUser(request); }
        public System.Collections.Generic.List<UserInfoList> getLogUser(string sUser, string sPass, string sInputKey) {
            // May return null when the reply omits the list element.
            return ((TransWebServiceSoap)this).getLogUser(new getLogUserRequest { Body = new getLogUserRequestBody { sUser = sUser, sPass = sPass, sInputKey = sInputKey } }).Body.getLogUserResult;
        }

        ModifyPassResponse TransWebServiceSoap.ModifyPass(ModifyPassRequest request) { return base.Channel.ModifyPass(request); }
        public string ModifyPass(string sID, string sPass, string sInputKey) {
            // The key is passed last, matching the body's Order values.
            return ((TransWebServiceSoap)this).ModifyPass(new ModifyPassRequest { Body = new ModifyPassRequestBody { sID = sID, sPass = sPass, sInputKey = sInputKey } }).Body.ModifyPassResult;
        }

        GetPermissionsListResponse TransWebServiceSoap.GetPermissionsList(GetPermissionsListRequest request) { return base.Channel.GetPermissionsList(request); }
        public string GetPermissionsList(int iUserPer, string sInputKey) {
            // iUserPer goes first and is sent even when 0.
            return ((TransWebServiceSoap)this).GetPermissionsList(new GetPermissionsListRequest { Body = new GetPermissionsListRequestBody { iUserPer = iUserPer, sInputKey = sInputKey } }).Body.GetPermissionsListResult;
        }

        GetsPermListResponse TransWebServiceSoap.GetsPermList(GetsPermListRequest request) { return base.Channel.GetsPermList(request); }
        public System.Collections.Generic.List<PermissionsList> GetsPermList(string sInputKey) {
            // May return null when the reply omits the list.
            return ((TransWebServiceSoap)this).GetsPermList(new GetsPermListRequest { Body = new GetsPermListRequestBody { sInputKey = sInputKey } }).Body.GetsPermListResult;
        }

        getLanguageListResponse TransWebServiceSoap.getLanguageList(getLanguageListRequest request) { return base.Channel.getLanguageList(request); }
        public System.Collections.Generic.List<LanguageList> getLanguageList(string sInputKey) {
            return ((TransWebServiceSoap)this).getLanguageList(new getLanguageListRequest { Body = new getLanguageListRequestBody { sInputKey = sInputKey } }).Body.getLanguageListResult;
        }

        GetSysStringValueResponse TransWebServiceSoap.GetSysStringValue(GetSysStringValueRequest request) { return base.Channel.GetSysStringValue(request); }
        public string GetSysStringValue(string sKey, string sValue, string sInputKey) {
            // This sKey parameter fills the body's sKey field; the key itself goes as sInputKey.
            return ((TransWebServiceSoap)this).GetSysStringValue(new GetSysStringValueRequest { Body = new GetSysStringValueRequestBody { sKey = sKey, sValue = sValue, sInputKey = sInputKey } }).Body.GetSysStringValueResult;
        }

        GetCompanyNameResponse TransWebServiceSoap.GetCompanyName(GetCompanyNameRequest request) { return base.Channel.GetCompanyName(request); }
        public System.Data.DataSet GetCompanyName(bool bAll, string sInputKey) {
            // The DataSet comes back with the schema sent in the reply.
            return ((TransWebServiceSoap)this).GetCompanyName(new GetCompanyNameRequest { Body = new GetCompanyNameRequestBody { bAll = bAll, sInputKey = sInputKey } }).Body.GetCompanyNameResult;
        }

        GetDepartmentNameResponse TransWebServiceSoap.GetDepartmentName(GetDepartmentNameRequest request) { return base.Channel.GetDepartmentName(request); }
        public System.Data.DataSet GetDepartmentName(string sCName, string sInputKey) {
            return ((TransWebServiceSoap)this).GetDepartmentName(new GetDepartmentNameRequest { Body = new GetDepartmentNameRequestBody { sCName = sCName, sInputKey = sInputKey } }).Body.GetDepartmentNameResult;
        }

        GetQueryWorkAreaNameResponse TransWebServiceSoap.GetQueryWorkAreaName(GetQueryWorkAreaNameRequest request) { return base.Channel.GetQueryWorkAreaName(request); }
        public System.Data.DataSet GetQueryWorkAreaName(string sIsForm, string sInputKey) {
            // sIsForm is a string, passed as given.
            return ((TransWebServiceSoap)this).GetQueryWorkAreaName(new GetQueryWorkAreaNameRequest { Body = new GetQueryWorkAreaNameRequestBody { sIsForm = sIsForm, sInputKey = sInputKey } }).Body.GetQueryWorkAreaNameResult;
        }

        asGetQueryWorkAreaNameResponse TransWebServiceSoap.asGetQueryWorkAreaName(asGetQueryWorkAreaNameRequest request) { return base.Channel.asGetQueryWorkAreaName(request); }
        public System.Data.DataSet asGetQueryWorkAreaName(string sInputKey) {
            return ((TransWebServiceSoap)this).asGetQueryWorkAreaName(new asGetQueryWorkAreaNameRequest { Body = new asGetQueryWorkAreaNameRequestBody { sInputKey = sInputKey } }).Body.asGetQueryWorkAreaNameResult;
        }

        asGetFormWorkAreaNameResponse TransWebServiceSoap.asGetFormWorkAreaName(asGetFormWorkAreaNameRequest request) { return base.Channel.asGetFormWorkAreaName(request); }
        public System.Data.DataSet asGetFormWorkAreaName(string sInputKey) {
            return ((TransWebServiceSoap)this).asGetFormWorkAreaName(new asGetFormWorkAreaNameRequest { Body = new asGetFormWorkAreaNameRequestBody { sInputKey = sInputKey } }).Body.asGetFormWorkAreaNameResult;
        }

        GetWorkAreaNameResponse TransWebServiceSoap.GetWorkAreaName(GetWorkAreaNameRequest request) { return base.Channel.GetWorkAreaName(request); }
        public System.Data.DataSet GetWorkAreaName(bool bAll, string sInputKey) {
            return ((TransWebServiceSoap)this).GetWorkAreaName(new GetWorkAreaNameRequest { Body = new GetWorkAreaNameRequestBody { bAll = bAll, sInputKey = sInputKey } }).Body.GetWorkAreaNameResult;
        }

        GetWorkAreaWorkersResponse TransWebServiceSoap.GetWorkAreaWorkers(GetWorkAreaWorkersRequest request) { return base.Channel.GetWorkAreaWorkers(request); }
        public System.Data.DataSet GetWorkAreaWorkers(bool bAll, string sInputKey) {
            // bAll is always sent, false included.
            return ((TransWebServiceSoap)this).GetWorkAreaWorkers(new GetWorkAreaWorkersRequest { Body = new GetWorkAreaWorkersRequestBody { bAll = bAll, sInputKey = sInputKey } }).Body.GetWorkAreaWorkersResult;
        }
    }
}
