namespace CyreVik.TransServiceRef {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InputSettlementRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sYM;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int SettlementState;
        
        public InputSettlementRequestBody() {
        }
        
        public InputSettlementRequestBody(string sInputKey, string sYM, string sGuid, int SettlementState) {
            this.sInputKey = sInputKey;
            this.sYM = sYM;
            this.sGuid = sGuid;
            this.SettlementState = SettlementState;
        }
    }
}
