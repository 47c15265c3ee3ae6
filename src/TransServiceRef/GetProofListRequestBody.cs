#pragma warning disable 1591

namespace CyreVik.TransServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProofListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sStartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sEndDate;
        
        public GetProofListRequestBody() {
        }
        
        public GetProofListRequestBody(string sInputKey, string sClientGuid, string sKeyWord, string sStartDate, string sEndDate) {
            this.sInputKey = sInputKey;
            this.sClientGuid = sClientGuid;
            this.sKeyWord = sKeyWord;
            this.sStartDate = sStartDate;
            this.sEndDate = sEndDate;
        }
    }
}
#pragma warning restore 1591
