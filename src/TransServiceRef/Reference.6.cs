namespace CyreVik.TransServiceRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetIncomeListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dt1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dt2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sClientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int iClass;
        
        public GetIncomeListRequestBody() {
        }
        
        public GetIncomeListRequestBody(string sInputKey, string dt1, string dt2, string sClientGuid, int iClass) {
            this.sInputKey = sInputKey;
            this.dt1 = dt1;
            this.dt2 = dt2;
            this.sClientGuid = sClientGuid;
            this.iClass = iClass;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetBorrowListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dt1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dt2;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sEmployeeGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int iInclude;
        
        public GetBorrowListRequestBody() {
        }
        
        public GetBorrowListRequestBody(string sInputKey, string dt1, string dt2, string sEmployeeGuid, int iInclude) {
            this.sInputKey = sInputKey;
            this.dt1 = dt1;
            this.dt2 = dt2;
            this.sEmployeeGuid = sEmployeeGuid;
            this.iInclude = iInclude;
        }
    }
}
