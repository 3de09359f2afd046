namespace ServiceReference.jSLCore.Service.jSLAuthorizationServiceBase {
    /// <summary>
    /// jWorkflowException
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="jWorkflowException", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Workflow")]
    public class jWorkflowException {
        
        private string MessageField;
        /// <summary>
        /// Message
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    /// <summary>
    /// PermissionDescription
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PermissionDescription", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class PermissionDescription {
        
        private int PermissionField;
        
        private string NameField;
        /// <summary>
        /// Permission
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Permission {
            get {
                return this.PermissionField;
            }
            set {
                this.PermissionField = value;
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    /// <summary>
    /// Role
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Role", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class Role : BaseData {
        
        private Role[] BaseRolesField;

        private PermissionDescription[] PermissionCashField;

        private System.Guid idField;

        private string NameField;

        private Permission[] PermissionsField;

        private RoleInherit[] RoleInheritsField;

        private RoleInherit[] RoleInherits1Field;

        private User[] UsersField;
        /// <summary>
        /// BaseRoles
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Role[] BaseRoles {
            get {
                return this.BaseRolesField;
            }
            set {
                this.BaseRolesField = value;
            }
        }
        /// <summary>
        /// PermissionCash
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PermissionDescription[] PermissionCash {
            get {
                return this.PermissionCashField;
            }
            set {
                this.PermissionCashField = value;
            }
        }
        /// <summary>
        /// id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        /// <summary>
        /// Permissions
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public Permission[] Permissions {
            get {
                return this.PermissionsField;
            }
            set {
                this.PermissionsField = value;
            }
        }
        /// <summary>
        /// RoleInherits
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public RoleInherit[] RoleInherits {
            get {
                return this.RoleInheritsField;
            }
            set {
                this.RoleInheritsField = value;
            }
        }
        /// <summary>
        /// RoleInherits1
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public RoleInherit[] RoleInherits1 {
            get {
                return this.RoleInherits1Field;
            }
            set {
                this.RoleInherits1Field = value;
            }
        }
        /// <summary>
        /// Users
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public User[] Users {
            get {
                return this.UsersField;
            }
            set {
                this.UsersField = value;
            }
        }
    }
    
    /// <summary>
    /// Permission
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Permission", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class Permission {
        
        private System.Guid idField;
        
        private int PermissionNumberField;
        
        private System.Guid RoleIdField;
        /// <summary>
        /// id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// PermissionNumber
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int PermissionNumber {
            get {
                return this.PermissionNumberField;
            }
            set {
                this.PermissionNumberField = value;
            }
        }
        /// <summary>
        /// RoleId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Guid RoleId {
            get {
                return this.RoleIdField;
            }
            set {
                this.RoleIdField = value;
            }
        }
    }
    
    /// <summary>
    /// RoleInherit
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoleInherit", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class RoleInherit {
        
        private System.Guid idField;
        
        private System.Guid ParentRoleIdField;
        
        private System.Guid ChildRoleIdField;
        /// <summary>
        /// id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// ParentRoleId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid ParentRoleId {
            get {
                return this.ParentRoleIdField;
            }
            set {
                this.ParentRoleIdField = value;
            }
        }
        /// <summary>
        /// ChildRoleId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Guid ChildRoleId {
            get {
                return this.ChildRoleIdField;
            }
            set {
                this.ChildRoleIdField = value;
            }
        }
    }
    
    /// <summary>
    /// User
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class User {
        
        private string LoginField;
        
        private Binary PasswordField;
        
        private bool IsEnabledField;
        
        private System.Nullable<System.Guid> RoleIdField;
        
        private System.DateTime CreationDateField;
        
        private System.Nullable<System.Guid> RemeberCodeField;
        
        /// <summary>
        /// Login
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.LoginField;
            }
            set {
                this.LoginField = value;
            }
        }
        
        /// <summary>
        /// Password
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Binary Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        /// <summary>
        /// IsEnabled
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                this.IsEnabledField = value;
            }
        }
        /// <summary>
        /// RoleId
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.Guid> RoleId {
            get {
                return this.RoleIdField;
            }
            set {
                this.RoleIdField = value;
            }
        }
        /// <summary>
        /// CreationDate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime CreationDate {
            get {
                return this.CreationDateField;
            }
            set {
                this.CreationDateField = value;
            }
        }
        /// <summary>
        /// RemeberCode
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<System.Guid> RemeberCode {
            get {
                return this.RemeberCodeField;
            }
            set {
                this.RemeberCodeField = value;
            }
        }
    }
    
    /// <summary>
    /// EnumDescription
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnumDescription", Namespace="http://schemas.datacontract.org/2004/07/jSLCore.Service.Security")]
    public class EnumDescription {
        
        private System.Guid idField;
        
        private string ClassNameField;
        
        private short ValueField;
        
        private string NameField;
        /// <summary>
        /// id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// ClassName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ClassName {
            get {
                return this.ClassNameField;
            }
            set {
                this.ClassNameField = value;
            }
        }
        /// <summary>
        /// Value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public short Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    /// <summary>
    /// Completed event arguments for the GetInheritedPermissions operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetInheritedPermissionsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetInheritedPermissionsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Gets the result value.
        /// </summary>
        public PermissionDescription[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PermissionDescription[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completed event arguments for the GetRole operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetRoleCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRoleCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Gets the result value.
        /// </summary>
        public Role Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Role)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completed event arguments for the GetEnumDescriptions operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEnumDescriptionsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetEnumDescriptionsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Gets the result value.
        /// </summary>
        public EnumDescription[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EnumDescription[])(this.results[0]));
            }
        }
    }
}
