/*
 * Provides a file-picker control that moves files between the local machine and an FTP server. The
 * text of btnFileName holds either a local path chosen through the button or, once Upload has run,
 * the ftp URL of the stored file. Upload and DownLoad branch on whether that text starts with
 * "ftp". Upload targets a folder built from ERPUpdater.UpdateHost, ERPUpdater.UpdateFolder and
 * ServerFolder and renames the file on a clash. DownLoad saves the current URL into a local folder
 * the user chooses, and FTPDownload performs the same transfer without any UI.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using DevExpress.XtraEditors.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library.Controls;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public partial class UploadEdit : UserControl
    {
        /// <summary>
        /// Subfolder under the update folder that receives uploads; it defaults to NewFolder and
        /// can be changed before Upload is called.
        /// </summary>
        public string ServerFolder;

        public string ServerFileName
        {
            get
            {
                return btnFileName.Text;
            }
            set
            {
                // string.Format turns a null value into an empty string, so the text is never set
                // to null.
                btnFileName.Text = string.Format("{0}", value);
            }
        }

        public UploadEdit()
        {
            ServerFolder = "NewFolder";

            InitializeComponent();
            btnFileName.ButtonClick += new ButtonPressedEventHandler(btnFileName_ButtonClick);
            button1.Click += new EventHandler(button1_Click);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DownLoad();
        }

        void btnFileName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog _file = new OpenFileDialog();
            // The dialog result is not checked; a cancelled dialog leaves FileName empty and the
            // current text unchanged.
            _file.ShowDialog();
            if (!string.IsNullOrWhiteSpace(_file.FileName))
            {
                btnFileName.Text = _file.FileName;
            }

            _file.Dispose();
        }

        /// <summary>
        /// Asks the server for the file size: success means the file exists, a 550 file-unavailable
        /// reply means it does not, and any other FTP error status counts as existing.
        /// </summary>
        private bool IsFTPExit(string ftpFilename)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpFilename);
            request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            FtpWebResponse response;
            try
            {
                response = (FtpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                response = (FtpWebResponse)ex.Response;

                if (response.StatusCode ==
                    FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;
            }
            return true;
        }

        public string Upload()
        {
            // Empty text or an ftp URL means there is nothing new to send, so the text is returned
            // unchanged; a local path that no longer exists returns an empty string.
            if (string.IsNullOrWhiteSpace(btnFileName.Text) || btnFileName.Text.StartsWith("ftp"))
                return btnFileName.Text;

            if (!File.Exists(btnFileName.Text))
                return "";

            FileInfo _file = new FileInfo(btnFileName.Text);
            string _newPath = string.Format("ftp://{0}/{1}/{2}/{3}",
                ERPUpdater.UpdateHost,
                ERPUpdater.UpdateFolder,
                ServerFolder,
                _file.Name
                );

            // On a name clash the file name gets a yyyyMMdd_hhmmss prefix (12-hour clock) with no
            // separator, so report.pdf becomes yyyyMMdd_hhmmssreport.pdf; the new name is not
            // checked again.
            if (IsFTPExit(_newPath))
            {
                string _fileExtend = DateTime.Now.ToString("yyyyMMdd_hhmmss");

                _newPath = string.Format("ftp://{0}/{1}/{2}/{3}",
                            ERPUpdater.UpdateHost,
                            ERPUpdater.UpdateFolder,
                            ServerFolder,
                            _fileExtend + _file.Name
                            );
            }

            FtpWebRequest _fileUpdate = (FtpWebRequest)WebRequest.Create(_newPath);
            _fileUpdate.Method = WebRequestMethods.Ftp.UploadFile;
            _fileUpdate.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");

            // The whole file is read into memory so that ContentLength can be set before the
            // request stream is opened.
            byte[] _fileContents = File.ReadAllBytes(btnFileName.Text);

            _fileUpdate.ContentLength = _fileContents.Length;

            Stream _requestStream = _fileUpdate.GetRequestStream();
            _requestStream.Write(_fileContents, 0, _fileContents.Length);
            // The request stream must be closed before GetResponse, which waits for the server to
            // confirm the transfer.
            _requestStream.Close();

            FtpWebResponse _response = (FtpWebResponse)_fileUpdate.GetResponse();
            Console.WriteLine("Upload File Complete, status {0}", _response.StatusDescription);
            _response.Close();

            // Storing the URL in the text makes later Upload calls return it without resending it,
            // and lets DownLoad use it.
            btnFileName.Text = _newPath;

            return _newPath;
        }

        public void DownLoad()
        {
            // Only ftp URLs, as left by Upload or set through ServerFileName, can be downloaded.
            if (string.IsNullOrWhiteSpace(btnFileName.Text) || !btnFileName.Text.StartsWith("ftp"))
                return;

            FolderBrowserDialog _path = new FolderBrowserDialog();
            _path.Description = "Chọn thư mục cần download";
            _path.ShowDialog();
            if (!string.IsNullOrWhiteSpace(_path.SelectedPath))
            {
                string[] _split = btnFileName.Text.ToString().Split(new char[] { '.', '/' }, StringSplitOptions.RemoveEmptyEntries);

                string _newFile = "";
                if (_split.Length >= 2)
                {
                    _newFile = _split[_split.Length - 2] + "." + _split[_split.Length - 1];
                }

                string _FileTmp = _path.SelectedPath + "\\" + _newFile;

                string SuFromPath = btnFileName.Text;

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(SuFromPath);
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpRequest.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                ftpRequest.UseBinary = true;
                ftpRequest.Proxy = null;

                try
                {
                    FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                    Stream ftpStream = response.GetResponseStream();

                    byte[] buffer = new byte[2048];
                    // FileMode.Create overwrites any file of the same name in the chosen folder.
                    FileStream localFileStream = new FileStream(_FileTmp, FileMode.Create);
                    int bytesRead = ftpStream.Read(buffer, 0, buffer.Length);
                    while (bytesRead > 0)
                    {
                        localFileStream.Write(buffer, 0, bytesRead);
                        bytesRead = ftpStream.Read(buffer, 0, buffer.Length);
                    }
                    localFileStream.Close();
                    ftpStream.Close();

                    MessageHelper.ShowMessage("Download thành công");
                }
                catch (Exception ex)
                {
                    // Failures are only written to the console, and the user sees no message.
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Downloads linkDownLoad to fullFilename in 2048-byte chunks and overwrites any existing
        /// file; unlike DownLoad, it rethrows after logging, so callers must handle failures.
        /// </summary>
        public static void FTPDownload(string linkDownLoad, string fullFilename)
        {
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(linkDownLoad);
            ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            ftpRequest.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
            ftpRequest.UseBinary = true;
            ftpRequest.Proxy = null;

            try
            {
                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                byte[] buffer = new byte[2048];

                FileStream localFileStream = new FileStream(fullFilename, FileMode.Create);
                int bytesRead = ftpStream.Read(buffer, 0, buffer.Length);
                while (bytesRead > 0)
                {
                    localFileStream.Write(buffer, 0, bytesRead);
                    bytesRead = ftpStream.Read(buffer, 0, buffer.Length);
                }
                localFileStream.Close();
                ftpStream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
        }
    }
}
