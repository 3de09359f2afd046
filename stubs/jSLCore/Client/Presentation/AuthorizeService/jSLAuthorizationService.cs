// Replacement for jSLCore's authorization service contract (the site's jSLAuthorizationService.svc):
// sign-in, sign-out, one's own password, and the roles with their permissions. The login dialog,
// the account dialog and the roles panel call it through a ChannelFactory; the back end
// replacement (stubs/obnoVik.Web) serves it. Refusals come as FaultException<jWorkflowException>.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace jSLCore.Client.Presentation.AuthorizeService
{
    [ServiceContract(Namespace = "")]
    public interface jSLAuthorizationService
    {
        /// <summary>Signs the user in; answers the ticket of the session.</summary>
        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        Guid Authorize(string loginName, string password);

        [OperationContract]
        void Logout();

        /// <summary>The permission numbers of the signed-in user's role (none for a guest).</summary>
        [OperationContract]
        int[] GetPermissionSet();

        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        void ChangeCurrentUserPassword(string oldPwd, string newPwd);

        /// <summary>Every permission the site knows, with its name.</summary>
        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        PermissionDescription[] GetAllPermissions();

        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        RoleDescription[] SearchRoles(string searchText);

        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        void CreateRole(string name);

        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        void DeleteRole(Guid id);

        /// <summary>Stores the role's name and permissions.</summary>
        [OperationContract]
        [FaultContract(typeof(jWorkflowException))]
        void SaveRole(RoleDescription role);
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class PermissionDescription
    {
        [DataMember]
        public int Permission { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class RoleDescription
    {
        [DataMember]
        public Guid id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int[] Permissions { get; set; }
    }
}
