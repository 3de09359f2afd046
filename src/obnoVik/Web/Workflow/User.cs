/*
 * Client-side User entity that the main domain service fills. Its identity is the login. Each
 * setter ignores a value equal to the current one, validates the new value, and then stores it and
 * raises change notifications. CreationDate, IsEnabled and RoleId wrap the store with the
 * data-member changing/changed pair, while Login raises only a property-changed notification.
 * Every member is marked for concurrency checking.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

namespace obnoVik.Web.Workflow
{
    // The User type represents an entity within the MainDomainService.
    /// <summary>
    /// Represents User entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/obnoVik.Web.Workflow")]
    public sealed class User : Entity
    {
        private DateTime _creationDate;

        private bool _isEnabled;

        private string _login;

        private Nullable<Guid> _roleId;

        /// <summary>
        /// Prevent accidental instantiation. This instance will be created by the infrastructure.
        /// </summary>
        public User()
        {
        }

        [DataMember()]
        [ConcurrencyCheck()]
        public DateTime CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                // Skipping equal values means assigning the same date raises no notifications and
                // does no validation.
                if ((this._creationDate != value))
                {
                    // Changing is raised before validation and assignment, and Changed is raised
                    // after the field is stored, so listeners bracket the actual write.
                    this.RaiseDataMemberChanging("CreationDate");
                    this.ValidateProperty("CreationDate", value);
                    this._creationDate = value;
                    this.RaiseDataMemberChanged("CreationDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        public bool IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                if ((this._isEnabled != value))
                {
                    this.RaiseDataMemberChanging("IsEnabled");
                    this.ValidateProperty("IsEnabled", value);
                    this._isEnabled = value;
                    this.RaiseDataMemberChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Login is the entity key. It is required, is at most 50 characters long, and can be set
        /// only as its initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(50)]
        public string Login
        {
            get
            {
                return this._login;
            }
            set
            {
                if ((this._login != value))
                {
                    this.ValidateProperty("Login", value);
                    this._login = value;
                    // Only RaisePropertyChanged is raised here, with no DataMemberChanging/Changed
                    // pair as in the other setters.
                    this.RaisePropertyChanged("Login");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<Guid> RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                // Lifted Nullable comparison: null against a Guid counts as a change, and two
                // nulls count as equal, so null to null does nothing.
                if ((this._roleId != value))
                {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }

        /// <summary>
        /// Gets the unique identity of this User.
        /// </summary>
        /// <returns>
        /// The unique identity of this User.
        /// </returns>
        public override object GetIdentity()
        {
            // Entities with the same login share one identity in an entity set; a user whose login
            // is still null has a null identity.
            return this._login;
        }
    }
}
