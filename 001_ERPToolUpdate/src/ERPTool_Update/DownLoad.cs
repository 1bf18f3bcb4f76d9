/*
 * Downloads one file over FTP or HTTP into a local folder in fixed-size blocks, reporting
 * progress, completion and cancellation through events. A caller creates an instance from a URL,
 * optionally sets Address and Folder, calls SetupRequest to open the response and learn the size,
 * then calls Download, which reads that same response until it yields zero bytes. Cancellation
 * uses a static flag shared by every instance. On cancel, Download deletes the partial file and
 * any Version.txt path recorded by Address, and sets the static exit flag.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using ICSharpCode.SharpZipLib.Zip;

namespace ERPTool_Update
{
    public class DownLoad
    {
        public delegate void CancleDownloadEventHander(string e);
        public delegate void CompleteDownloadEventHander();
        /// <summary>
        /// length is the size reported by the server, position is the bytes read so far, percent is
        /// a whole number while the size is known, and speed is bytes per second or -1 before the
        /// first measurement.
        /// </summary>
        public delegate void DownloadProcessEventHander(long length, long position, double percent, double speed);
        public delegate void DownloadStatedEventHander(string e);

        public event CancleDownloadEventHander CancleDownload;
        public event CompleteDownloadEventHander CompleteDownload;
        public event DownloadProcessEventHander DownloadProcess;

        private string m_Address;
        /// <summary>
        /// Read buffer size in bytes, 0x1000 (4096) by default. The speed calculation also uses it.
        /// </summary>
        private int m_BlogSize;
        /// <summary>
        /// Static, so setting Cancle stops a download running in any instance. This class never
        /// clears it.
        /// </summary>
        private static bool m_Cancle;
        private string m_FileName;
        private long m_FileSize;
        private string m_Folder;
        private double m_Percent;
        private long m_Position;
        private double m_Speed;
        private long m_Start;
        private string m_Target;

        private WebRequest theRequest;
        private WebResponse theResponse;
        /// <summary>
        /// Path of Version.txt in the folder. Only the Address setter assigns it, so after the
        /// constructors alone it is empty and cancel deletes no extra file.
        /// </summary>
        string m_version = "";

        public DownLoad(string URL)
        {
            this.m_Target = Application.StartupPath;
            this.m_Address = "";
            this.m_FileName = "";
            this.m_BlogSize = 0x1000;
            this.m_Folder = "";
            this.m_FileName = URL.Split(new char[] { '/' })[URL.Split(new char[] { '/' }).Length - 1];
            this.m_Address = URL;
            this.m_Target = this.m_Target + Path.DirectorySeparatorChar + this.m_FileName;
        }

        /// <summary>
        /// Keeps TargetFolder in m_Folder so a later Address assignment rebuilds paths in that
        /// folder.
        /// </summary>
        public DownLoad(string URL, string TargetFolder)
        {
            this.m_Target = Application.StartupPath;
            this.m_Address = "";
            this.m_FileName = "";
            this.m_BlogSize = 0x1000;
            this.m_Folder = "";
            this.m_FileName = URL.Split(new char[] { '/' })[URL.Split(new char[] { '/' }).Length - 1];
            this.m_Address = URL;
            this.m_Folder = TargetFolder;
            this.m_Target = this.m_Folder + Path.DirectorySeparatorChar + this.m_FileName;
        }

        /// <summary>
        /// The FTP SIZE command returns the remote length in ContentLength. That response is closed
        /// right away because RETR needs its own request.
        /// </summary>
        private void GetFileSize(bool isFTP, string username, string password)
        {
            theRequest = (FtpWebRequest)WebRequest.Create(m_Address);
            theRequest.Credentials = new NetworkCredential(username, password);
            theRequest.Method = "SIZE";
            theResponse = (FtpWebResponse)theRequest.GetResponse();
            this.m_FileSize = theResponse.ContentLength;
            theResponse.Close();
        }

        //建立请求
        public void SetupRequest(bool isFTP, string username, string password)
        {
            // FTP needs two round trips, SIZE then RETR, and the RETR response stays open for
            // Download. HTTP takes the size from the download response itself, which is -1 if the
            // server sends no length.
            if (isFTP)
            {
                GetFileSize(isFTP, username, password);
                theRequest = (FtpWebRequest)WebRequest.Create(m_Address);
                theRequest.Credentials = new NetworkCredential(username, password);
                theRequest.Method = "RETR";
                theResponse = (FtpWebResponse)theRequest.GetResponse();
            }
            else
            {
                theRequest = (HttpWebRequest)WebRequest.Create(m_Address);
                theResponse = (HttpWebResponse)theRequest.GetResponse();
                this.m_FileSize = theResponse.ContentLength;
            }
        }

        /// <summary>
        /// Must follow SetupRequest, because it reads theResponse. FileMode.Create overwrites any
        /// existing target.
        /// </summary>
        public void Download()
        {
            this.RaiseDownloadProcessEventHander(this.FileSize, this.Position, this.Percent, this.Speed);
            FileStream stream = new FileStream(this.m_Target, FileMode.Create);
            this.m_Position = 0L;
            Stopwatch watch = new Stopwatch();
            this.m_Speed = -1.0;
            int num = 0;
            while (true)
            {
                // Checked once per block, so a cancel takes effect between reads.
                if (m_Cancle)
                {
                    this.RaiseCancleDownloadEventHander("Process abort by User");
                    break;
                }
                watch.Start();
                byte[] bytes = new byte[this.m_BlogSize];
                int length = theResponse.GetResponseStream().Read(bytes, 0, this.m_BlogSize);
                this.m_Position += length;
                // Integer arithmetic: 2048 of 8192 bytes gives 204800 / 8192 = 25. When the size
                // is 0 or -1, Percent keeps its previous value.
                if (this.m_FileSize > 0)
                    this.m_Percent = (this.m_Position * 100L) / this.m_FileSize;
                this.RaiseDownloadProcessEventHander(this.FileSize, this.Position, this.Percent, this.Speed);
                // A zero-byte read marks end of stream. The progress event above has already
                // reported the final position.
                if (length == 0)
                {
                    break;
                }
                stream.Write(bytes, 0, length);
                watch.Stop();
                num++;
                // Every 5 blocks the speed is estimated as 5 full blocks over the timed read/write
                // time: 20480 bytes in 0.5 s gives 40960 bytes/s. The stopwatch is then reset for
                // the next 5.
                if (num >= 5)
                {
                    this.m_Speed = (this.m_BlogSize * 5) / (((double)watch.ElapsedMilliseconds) / 1000.0);
                    watch.Reset();
                    num = 0;
                }
            }
                // Runs after both normal end and cancel, so the response and file are closed
                // before the target is deleted.
                theResponse.GetResponseStream().Close();
                stream.Close();
            
            if (!m_Cancle)
            {
                this.RaiseCompleteDownloadEventHander();
            }
            else
            {
                // Removes the partial download, and Version.txt too when Address has set its path.
                File.Delete(m_Target);
                FileInfo fil = string.IsNullOrEmpty(m_version) ? null : new FileInfo(m_version);
                if (fil != null && fil.Exists)
                    fil.Delete();
                m_exit = true;
                this.RaiseCancleDownloadEventHander("Process abort by User");
            }
        }

        /// <summary>
        /// Only ever set to true, and only by a cancelled Download, so callers can poll it to stop.
        /// </summary>
        public static bool exit { get { return m_exit; } }

        private static bool m_exit = false;

        /// <summary>
        /// The raise helpers invoke their event only when it has subscribers.
        /// </summary>
        private void RaiseCancleDownloadEventHander(string e)
        {
            if (this.CancleDownload != null)
            {
                this.CancleDownload(e);
            }
        }

        private void RaiseCompleteDownloadEventHander()
        {
            if (this.CompleteDownload != null)
            {
                this.CompleteDownload();
            }
        }

        private void RaiseDownloadProcessEventHander(long length, long position, double percent, double speed)
        {
            if (this.DownloadProcess != null)
            {
                this.DownloadProcess(length, position, percent, speed);
            }
        }

        public string Address
        {
            get
            {
                return this.m_Address;
            }
            set
            {
                this.m_Address = value;
                // Rebuilds the file name, target and Version.txt path from m_Folder, so Folder
                // must be set first. With Folder "C:\App", ".../v2/Update.zip" gives
                // "C:\App\Update.zip". With an empty folder the path starts with the separator.
                this.m_FileName = this.m_Address.Split(new char[] { '/' })[this.m_Address.Split(new char[] { '/' }).Length - 1];
                this.m_Target = this.m_Folder + Path.DirectorySeparatorChar + this.m_FileName;
                m_version = this.m_Folder + Path.DirectorySeparatorChar + "Version.txt";
            }
        }

        public int BlogSize
        {
            get
            {
                return this.m_BlogSize;
            }
            set
            {
                // Changes both the read size and the bytes-per-block factor in the speed formula.
                this.m_BlogSize = value;
            }
        }

        public static bool Cancle
        {
            get
            {
                return m_Cancle;
            }
            set
            {
                m_Cancle = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                // Does not update Target, so Download still writes to the earlier path.
                this.m_FileName = value;
            }
        }

        public long FileSize
        {
            get
            {
                return this.m_FileSize;
            }
        }

        public string Folder
        {
            get
            {
                return this.m_Folder;
            }
            set
            {
                // Does not rebuild Target. Only the Address setter combines the folder with the
                // file name.
                this.m_Folder = value;
            }
        }

        public double Percent
        {
            get
            {
                return this.m_Percent;
            }
        }

        public long Position
        {
            get
            {
                return this.m_Position;
            }
        }

        public double Speed
        {
            get
            {
                return this.m_Speed;
            }
        }

        public long Start
        {
            get
            {
                return this.m_Start;
            }
            set
            {
                this.m_Start = value;
            }
        }

        public string Target
        {
            get
            {
                return this.m_Target;
            }
            set
            {
                // Overrides where Download writes until the next Address assignment rebuilds it.
                this.m_Target = value;
            }
        }
    }
}
