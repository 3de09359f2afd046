// Replacement for jSLCore's client of its authorization service: the channel to the site's
// jSLAuthorizationService.svc beside the page, on the same binding as the program's own service.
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
                    var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
                    {
                        MaxBufferSize = int.MaxValue,
                        MaxReceivedMessageSize = int.MaxValue,
                        ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                        SendTimeout = new TimeSpan(24, 0, 0),
                        ReceiveTimeout = new TimeSpan(24, 0, 0),
                        TransferMode = TransferMode.StreamedResponse,
                    };
                    var address = new EndpointAddress(new Uri(UIHelper.GetCurrentWebHostAddress() + "jSLAuthorizationService.svc"));
                    channel = new ChannelFactory<jSLAuthorizationService>(binding, address).CreateChannel();
                }
                return channel;
            }
        }
    }
}
