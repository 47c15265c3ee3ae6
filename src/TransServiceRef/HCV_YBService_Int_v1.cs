#pragma warning disable 1591

namespace CyreVik.TransServiceRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetProcessDataDetailedListRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string iType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sBeginDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sEndDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sClientGuid;
        
        public GetProcessDataDetailedListRequestBody() {
        }
        
        public GetProcessDataDetailedListRequestBody(string sInputKey, string iType, string sKeyWord, string sBeginDate, string sEndDate, string sClientGuid) {
            this.sInputKey = sInputKey;
            this.iType = iType;
            this.sKeyWord = sKeyWord;
            this.sBeginDate = sBeginDate;
            this.sEndDate = sEndDate;
            this.sClientGuid = sClientGuid;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SendProcessDataDetailedRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int keyId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string title1;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string clientGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string clientName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string inputDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ybkh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ks;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string bz;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string cbkh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string gylc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string frmFileNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string craftName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string craftCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string UserName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int iQty;
        
        public SendProcessDataDetailedRequestBody() {
        }
        
        public SendProcessDataDetailedRequestBody(string sInputKey, int keyId, string title1, string clientGuid, string clientName, string inputDate, string ybkh, string ks, string bz, string cbkh, string gylc, string frmFileNames, string craftName, string craftCode, string UserName, int iQty) {
            this.sInputKey = sInputKey;
            this.keyId = keyId;
            this.title1 = title1;
            this.clientGuid = clientGuid;
            this.clientName = clientName;
            this.inputDate = inputDate;
            this.ybkh = ybkh;
            this.ks = ks;
            this.bz = bz;
            this.cbkh = cbkh;
            this.gylc = gylc;
            this.frmFileNames = frmFileNames;
            this.craftName = craftName;
            this.craftCode = craftCode;
            this.UserName = UserName;
            this.iQty = iQty;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SendProcessDataCraftRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int keyId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string craftName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string craftCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string UserName;
        
        public SendProcessDataCraftRequestBody() {
        }
        
        public SendProcessDataCraftRequestBody(string sInputKey, int keyId, string craftName, string craftCode, string UserName) {
            this.sInputKey = sInputKey;
            this.keyId = keyId;
            this.craftName = craftName;
            this.craftCode = craftCode;
            this.UserName = UserName;
        }
    }
}

#pragma warning restore 1591
