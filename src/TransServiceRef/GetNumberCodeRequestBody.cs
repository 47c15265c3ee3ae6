namespace CyreVik.TransServiceRef {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNumberCodeRequestBody : object {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LstDeliveryGuid;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sNumberCode;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sUserName;
        
        public GetNumberCodeRequestBody() {
        }
        
        public GetNumberCodeRequestBody(string sInputKey, string LstDeliveryGuid, string sNumberCode, string sUserName) {
            this.sInputKey = sInputKey;
            this.LstDeliveryGuid = LstDeliveryGuid;
            this.sNumberCode = sNumberCode;
            this.sUserName = sUserName;
        }
    }
}
