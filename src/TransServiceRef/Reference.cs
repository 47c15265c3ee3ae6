namespace CyreVik.TransServiceRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UploadTaskPicRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sFileName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sImg;
        
        public UploadTaskPicRequestBody() {
        }
        
        public UploadTaskPicRequestBody(string sInputKey, string sTaskNo, string sFileName, string sImg) {
            this.sInputKey = sInputKey;
            this.sTaskNo = sTaskNo;
            this.sFileName = sFileName;
            this.sImg = sImg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetTaskList_PageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sAcceptCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sModeGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sReceiveGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSendGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sStart1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sEnd1;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int tou;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int PageIndex;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int PageSize;
        
        public GetTaskList_PageRequestBody() {
        }
        
        public GetTaskList_PageRequestBody(string sInputKey, string sAcceptCode, string sClientGuid, string sModeGuid, string sStart, string sEnd, string sReceiveGuid, string sSendGuid, string sStart1, string sEnd1, int tou, int PageIndex, int PageSize) {
            this.sInputKey = sInputKey;
            this.sAcceptCode = sAcceptCode;
            this.sClientGuid = sClientGuid;
            this.sModeGuid = sModeGuid;
            this.sStart = sStart;
            this.sEnd = sEnd;
            this.sReceiveGuid = sReceiveGuid;
            this.sSendGuid = sSendGuid;
            this.sStart1 = sStart1;
            this.sEnd1 = sEnd1;
            this.tou = tou;
            this.PageIndex = PageIndex;
            this.PageSize = PageSize;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class AddLogRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string UserGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string UserName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int platform;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string taskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string operationContent;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string modular;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string type;
        
        public AddLogRequestBody() {
        }
        
        public AddLogRequestBody(string sInputKey, string UserGuid, string UserName, int platform, string taskNo, string operationContent, string modular, string type) {
            this.sInputKey = sInputKey;
            this.UserGuid = UserGuid;
            this.UserName = UserName;
            this.platform = platform;
            this.taskNo = taskNo;
            this.operationContent = operationContent;
            this.modular = modular;
            this.type = type;
        }
    }
}
