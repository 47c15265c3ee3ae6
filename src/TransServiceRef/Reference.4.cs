#pragma warning disable 1591

namespace CyreVik.TransServiceRef {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UpdateDateSFORequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int iMode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sDateforSample;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sDateforFirst;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sDateforOrder;
        
        public UpdateDateSFORequestBody() {
        }
        
        public UpdateDateSFORequestBody(string sInputKey, string sTaskNo, int iMode, string sDateforSample, string sDateforFirst, string sDateforOrder) {
            this.sInputKey = sInputKey;
            this.sTaskNo = sTaskNo;
            this.iMode = iMode;
            this.sDateforSample = sDateforSample;
            this.sDateforFirst = sDateforFirst;
            this.sDateforOrder = sDateforOrder;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFengGangDetailRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid guid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sTaskNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sCraftCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int iTaskQuantity;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int iQuantity;
        
        public GetFengGangDetailRequestBody() {
        }
        
        public GetFengGangDetailRequestBody(string sInputKey, System.Guid guid, string sTaskNo, string sCraftCode, int iTaskQuantity, int iQuantity) {
            this.sInputKey = sInputKey;
            this.guid = guid;
            this.sTaskNo = sTaskNo;
            this.sCraftCode = sCraftCode;
            this.iTaskQuantity = iTaskQuantity;
            this.iQuantity = iQuantity;
        }
    }
}

#pragma warning restore 1591
