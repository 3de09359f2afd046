namespace ServiceReference.jSLCore.Service.jSLAuthorizationServiceBase {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ServiceReference.jSLCore.Service.jSLAuthorizationServiceBase.jSLAuthorizationServiceBase")]
    public interface jSLAuthorizationServiceBase {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/Authorize", ReplyAction="urn:jSLAuthorizationServiceBase/AuthorizeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/AuthorizejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginAuthorize(string loginName, string password, System.AsyncCallback callback, object asyncState);
        
        System.Guid EndAuthorize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/AuthorizeByCode", ReplyAction="urn:jSLAuthorizationServiceBase/AuthorizeByCodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/AuthorizeByCodejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginAuthorizeByCode(System.Guid code, System.AsyncCallback callback, object asyncState);
        
        void EndAuthorizeByCode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/DiagnosticSecurity", ReplyAction="urn:jSLAuthorizationServiceBase/DiagnosticSecurityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/DiagnosticSecurityjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDiagnosticSecurity(System.AsyncCallback callback, object asyncState);
        
        void EndDiagnosticSecurity(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetPermissionSet", ReplyAction="urn:jSLAuthorizationServiceBase/GetPermissionSetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/GetPermissionSetjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetPermissionSet(System.AsyncCallback callback, object asyncState);
        
        int[] EndGetPermissionSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetInheritedPermissions", ReplyAction="urn:jSLAuthorizationServiceBase/GetInheritedPermissionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/GetInheritedPermissionsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetInheritedPermissions(System.Guid roleId, System.AsyncCallback callback, object asyncState);
        
        PermissionDescription[] EndGetInheritedPermissions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetAllPermissions", ReplyAction="urn:jSLAuthorizationServiceBase/GetAllPermissionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/GetAllPermissionsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetAllPermissions(System.AsyncCallback callback, object asyncState);
        
        PermissionDescription[] EndGetAllPermissions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/SaveAllPermissions", ReplyAction="urn:jSLAuthorizationServiceBase/SaveAllPermissionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/SaveAllPermissionsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSaveAllPermissions(PermissionDescription[] permissions, System.AsyncCallback callback, object asyncState);
        
        void EndSaveAllPermissions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetRole", ReplyAction="urn:jSLAuthorizationServiceBase/GetRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/GetRolejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetRole(System.Guid id, System.AsyncCallback callback, object asyncState);
        
        Role EndGetRole(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/SearchRoles", ReplyAction="urn:jSLAuthorizationServiceBase/SearchRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/SearchRolesjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSearchRoles(string searchText, System.AsyncCallback callback, object asyncState);
        
        Role[] EndSearchRoles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/CreateRole", ReplyAction="urn:jSLAuthorizationServiceBase/CreateRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/CreateRolejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginCreateRole(string name, System.AsyncCallback callback, object asyncState);
        
        void EndCreateRole(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/DeleteRole", ReplyAction="urn:jSLAuthorizationServiceBase/DeleteRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/DeleteRolejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginDeleteRole(System.Guid id, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteRole(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/SaveRole", ReplyAction="urn:jSLAuthorizationServiceBase/SaveRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/SaveRolejWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginSaveRole(Role role, System.AsyncCallback callback, object asyncState);
        
        void EndSaveRole(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/ChangeCurrentUserPassword", ReplyAction="urn:jSLAuthorizationServiceBase/ChangeCurrentUserPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/ChangeCurrentUserPasswordjWorkflowExceptionFaul" +
            "t", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginChangeCurrentUserPassword(string oldPwd, string newPwd, System.AsyncCallback callback, object asyncState);
        
        void EndChangeCurrentUserPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetEnumDescriptions", ReplyAction="urn:jSLAuthorizationServiceBase/GetEnumDescriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(jWorkflowException), Action="urn:jSLAuthorizationServiceBase/GetEnumDescriptionsjWorkflowExceptionFault", Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
        System.IAsyncResult BeginGetEnumDescriptions(System.AsyncCallback callback, object asyncState);
        
        EnumDescription[] EndGetEnumDescriptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetCurrentUser", ReplyAction="urn:jSLAuthorizationServiceBase/GetCurrentUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Security.SecurityException), Action="urn:jSLAuthorizationServiceBase/GetCurrentUserSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/System.Security")]
        System.IAsyncResult BeginGetCurrentUser(System.AsyncCallback callback, object asyncState);
        
        User EndGetCurrentUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetUserName", ReplyAction="urn:jSLAuthorizationServiceBase/GetUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Security.SecurityException), Action="urn:jSLAuthorizationServiceBase/GetUserNameSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/System.Security")]
        System.IAsyncResult BeginGetUserName(System.AsyncCallback callback, object asyncState);
        
        string EndGetUserName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/Logout", ReplyAction="urn:jSLAuthorizationServiceBase/LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Security.SecurityException), Action="urn:jSLAuthorizationServiceBase/LogoutSecurityExceptionFault", Name="SecurityException", Namespace="http://schemas.datacontract.org/2004/07/System.Security")]
        System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);
        
        void EndLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/GetAnonymousTicket", ReplyAction="urn:jSLAuthorizationServiceBase/GetAnonymousTicketResponse")]
        System.IAsyncResult BeginGetAnonymousTicket(System.AsyncCallback callback, object asyncState);
        
        void EndGetAnonymousTicket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:jSLAuthorizationServiceBase/IsAnonymous", ReplyAction="urn:jSLAuthorizationServiceBase/IsAnonymousResponse")]
        System.IAsyncResult BeginIsAnonymous(System.AsyncCallback callback, object asyncState);
        
        bool EndIsAnonymous(System.IAsyncResult result);
    }
}
