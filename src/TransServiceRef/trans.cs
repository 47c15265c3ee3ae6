namespace CyreVik.TransServiceRef {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class AddReceivingRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string taskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string employeeID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string employeeName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int quantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string receivDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string userGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string receiveNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int reviceQuantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string factoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string factoryName;
        
        public AddReceivingRecordRequestBody() {
        }
        
        public AddReceivingRecordRequestBody(string sInputKey, string taskNo, string employeeID, string employeeName, int quantity, string receivDate, string userGuid, string userName, string receiveNo, int reviceQuantity, string factoryGuid, string factoryName) {
            this.sInputKey = sInputKey;
            this.taskNo = taskNo;
            this.employeeID = employeeID;
            this.employeeName = employeeName;
            this.quantity = quantity;
            this.receivDate = receivDate;
            this.userGuid = userGuid;
            this.userName = userName;
            this.receiveNo = receiveNo;
            this.reviceQuantity = reviceQuantity;
            this.factoryGuid = factoryGuid;
            this.factoryName = factoryName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UpdateReceivingRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string employeeID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string employeeName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int quantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int keyId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string taskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string userGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string date;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string receiveNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int reviceQuantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string factoryGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string factoryName;
        
        public UpdateReceivingRecordRequestBody() {
        }
        
        public UpdateReceivingRecordRequestBody(string sInputKey, string employeeID, string employeeName, int quantity, int keyId, string taskNo, string userGuid, string userName, string date, string receiveNo, int reviceQuantity, string factoryGuid, string factoryName) {
            this.sInputKey = sInputKey;
            this.employeeID = employeeID;
            this.employeeName = employeeName;
            this.quantity = quantity;
            this.keyId = keyId;
            this.taskNo = taskNo;
            this.userGuid = userGuid;
            this.userName = userName;
            this.date = date;
            this.receiveNo = receiveNo;
            this.reviceQuantity = reviceQuantity;
            this.factoryGuid = factoryGuid;
            this.factoryName = factoryName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DelReceivingRecordRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int keyId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string taskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string userGuid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string userName;
        
        public DelReceivingRecordRequestBody() {
        }
        
        public DelReceivingRecordRequestBody(string sInputKey, int keyId, string taskNo, string userGuid, string userName) {
            this.sInputKey = sInputKey;
            this.keyId = keyId;
            this.taskNo = taskNo;
            this.userGuid = userGuid;
            this.userName = userName;
        }
    }
}
