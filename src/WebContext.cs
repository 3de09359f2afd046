using System.Security.Principal;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace obnoVik.Client
{
    /// <summary>
    /// Context class for performing authentication and capturing per-user state information.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Initializes a new instance of the WebContext class.
        /// </summary>
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the current WebContext instance.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast throws InvalidCastException if the current context was registered as
                // another WebContextBase type.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
