// Replacement for jSLCore's client of its authorization service: the channel to the site's
// jSLAuthorizationService.svc beside the page, on a plain HTTP binding (its messages are small).
using System;
using System.ServiceModel;
using jSLCore.Client.Presentation.AuthorizeService;
using jSLCore.Client.Utility;

namespace jSLCore.Client.Presentation.Client
{
    internal static class AuthorizationService
    {
        private static jSLAuthorizationService channel;

        public static jSLAuthorizationService Channel
        {
            get
            {
                if (channel == null)
                {
                    var address = new EndpointAddress(new Uri(UIHelper.GetCurrentWebHostAddress() + "jSLAuthorizationService.svc"));
                    channel = new ChannelFactory<jSLAuthorizationService>(new BasicHttpBinding(), address).CreateChannel();
                }
                return channel;
            }
        }
    }
}
