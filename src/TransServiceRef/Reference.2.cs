namespace CyreVik.TransServiceRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UpdateTaskBadBackRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int badQuantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int backQuantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string taskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string UserName;
        
        public UpdateTaskBadBackRequestBody() {
        }
        
        public UpdateTaskBadBackRequestBody(string sInputKey, int badQuantity, int backQuantity, string taskNo, string UserGuid, string UserName) {
            this.sInputKey = sInputKey;
            this.badQuantity = badQuantity;
            this.backQuantity = backQuantity;
            this.taskNo = taskNo;
            this.UserGuid = UserGuid;
            this.UserName = UserName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetOutFactoryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sFactoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int isValid;
        
        public GetOutFactoryRequestBody() {
        }
        
        public GetOutFactoryRequestBody(string sInputKey, string sKeyWord, string sFactoryGuid, string sClientGuid, int isValid) {
            this.sInputKey = sInputKey;
            this.sKeyWord = sKeyWord;
            this.sFactoryGuid = sFactoryGuid;
            this.sClientGuid = sClientGuid;
            this.isValid = isValid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class NewSettle2025_GetGroupListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sStarttime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sEndtime;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int classFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int iGroupList;
        
        public NewSettle2025_GetGroupListRequestBody() {
        }
        
        public NewSettle2025_GetGroupListRequestBody(string sInputKey, string sClientGuid, string sStarttime, string sEndtime, int classFlag, int iGroupList) {
            this.sInputKey = sInputKey;
            this.sClientGuid = sClientGuid;
            this.sStarttime = sStarttime;
            this.sEndtime = sEndtime;
            this.classFlag = classFlag;
            this.iGroupList = iGroupList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class NewSettle2025_GetGroupListYMRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sYM;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int classFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int iGroupList;
        
        public NewSettle2025_GetGroupListYMRequestBody() {
        }
        
        public NewSettle2025_GetGroupListYMRequestBody(string sInputKey, string sClientGuid, string sYM, int classFlag, int iGroupList) {
            this.sInputKey = sInputKey;
            this.sClientGuid = sClientGuid;
            this.sYM = sYM;
            this.classFlag = classFlag;
            this.iGroupList = iGroupList;
        }
    }
}
