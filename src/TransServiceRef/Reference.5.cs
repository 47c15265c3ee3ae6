namespace CyreVik.TransServiceRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCashListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dBeginTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime dEndTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sPayFlag;
        
        public GetCashListRequestBody() {
        }
        
        public GetCashListRequestBody(string sInputKey, string sKeyWord, System.DateTime dBeginTime, System.DateTime dEndTime, string sClass, string sPayFlag) {
            this.sInputKey = sInputKey;
            this.sKeyWord = sKeyWord;
            this.dBeginTime = dBeginTime;
            this.dEndTime = dEndTime;
            this.sClass = sClass;
            this.sPayFlag = sPayFlag;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCashSumRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime dBeginTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime dEndTime;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sClass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sPayFlag;
        
        public GetCashSumRequestBody() {
        }
        
        public GetCashSumRequestBody(string sInputKey, string sKeyWord, System.DateTime dBeginTime, System.DateTime dEndTime, string sClass, string sPayFlag) {
            this.sInputKey = sInputKey;
            this.sKeyWord = sKeyWord;
            this.dBeginTime = dBeginTime;
            this.dEndTime = dEndTime;
            this.sClass = sClass;
            this.sPayFlag = sPayFlag;
        }
    }
}
