using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CyreVik.TransServiceRef {
    [DebuggerStepThrough()]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class GetQuickPrintListRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sEmployeeGuid;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKeyWord;
        
        [DataMemberAttribute(Order=3)]
        public int iCraft;
        
        public GetQuickPrintListRequestBody() {
        }
        
        public GetQuickPrintListRequestBody(string sInputKey, string sEmployeeGuid, string sKeyWord, int iCraft) {
            this.sInputKey = sInputKey;
            this.sEmployeeGuid = sEmployeeGuid;
            this.sKeyWord = sKeyWord;
            this.iCraft = iCraft;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetReWorkCardPrintListRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sInputKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKeyWord;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sStartDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sEndDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string userName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string employeeName;

        public GetReWorkCardPrintListRequestBody() {
        }

        public GetReWorkCardPrintListRequestBody(string sInputKey, string sKeyWord, string sStartDate, string sEndDate, string userName, string employeeName) {
            this.sInputKey = sInputKey;
            this.sKeyWord = sKeyWord;
            this.sStartDate = sStartDate;
            this.sEndDate = sEndDate;
            this.userName = userName;
            this.employeeName = employeeName;
        }
    }
}
