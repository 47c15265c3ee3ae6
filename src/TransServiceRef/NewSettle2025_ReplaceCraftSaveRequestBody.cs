using System.Runtime.Serialization;
using System.ServiceModel;

namespace CyreVik.TransServiceRef
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://tempuri.org/")]
    public class NewSettle2025_ReplaceCraftSaveRequestBody
    {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
        public string sInputKey;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 1)]
        public string craftID;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 2)]
        public string craftName;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 3)]
        public string craftCode;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 4)]
        public string craftcodeName;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 5)]
        public string sTaskNo;

        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public int processID;

        public NewSettle2025_ReplaceCraftSaveRequestBody()
        {
        }

        public NewSettle2025_ReplaceCraftSaveRequestBody(string sInputKey, string craftID, string craftName, string craftCode, string craftcodeName, string sTaskNo, int processID)
        {
            this.sInputKey = sInputKey;
            this.craftID = craftID;
            this.craftName = craftName;
            this.craftCode = craftCode;
            this.craftcodeName = craftcodeName;
            this.sTaskNo = sTaskNo;
            this.processID = processID;
        }
    }
}
