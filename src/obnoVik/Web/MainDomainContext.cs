/*
 * Client-side domain context that talks to the main domain service at a service path relative to
 * the application. All three constructors end up in the DomainClient overload, so a caller can
 * pass a different URI or client. Queries and the feedback call are sent through the service
 * contract's Begin/End pairs. Loaded User entities land in the entity container that
 * CreateEntityContainer builds, and Users reads from that container.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using obnoVik.Web.Workflow;

namespace obnoVik.Web
{
    // The MainDomainContext context provides the client view.
    // Use it in Silverlight code.
    // For more information, see http://go.microsoft.com/fwlink/?LinkId=165399
    public sealed class MainDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the MainDomainContext class.
        /// </summary>
        public MainDomainContext() :
                this(new WebDomainClient<IMainDomainServiceContract>(new Uri("obnoVik-Web-MainDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the MainDomainContext class with the specified service URI.
        /// </summary>
        public MainDomainContext(Uri serviceUri) :
                this(new WebDomainClient<IMainDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the MainDomainContext class with the specified domain client.
        /// </summary>
        public MainDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        /// <summary>
        /// Reads the set from the container that CreateEntityContainer created, so it holds
        /// whatever User entities earlier loads have placed there.
        /// </summary>
        public EntitySet<User> Users
        {
            get
            {
                return this.EntityContainer.GetEntitySet<User>();
            }
        }

        public EntityQuery<User> GetFirstUserQuery()
        {
            // Runs the context's validation for the named method and its parameters before the
            // query object is built.
            this.ValidateMethod("GetFirstUserQuery", null);
            // The arguments are: no parameters, no side effects, and not composable. This means
            // LINQ operators cannot be added to this query before it is loaded.
            return base.CreateQuery<User>("GetFirstUser", null, false, false);
        }

        public EntityQuery<User> GetUsersQuery()
        {
            this.ValidateMethod("GetUsersQuery", null);
            // Unlike GetFirstUser, this query is composable, so client-side filtering or ordering
            // can be added to it before loading.
            return base.CreateQuery<User>("GetUsers", null, false, true);
        }

        public InvokeOperation SendFeedback(string text, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("text", text);
            this.ValidateMethod("SendFeedback", parameters);
            // The return type is void and side effects are flagged true, which matches the
            // contract: SendFeedback has no WebGet attribute, while both queries do.
            return this.InvokeOperation("SendFeedback", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload with no callback or state; completion and errors are observed only through the
        /// returned InvokeOperation.
        /// </summary>
        public InvokeOperation SendFeedback(string text)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("text", text);
            this.ValidateMethod("SendFeedback", parameters);
            return this.InvokeOperation("SendFeedback", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The DomainContext base calls this to build its container; Users depends on the set that
        /// is registered here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new MainDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the MainDomainService.
        /// </summary>
        [ServiceContract()]
        public interface IMainDomainServiceContract
        {
            /// <summary>
            /// Every operation is a Begin/End pair, and each Begin method declares a
            /// DomainServiceFault that the service can return in place of a result.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MainDomainService/GetFirstUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MainDomainService/GetFirstUser", ReplyAction="http://tempuri.org/MainDomainService/GetFirstUserResponse")]
            [WebGet()]
            IAsyncResult BeginGetFirstUser(AsyncCallback callback, object asyncState);

            QueryResult<User> EndGetFirstUser(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MainDomainService/GetUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MainDomainService/GetUsers", ReplyAction="http://tempuri.org/MainDomainService/GetUsersResponse")]
            [WebGet()]
            IAsyncResult BeginGetUsers(AsyncCallback callback, object asyncState);

            QueryResult<User> EndGetUsers(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MainDomainService/SendFeedbackDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MainDomainService/SendFeedback", ReplyAction="http://tempuri.org/MainDomainService/SendFeedbackResponse")]
            IAsyncResult BeginSendFeedback(string text, AsyncCallback callback, object asyncState);

            void EndSendFeedback(IAsyncResult result);
        }

        internal sealed class MainDomainContextEntityContainer : EntityContainer
        {
            public MainDomainContextEntityContainer()
            {
                // EntitySetOperations.None allows no add, edit or remove on this set, so Users can
                // be filled by queries but no changes to it can be submitted.
                this.CreateEntitySet<User>(EntitySetOperations.None);
            }
        }
    }
}
