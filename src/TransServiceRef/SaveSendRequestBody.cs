namespace CyreVik.TransServiceRef {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Name="SaveSendRequestBody", Namespace="http://tempuri.org/")]
    public partial class SaveSendRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sDeliveryData;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public decimal dUnitPirce;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sSendCraftStyle;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserName;
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int isPrePrint;
        public SaveSendRequestBody() {
        }

        public SaveSendRequestBody(string sInputKey, string sDeliveryData, decimal dUnitPirce, string sSendCraftStyle, string UserName, int isPrePrint) {
            this.sInputKey = sInputKey;
            this.sDeliveryData = sDeliveryData;
            this.dUnitPirce = dUnitPirce;
            this.sSendCraftStyle = sSendCraftStyle;
            this.UserName = UserName;
            this.isPrePrint = isPrePrint;
        }
    }
}
