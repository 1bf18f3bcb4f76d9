/*
 * Runs a one-shot program update: on load a background thread reads the update host, port and
 * folder from ProfileCatalog.xml, downloads a two-line version file and then the package it names
 * into a local Update folder, unzips the package over the working directory and restarts
 * Shell.exe. Every UI change made from the worker goes through UIThreadCall, which uses
 * BeginInvoke and ignores calls once the form is disposed. Cancellation is shared through the
 * static DownLoad.Cancle flag: the Cancel button sets it, and UpdateVersion checks it after each
 * download.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace ERPTool_Update
{
    /// <summary>
    /// Cửa sổ cập nhật: tải Version.txt và gói cập nhật từ máy chủ (FTP hoặc HTTP) theo ProfileCatalog.xml,
    /// giải nén vào thư mục chương trình rồi chạy lại Shell.exe
    /// </summary>
    public partial class FormMain : Form
    {
        #region Fields

        private const string userName = "<FTP_USER>";
        private const string password = "<FTP_PASSWORD>";
        private const string VERSION_FILE = "Version.txt";
        private const string DOWNLOAD_FOLDER = "Update";

        private string UpdateHost;
        private string UpdateFolder;
        private int Port;
        private string sCurrent;
        private string sLastest;

        #endregion

        /// <summary>
        /// args[0]: phiên bản hiện tại do Shell truyền sang
        /// </summary>
        public FormMain(string[] args)
        {
            InitializeComponent();
            // With no argument the current version shows as empty; it is only displayed and is
            // never compared with the new version.
            sCurrent = args.Length > 0 ? args[0] : "";
            lblVersion.Text = "Phiên bản hiện tại: " + sCurrent;
        }

        #region Events

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Network and unzip work run off the UI thread; marking the thread as a background
            // thread lets the process end if the form closes mid-download.
            Thread thread = new Thread(() =>
            {
                if (UpdateVersion())
                    UIThreadCall(() =>
                    {
                        // Shell.exe is looked up relative to the working directory and is started
                        // only after a successful update; on failure the button reads Đóng and the
                        // form stays open showing the error.
                        if (File.Exists("Shell.exe"))
                            Process.Start("Shell.exe");
                        Close();
                    });
                else
                    UIThreadCall(() => btnCancel.Text = "Đóng");
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes at once without waiting for the worker; the worker sees the flag
            // only after its current Download call returns.
            DownLoad.Cancle = true;
            Close();
        }

        private void down_DownloadProcess(long length, long position, double percent, double speed)
        {
            UIThreadCall(() =>
            {
                // A ProgressBar throws on values outside its range (0 to 100 by default), so the
                // value is clamped; e.g. a percent of 104.7 truncates to 104 and shows as 100.
                progressBar1.Value = Math.Max(0, Math.Min(100, (int)percent));
                // A negative speed blanks the label; otherwise e.g. position 524288 of 2097152
                // bytes at 102400 B/s reads 512/2,048 KB - 100 KB/s.
                lblSpeed.Text = speed < 0 ? "" : string.Format("{0:N0}/{1:N0} KB - {2:N0} KB/s", position / 1024, length / 1024, speed / 1024);
            });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Đọc UpdateHost, Port, UpdateFolder của nút TQSystem trong ProfileCatalog.xml
        /// </summary>
        private void LoadConfig()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs or external entities named in the file are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(File.ReadAllText("ProfileCatalog.xml"));
            XmlNode node = XmlHelper.GetNode(doc.FirstChild.ChildNodes, "TQSystem");
            // A missing attribute leaves its field at the default, so with no Port attribute Port
            // stays 0 and FTP is chosen.
            if (XmlHelper.GetAttribute(node.Attributes, "UpdateHost") != null) UpdateHost = XmlHelper.GetAttribute(node.Attributes, "UpdateHost").Value;
            // int.Parse throws on a non-numeric Port, and UpdateVersion reports that as a failed
            // update.
            if (XmlHelper.GetAttribute(node.Attributes, "Port") != null) Port = int.Parse(XmlHelper.GetAttribute(node.Attributes, "Port").Value);
            if (XmlHelper.GetAttribute(node.Attributes, "UpdateFolder") != null) UpdateFolder = XmlHelper.GetAttribute(node.Attributes, "UpdateFolder").Value;
        }

        /// <summary>
        /// Tải Version.txt (dòng 1: phiên bản mới, dòng 2: tên gói .zip), tải gói và giải nén vào thư mục chương trình.
        /// Không có Port hoặc Port 21: FTP, cổng khác: HTTP
        /// </summary>
        /// <returns>true khi cập nhật xong</returns>
        public bool UpdateVersion()
        {
            try
            {
                LoadConfig();
                bool isFTP = Port == 0 || Port == 21;
                string link = isFTP ? string.Format("ftp://{0}/{1}/", UpdateHost, UpdateFolder)
                    : string.Format("http://{0}:{1}/{2}/", UpdateHost, Port, UpdateFolder);
                Directory.CreateDirectory(DOWNLOAD_FOLDER);

                // One DownLoad object serves both files: it fetches Version.txt into Update, then
                // its Address is pointed at the package and the request is set up again.
                DownLoad down = new DownLoad(link + VERSION_FILE, DOWNLOAD_FOLDER);
                down.DownloadProcess += down_DownloadProcess;
                down.SetupRequest(isFTP, userName, password);
                down.Download();
                if (DownLoad.Cancle)
                    return false;
                // Splitting on both CR and LF, with empty entries dropped, accepts either line
                // ending and trailing blank lines; e.g. "2.1\r\npkg.zip\r\n" gives two entries,
                // but a third non-empty line is rejected.
                string[] arrS = File.ReadAllText(down.Target).Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (arrS.Length != 2)
                {
                    SetStatus("Sai định dạng.");
                    return false;
                }
                sLastest = arrS[0].Trim();
                UIThreadCall(() => lblVersion.Text = string.Format("Phiên bản hiện tại: {0} - Phiên bản mới: {1}", sCurrent, sLastest));

                // The package name is resolved against the same server folder as Version.txt.
                down.Address = link + arrS[1].Trim();
                SetStatus(string.Format("Đang tải {0}...", down.FileName));
                down.SetupRequest(isFTP, userName, password);
                down.Download();
                if (DownLoad.Cancle)
                    return false;

                SetStatus("Đang giải nén...");
                // Shell.exe vừa gọi chương trình này và đang thoát, chờ nó nhả file
                foreach (Process p in Process.GetProcessesByName("Shell"))
                    p.WaitForExit(30000);
                // The unzip still runs if a Shell process is alive after its 30-second wait; any
                // error it raises reaches the catch.
                MyUtil.Unzipfile(down.Target, Environment.CurrentDirectory);
                // The downloaded files are deleted only after the unzip succeeds; on any failure
                // the Update folder stays.
                Directory.Delete(DOWNLOAD_FOLDER, true);
                SetStatus("Cập nhật hoàn tất.");
                return true;
            }
            catch (Exception ex)
            {
                // Config, network and unzip errors all end up here as status text and false, so
                // the worker shows Đóng instead of restarting Shell.
                SetStatus("Cập nhật không thành công: " + ex.Message);
                return false;
            }
        }

        private void SetStatus(string text)
        {
            UIThreadCall(() => lblStatus.Text = text);
        }

        private void UIThreadCall(Action action)
        {
            try
            {
                // Late progress events after Cancel land here; the catch swallows the
                // InvalidOperationException that BeginInvoke raises if the handle goes away in
                // between.
                if (IsDisposed)
                    return;
                if (InvokeRequired)
                    BeginInvoke(action);
                else
                    action();
            }
            catch (InvalidOperationException)
            {
            }
        }

        #endregion
    }
}
