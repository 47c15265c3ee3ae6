#pragma warning disable 1591

namespace CyreVik.TransServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetTasktoPriceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dt1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dt2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sKeyWord;
        
        public GetTasktoPriceRequestBody() {
        }
        
        public GetTasktoPriceRequestBody(string sInputKey, string dt1, string dt2, string sClientGuid, string sKeyWord) {
            this.sInputKey = sInputKey;
            this.dt1 = dt1;
            this.dt2 = dt2;
            this.sClientGuid = sClientGuid;
            this.sKeyWord = sKeyWord;
        }
    }
}
#pragma warning restore 1591
