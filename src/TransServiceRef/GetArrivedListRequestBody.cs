using System.Diagnostics;

namespace CyreVik.TransServiceRef
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
	public class GetArrivedListRequestBody
	{

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
		public string sInputKey;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
		public string sKeyWord;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
		public string sClientGuid;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
		public string sStartDate;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
		public string sEndDate;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
		public string sArrive;

		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
		public string driverGuid;

		public GetArrivedListRequestBody()
		{
		}

		public GetArrivedListRequestBody(string sInputKey, string sKeyWord, string sClientGuid, string sStartDate, string sEndDate, string sArrive, string driverGuid)
		{
			this.sInputKey = sInputKey;
			this.sKeyWord = sKeyWord;
			this.sClientGuid = sClientGuid;
			this.sStartDate = sStartDate;
			this.sEndDate = sEndDate;
			this.sArrive = sArrive;
			this.driverGuid = driverGuid;
		}
	}
}
