namespace CyreVik.TransServiceRef {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LoginCheckRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sUserCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sUserPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sComputer;
        
        public LoginCheckRequestBody() {
        }
        
        public LoginCheckRequestBody(string sInputKey, string sUserCode, string sUserPass, string sComputer) {
            this.sInputKey = sInputKey;
            this.sUserCode = sUserCode;
            this.sUserPass = sUserPass;
            this.sComputer = sComputer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CraftStyleRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sTaskNo;
        
        public CraftStyleRequestBody() {
        }
        
        public CraftStyleRequestBody(string sInputKey, string sClientNo, string sClientGuid, string sTaskNo) {
            this.sInputKey = sInputKey;
            this.sClientNo = sClientNo;
            this.sClientGuid = sClientGuid;
            this.sTaskNo = sTaskNo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CraftStyleListRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sKeyWord;
        
        public CraftStyleListRequestBody() {
        }
        
        public CraftStyleListRequestBody(string sInputKey, string sClientNo, string sClientGuid, string sTaskNo, string sKeyWord) {
            this.sInputKey = sInputKey;
            this.sClientNo = sClientNo;
            this.sClientGuid = sClientGuid;
            this.sTaskNo = sTaskNo;
            this.sKeyWord = sKeyWord;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SendFrmPrintRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sDeliveryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool isPrintCraft;
        
        public SendFrmPrintRequestBody() {
        }
        
        public SendFrmPrintRequestBody(string sInputKey, string sDeliveryGuid, string sTaskNo, bool isPrintCraft) {
            this.sInputKey = sInputKey;
            this.sDeliveryGuid = sDeliveryGuid;
            this.sTaskNo = sTaskNo;
            this.isPrintCraft = isPrintCraft;
        }
    }
}
