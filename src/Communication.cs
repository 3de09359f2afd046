/*
 * Lazily builds one service channel on the first read of Proxy and returns that same instance on
 * every later read. The forms call the service through it.
 */
using System;
using System.ServiceModel;
using obnoVik.Client.MainService;
using jSLCore.Client.Utility;

namespace obnoVik.Client
{
    public static class Communication
    {
        private static MainServiceSyncedChannel _proxy;
        public static MainServiceSyncedChannel Proxy
        {
            get
            {
                if (_proxy == null)
                {
                    // The binding is unsecured HTTP with maximum sizes and reader quotas and
                    // 24-hour send and receive timeouts, so large or slow streamed responses are
                    // not cut off.
                    var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
                                      {
                                          MaxBufferSize = Int32.MaxValue,
                                          MaxReceivedMessageSize = Int32.MaxValue,
                                          ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                                          SendTimeout = new TimeSpan(24, 0, 0),
                                          ReceiveTimeout = new TimeSpan(24, 0, 0),
                                          TransferMode = TransferMode.StreamedResponse,
                                      };
                    var address = new EndpointAddress(new Uri(string.Format("{0}MainService.svc", UIHelper.GetCurrentWebHostAddress())));
                    _proxy = new MainServiceSyncedChannel(binding, address);
                }
                return _proxy;
            }
        }
    }
}
