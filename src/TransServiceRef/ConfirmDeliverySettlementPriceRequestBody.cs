namespace CyreVik.TransServiceRef {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConfirmDeliverySettlementPriceRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sYM;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal dPrice;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int UpdateMode;
        
        public ConfirmDeliverySettlementPriceRequestBody() {
        }
        
        public ConfirmDeliverySettlementPriceRequestBody(string sInputKey, string sTaskNo, string sYM, decimal dPrice, int UpdateMode) {
            this.sInputKey = sInputKey;
            this.sTaskNo = sTaskNo;
            this.sYM = sYM;
            this.dPrice = dPrice;
            this.UpdateMode = UpdateMode;
        }
    }
}
