/*
 * Builds WCF client proxies over plain HTTP for a service contract, taking host and port from an
 * XML profile catalog. The overloads without an address first run LoadConfig, which fills the
 * static Address and Port and also sets SystemConfig.CustomerCode. They then delegate to the
 * three-argument overload, which builds the binding and the channel. Because the class is generic,
 * each TContract gets its own Address and Port fields.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Shared;
using System.IO;
namespace ObdaVel.Infrastructure.Module
{
    public static class ClientConfig<TContract>
        where TContract : IBaseService
    {
        /// <summary>
        /// Port
        /// </summary>
        public static int Port;
        /// <summary>
        /// Address
        /// </summary>
        public static string Address;

        /// <summary>
        /// CreateProxy
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public static TContract CreateProxy(string serviceName)
        {
            // Rereads the default catalog on every call, so each proxy picks up changes to the
            // file; a missing file or attribute throws here.
            LoadConfig("");

            return CreateProxy(serviceName, Address, Port);
        }

        public static TContract CreateProxy(string serviceName, string ProfileCatalogFile)
        {
            LoadConfig(ProfileCatalogFile);

            return CreateProxy(serviceName, Address, Port);
        }

        /// <summary>
        /// CreateProxy
        /// </summary>
        /// <param name="serviceName"></param>
        /// <param name="address"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public static TContract CreateProxy(string serviceName, string address, int port)
        {
            Uri _endpoint = new Uri(string.Format("http://{0}:{1}/{2}", address, port, serviceName));

            BasicHttpBinding _binder = new BasicHttpBinding();
            // Size quotas are raised to Int32.MaxValue (2147483647) and the receive timeout to ten
            // minutes, so large replies are not rejected by the binding defaults.
            _binder.MaxReceivedMessageSize = 2147483647;
            _binder.MaxBufferPoolSize = 2147483647;
            _binder.MaxBufferSize = Int32.MaxValue;
            _binder.MaxReceivedMessageSize = 2147483647;
            _binder.ReceiveTimeout = new TimeSpan(0, 10, 0);
            _binder.ReaderQuotas.MaxArrayLength = Int32.MaxValue;

            ChannelFactory<TContract> _channel = new ChannelFactory<TContract>(_binder);

            // Raises the object-graph item limit on each operation's serializer behavior before
            // CreateChannel, so large object graphs can be deserialized.
            foreach (OperationDescription _op in _channel.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior _dataContractBehavior = _op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                if (_dataContractBehavior != null)
                {
                    _dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }

            TContract _proxy = _channel.CreateChannel(new EndpointAddress(_endpoint));

            return _proxy;
        }

        private static void LoadConfig(string ProfileCatalogFile)
        {
            // Load file cau hinh Address
            if (string.IsNullOrEmpty(ProfileCatalogFile))
            {
                ProfileCatalogFile = "ProfileCatalog.xml";
            }
            string _fileXml = File.ReadAllText(ProfileCatalogFile);
            XmlDocument _xDoc = new XmlDocument();
            _xDoc.XmlResolver = null;
            _xDoc.LoadXml(_fileXml);
            // Both nodes are looked up among the children of the document's first node, which must
            // therefore be the element that holds ClientConfig and TQSystem.
            XmlNode _nDoc = XmlHelper.GetNode(_xDoc.FirstChild.ChildNodes, "ClientConfig");
            Address = XmlHelper.GetAttribute(_nDoc.Attributes, "Address").Value;
            // int.Parse throws on a non-numeric Port, and Address has already been assigned by
            // then.
            Port = int.Parse(XmlHelper.GetAttribute(_nDoc.Attributes, "Port").Value);

            _nDoc = XmlHelper.GetNode(_xDoc.FirstChild.ChildNodes, "TQSystem");
            SystemConfig.CustomerCode = XmlHelper.GetAttribute(_nDoc.Attributes, "LicenseKey").Value;
        }

        /// <summary>
        /// Nạp laị cấu hình service
        /// </summary>
        public static void ReloadConfig()
        {
            // Any exception is swallowed, so a failed reload leaves every field not yet reassigned
            // at its previous value.
            try
            {
                LoadConfig("");
            }
            catch
            {
            }
        }
    }
}
