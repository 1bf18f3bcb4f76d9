using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Các kênh WCF đang mở của chương trình, theo kiểu hợp đồng; đóng hết khi thoát.
    /// </summary>
    public static class WCFManager
    {
        /// <summary>Kênh khách (proxy) theo hợp đồng dịch vụ.</summary>
        public static readonly Dictionary<Type, ICommunicationObject> Clients = new Dictionary<Type, ICommunicationObject>();

        /// <summary>Dịch vụ do chương trình tự mở, theo hợp đồng.</summary>
        public static readonly Dictionary<Type, ServiceHost> Hosts = new Dictionary<Type, ServiceHost>();
    }
}
