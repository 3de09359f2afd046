// Replacement for jSLCore's jWorkflowException: the fault detail that the back end sends when it
// refuses an operation (the FaultContract of every operation of src/MainService/Contracts.cs).
using System.Runtime.Serialization;

namespace jSLCore.Client.Presentation.AuthorizeService
{
    [DataContract(Name = "jWorkflowException", Namespace = "http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
    public class jWorkflowException
    {
        [DataMember]
        public string Message { get; set; }
    }
}
