using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;

namespace CyreVik.TransServiceRef
{
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadFileDataRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DesFileName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SouFileName;
        
        [DataMemberAttribute(Order=3)]
        public int StartPosition;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public byte[] bData;
        
        public UploadFileDataRequestBody()
        {
        }
        
        public UploadFileDataRequestBody(string sInputKey, string DesFileName, string SouFileName, int StartPosition, byte[] bData)
        {
            this.sInputKey = sInputKey;
            this.DesFileName = DesFileName;
            this.SouFileName = SouFileName;
            this.StartPosition = StartPosition;
            this.bData = bData;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendModeSubmitRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskInfo;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string loginUserId;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string loginRealName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string uploadCraft;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dtemployeeID;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dtemployeeName;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string deliverInfo;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sSendCraftStyle;
        
        public SendModeSubmitRequestBody()
        {
        }
        
        public SendModeSubmitRequestBody(string sInputKey, string taskInfo, string loginUserId, string loginRealName, string uploadCraft, string dtemployeeID, string dtemployeeName, string deliverInfo, string sSendCraftStyle)
        {
            this.sInputKey = sInputKey;
            this.taskInfo = taskInfo;
            this.loginUserId = loginUserId;
            this.loginRealName = loginRealName;
            this.uploadCraft = uploadCraft;
            this.dtemployeeID = dtemployeeID;
            this.dtemployeeName = dtemployeeName;
            this.deliverInfo = deliverInfo;
            this.sSendCraftStyle = sSendCraftStyle;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UpdatePrevBalanceRequestBody
    {
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sDeliveryGuid;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dTotalAmt;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ClientGuid;
        
        public UpdatePrevBalanceRequestBody()
        {
        }
        
        public UpdatePrevBalanceRequestBody(string sInputKey, string sDeliveryGuid, string dTotalAmt, string ClientGuid)
        {
            this.sInputKey = sInputKey;
            this.sDeliveryGuid = sDeliveryGuid;
            this.dTotalAmt = dTotalAmt;
            this.ClientGuid = ClientGuid;
        }
    }
}
