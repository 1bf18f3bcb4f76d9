using System;
using System.Net;
using ObdaVel.Infrastructure.Library.Utilities;
using System.IO;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Compares the version in a Version.txt file on an FTP server with the version of the local
    /// Shell.exe, and when the remote one is newer it starts ERPUpdater.exe and closes the
    /// application.
    /// </summary>
    public static class ERPUpdater
    {
        public const string userName = "<FTP_USER>";
        public const string password = "<FTP_PASSWORD>";
        private const string LAST_DATE_FILE = "Extend.Dll";
        private const string NOT_CONNECTED = "NOT CONNECTED";

        private static string LicenseKey;
        public static string UpdateHost;
        public static string UpdateFolder;
        private static int Port;
        private static string _uPDATE_LINK = null;
        /// <summary>
        /// On first use this reads ProfileCatalog.xml from the working directory, copies the
        /// TQSystem element's attributes into the static fields and caches the link it builds. If
        /// that element is missing, the cached value stays null and the file is read again on the
        /// next access.
        /// </summary>
        public static string UPDATE_LINK
        {
            get
            {
                if (string.IsNullOrEmpty(_uPDATE_LINK))
                {
                    string configFile = File.ReadAllText("ProfileCatalog.xml");
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(configFile);
                    XmlNode root = doc.FirstChild;
                    var node = XmlHelper.GetNode(root.ChildNodes, "TQSystem");
                    if (node != null)
                    {
                        if (XmlHelper.GetAttribute(node.Attributes, "LicenseKey") != null) LicenseKey = XmlHelper.GetAttribute(node.Attributes, "LicenseKey").Value;
                        if (XmlHelper.GetAttribute(node.Attributes, "UpdateHost") != null) UpdateHost = XmlHelper.GetAttribute(node.Attributes, "UpdateHost").Value;
                        // int.Parse throws on a value that is not a number, and the exception
                        // leaves this getter.
                        if (XmlHelper.GetAttribute(node.Attributes, "Port") != null) Port = int.Parse(XmlHelper.GetAttribute(node.Attributes, "Port").Value);
                        if (XmlHelper.GetAttribute(node.Attributes, "UpdateFolder") != null) UpdateFolder = XmlHelper.GetAttribute(node.Attributes, "UpdateFolder").Value;

                        _uPDATE_LINK = string.Format("ftp://{0}/{1}/Version.txt", UpdateHost, UpdateFolder);
                        return _uPDATE_LINK;
                    }
                    return _uPDATE_LINK;
                }
                return _uPDATE_LINK;
            }
        }

        /// <summary>
        /// CanUpdate is set from the comparison only when a remote version string is available.
        /// Otherwise it keeps its earlier value.
        /// </summary>
        private static void CheckVersion()
        {
            sCurrent = AssemblyName.GetAssemblyName(".\\Shell.exe").Version.ToString();
            GetLastVersion();
            if (!string.IsNullOrEmpty(sLastest))
            {
                Version latestVersion;
                Version currentVersion;
                if (Version.TryParse(sLastest, out latestVersion) && Version.TryParse(sCurrent, out currentVersion))
                    CanUpdate = latestVersion > currentVersion;
                else
                    CanUpdate = !string.IsNullOrEmpty(sCurrent) && sLastest.CompareTo(sCurrent) > 0;
            }
        }
        /// <summary>
        /// This runs on the UI thread because it shows a message box and shuts the application
        /// down. The current version goes to ERPUpdater.exe as its argument. IsForceClose is set
        /// before the WPF application or the WinForms application is closed.
        /// </summary>
        private static void UpdateVerion()
        {
            MessageBox.Show(Translator.Translate(string.Format("Có bản cập nhật mới {0}.\n Hệ thống sẽ tự động cập nhật, vui lòng chờ.", sLastest)));
            Process.Start("ERPUpdater.exe", sCurrent);
            SystemConfig.IsForceClose = true;
            if (System.Windows.Application.Current != null) System.Windows.Application.Current.Shutdown();
            else
                Application.Exit();
        }

        private static string sLastest;
        private static string sCurrent;
        private static void GetLastVersion()
        {
            // Latest starts equal to current, so a skipped or failed download leaves the two equal
            // and no update is offered.
            sLastest = sCurrent;
            if (File.Exists("ERPUpdater.exe"))
            {
                FtpWebRequest request = (FtpWebRequest)(WebRequest.Create(UPDATE_LINK));
                try
                {
                    request.Method = WebRequestMethods.Ftp.DownloadFile;// "RETR";
                    request.Credentials = new NetworkCredential(userName, password);
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    Stream responseStream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(responseStream);
                    var s = reader.ReadToEnd();
                    // Splitting on both CR and LF and dropping empty entries accepts either
                    // line-ending style. The file must contain exactly two non-empty lines, and
                    // the first one is the version.
                    string[] arrS = s.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    if (arrS.Length != 2)
                    {
                        MessageBox.Show("Sai định dạng.");
                        SystemConfig.IsForceClose = true;
                        if (System.Windows.Application.Current != null) System.Windows.Application.Current.Shutdown();
                        else
                            Application.Exit();
                    }

                    sLastest = arrS[0].Trim();
                    reader.Close();
                    response.Close();

                }
                catch (Exception)
                {
                }
            }
        }

        public static void CheckUpdateSecond()
        {
        }

        /// <summary>
        /// The check runs inside an ActionItem after a one-second wait. Only the update step is
        /// passed back through UIThreadCall.
        /// </summary>
        public static void CheckUpdate()
        {
            new ActionItem(null, () =>
            {
                Thread.Sleep(1000);
                // When ERPUpdater.exe is absent, no version is fetched and no update is offered.
                if (File.Exists("ERPUpdater.exe"))
                {
                    CheckVersion();
                    if (CanUpdate)
                        ActionItem.UIThreadCall(() => UpdateVerion());
                }
            }).Run();
        }

        /// <summary>
        /// CheckVersion writes this flag and CheckUpdate reads it, so CheckVersion must run first.
        /// </summary>
        private static bool CanUpdate = false;
    }
}
