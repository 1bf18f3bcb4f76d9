// Stand-in for the vendor's login and licence service (IERPService, WCF). It licenses nothing:
// Login always refuses and makes no session or key, the center, shift and other lists are empty.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Shared.Services;

namespace LicenceServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LicenceService : IERPService
    {
        /// <summary>Lời từ chối mà mọi yêu cầu cấp phép nhận được.</summary>
        public const string Refusal = "Máy chủ bản quyền không cấp phép cho yêu cầu này.";

        public void SayHello() { }

        public WCFALCInfo Login(string CusmerCode, string username, string password, int centerId, short SubBranchId, string[] MACS, string ProductName, string ProductVersion, string Address, int Port, string Key, bool IsDemo)
        {
            return new WCFALCInfo { LoginState = LoginState.NotAllow, UserName = username, LicenseMessage = Refusal };
        }

        /// <summary>No session is ever opened here, so any reported session is unknown and is told to end.</summary>
        public string ReportSessionTime(string CusmerCode, long sessionId, int userId) { return Refusal; }

        public string ReportSession(string CusmerCode, long sessionId, int userId, string ViewText, string ViewKey, string ViewPath, string command) { return Refusal; }

        public List<CenterLoginInfo> GetCenterList(string CusmerCode, bool IsDemo) { return new List<CenterLoginInfo>(); }

        public List<CenterLoginInfo> GetForeignCenterList(string CusmerCode, long sessionId) { return new List<CenterLoginInfo>(); }

        public List<ShiftInfo> GetShifts(string CusmerCode) { return new List<ShiftInfo>(); }

        public string GetCustomerCode(string Email) { return ""; }

        public string CheckCustomer(string Email, string CustomerCode, string[] macs) { return Refusal; }

        public void SenFeedback(string CusmerCode, string Username, string title, string body, string logFile)
        {
            Console.WriteLine("Feedback from {0}: {1}", Username, title);
        }

        public string RegisteNew(string Email, string CompanyName, string CompanyAddress, string CompanyPhone, string TaxCode,
            string CompanyFax, string Website, short? BusinessId, string BusinessText, string ContactName, string Telephone,
            string ContactTilte, string Yahoo, string Skype, string[] MACs, int ProductId)
        {
            return Refusal;
        }

        public List<BusinessInfo> GetBusinessList() { return new List<BusinessInfo>(); }

        public List<TrialProductInfo> GetTrialProduct() { return new List<TrialProductInfo>(); }
    }

    public static class LicenceHost
    {
        /// <summary>
        /// Opens the service at http://{Address}:{Port}/ERPService, Address and Port taken from the
        /// &lt;ClientConfig&gt; node of the given ProfileCatalog.xml.
        /// </summary>
        public static ServiceHost Start(string profileCatalogFile)
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(profileCatalogFile);
            var node = (XmlElement)doc.SelectSingleNode("//ClientConfig");
            var address = new Uri(string.Format("http://{0}:{1}/ERPService", node.GetAttribute("Address"), int.Parse(node.GetAttribute("Port"))));
            var host = new ServiceHost(new LicenceService());
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            host.AddServiceEndpoint(typeof(IERPService), binding, address);
            host.Open();
            return host;
        }
    }

    public static class Program
    {
        /// <summary>LicenceServer.exe [path of ProfileCatalog.xml]; runs until Ctrl+C.</summary>
        public static int Main(string[] args)
        {
            var file = args.Length > 0 ? args[0] : "ProfileCatalog.xml";
            var host = LicenceHost.Start(file);
            Console.WriteLine("Licence server stand-in listening at {0}", host.Description.Endpoints[0].Address);
            var stop = new System.Threading.ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            host.Close();
            return 0;
        }
    }
}
