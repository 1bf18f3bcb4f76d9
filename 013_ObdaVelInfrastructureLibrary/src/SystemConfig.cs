using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObdaVel.Infrastructure.Interface;
using DevComponents.DotNetBar;
using System.IO;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Định nghĩa dánh sách các config của dự án
    /// </summary>
    public static class SystemConfig
    {
        /// <summary>
        /// Thiết lập số lượng các Menu Con được hiển thị trong menu chuột phải
        /// </summary>
        public const int MAX_COMMAND_VISIT = 10;
        #region [Generate Master Data for Payroll]
        public const string Gender_Men = "Nam";
        public const string Gender_Women = "Nữ";
        public const string Gender_Gay = "Không xác định";
        #endregion
        #region [Show dialog info in period]
        public static Timer GlobalTimer;
        #endregion

        #region[RuleConfig: Dùng trên lưới khác kì kết toán, để đặt màu nền]
        public static string _CurrentKey;

        public static int DeadlineDay;

        #endregion
        /// <summary>
        /// Cấu hình lệnh hiện tại
        /// </summary>
        public static CommandInfo CurrentCommand;

        /// <summary>
        /// Thông báo license
        /// </summary>
        public static string LicenseMessage { get; set; }

        /// <summary>
        /// ID chi nhánh mặc định
        /// </summary>
        public static int CenterId { get; set; }

        /// <summary>
        /// ID Sub chi nhánh mặc định
        /// </summary>
        public static short SubBranchId { get; set; }

        /// <summary>
        /// Mã chi nhánh
        /// </summary>
        public static string CenterCode { get; set; }

        /// <summary>
        /// Mã chi nhánh
        /// </summary>
        public static string SubBranchCode { get; set; }

        /// <summary>
        /// ID user đăng nhập
        /// </summary>
        public static int UserLoginId { get; private set; }

        /// <summary>
        /// Tên tài khoản đăng nhập
        /// </summary>
        public static string UserName { get; private set; }

        /// <summary>
        /// Tên đầy đủ
        /// </summary>
        public static string FullName { get; set; }

        /// <summary>
        /// Địa chỉ MAC máy đăng nhập
        /// </summary>
        public static string MacLogin { get; set; }
        #region
        /// <summary>
        /// Tên server
        /// </summary>
        public static string ServerName { get; set; }

        /// <summary>
        /// Tên CSDL
        /// </summary>
        public static string DBName { get; set; }
        #endregion
        /// <summary>
        /// Kiểm tra xem có phải là tài khoản admin hay không. Nếu có thì admin=1 ngược lại admin=0
        /// </summary>
        public static bool IsAdmin { get; set; }
        #region [Register]
        public static string CompanyName { get; set; }
        public static string CenterName { get; set; }
        public static string TaxCode { get; set; }
        public static string CenterAddress { get; set; }
        public static string CenterPhone { get; set; }
        public static string CenterFax { get; set; }
        #endregion
        /// <summary>
        /// Đặt lại ID user đăng nhập và tên tài khoản đăng nhập
        /// </summary>
        /// <param name="userlogin">ID user đăng nhập</param>
        /// <param name="userName">Tên tài khoản đăng nhập</param>
        public static void SetLogin(int userlogin, string userName)
        {
            // The only place that sets UserLoginId and UserName. RunCommand fires a command only
            // when UserLoginId is greater than zero.
            SystemConfig.UserLoginId = userlogin;
            SystemConfig.UserName = userName;
        }
        /// <summary>
        /// Command hiện tại
        /// </summary>
        public static string CurrentKey
        {
            get
            {
                return SystemConfig._CurrentKey;
            }
            private set
            {
                SystemConfig._CurrentKey = value;
            }
        }
        /// <summary>
        /// Đường dẫn đến Command
        /// </summary>
        public static string CurrentPath { get; private set; }
        /// <summary>
        /// Nội dung hiển thị của Command
        /// </summary>
        public static string CurrentText { get; private set; }
        /// <summary>
        /// Quyền của Command hiện tại
        /// </summary>
        public static Permission AttachPremissions { get; private set; }
        /// <summary>
        /// Thực hiện gắn Command hiện tại
        /// </summary>
        /// <param name="cmd">Command cần gắn vào</param>
        public static void AttachCommand(CommandInfo cmd)
        {
            // cmd must not be null, because its members are read straight away.
            SystemConfig.CurrentCommand = cmd;
            SystemConfig.AttachHTMLPath = cmd.HTMLPath;
            SystemConfig.AttachPremissions = cmd.Permision;
            // CurrentKey and _CurrentKey share one value. _CurrentKey is public, so it can change
            // outside this method.
            SystemConfig.CurrentKey = cmd.CommandName;
            SystemConfig.CurrentPath = cmd.Path;
            SystemConfig.CurrentText = cmd.Text;
        }
        /// <summary>
        /// Khởi tạo thông tin Command
        /// </summary>
        /// <param name="cmd">Command cần khởi tạo thông tin</param>
        public static void RunCommand(CommandInfo cmd)
        {
            SystemConfig.AttachCommand(cmd);
            #region [Thong bao Report Session Alert Setting]
            // The ReportSession topic fires for every command, even before login.
            CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(
                    null,            //sender
                    new Infrastructure.Interface.EventArgs<string>(""),    //e
                    CommandManagement.WorkItem,    //Current WorkItem
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            #endregion
            // With no logged-in user (zero or less), the command's own topic is not fired and the
            // command is not added to LastVisited.
            if (SystemConfig.UserLoginId > 0)
            {
                // An event topic is looked up by CommandName, so CommandName is used as the topic
                // name.
                CommandManagement.WorkItem.EventTopics[cmd.CommandName].Fire(
                    null,            //sender
                    new Infrastructure.Interface.EventArgs<string>(string.Empty),    //e
                    CommandManagement.WorkItem,    //Current WorkItem
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                // Commands without a name are fired but never listed as recently used.
                if (!string.IsNullOrEmpty(cmd.CommandName)) Visit(cmd);
            }
        }
        /// <summary>
        /// Thực hiện hiển thị Command trong menu chuột phải
        /// </summary>
        /// <param name="cmd">Command cần hiển thị</param>
        private static void Visit(CommandInfo cmd)
        {
            // Keeps LastVisited newest-first without duplicates and at most MAX_COMMAND_VISIT
            // long. For example, with 10 entries and a new command, the command is inserted at
            // position 0 and the 11th entry is dropped.
            int vt = -1;

            vt = LastVisited.FindIndex(c => c.CommandName == cmd.CommandName);
            // Removing an existing entry first moves a repeated command to the front instead of
            // listing it twice.
            if (vt >= 0)
                LastVisited.RemoveAt(vt);
            if (LastVisited.Count < MAX_COMMAND_VISIT)
            {
                LastVisited.Insert(0, cmd);
            }
            else
            {
                LastVisited.Insert(0, cmd);
                if (vt <= 0 && LastVisited.Count > 0)
                {
                    LastVisited.RemoveAt(LastVisited.Count - 1);
                }
            }
        }

        /// <summary>
        /// Phương thức LoadConfig
        /// </summary>
        /// <returns>Trả về 0 nếu đọc thành công hoặc 1 nếu bị lỗi</returns>
        public static int LoadConfig()
        {
            // Defaults are reset before reading, so a missing or failed file leaves CenterId at 0
            // and Navigator mode.
            CenterId = 0;
            CommandMode = CommandMode.Navigator;
            ConnectionString = string.Empty;

            // Despite the .DLL extension, this is a text file read from the application folder.
            string Path = AppDomain.CurrentDomain.BaseDirectory + "Configuration.DLL";

            // A missing file returns 0 (success) with the defaults above.
            if (System.IO.File.Exists(Path))
            {

                string Text = "";

                StreamReader reader = new StreamReader(Path);
                Text = reader.ReadToEnd();

                reader.Close();
                reader.Dispose();

                // Empty lines are dropped, so a trailing newline does not change the line count.
                string[] strText = Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                int centerId, commandMode;

                // Two lines: encrypted center id, then encrypted command mode.
                if (strText.Length == 2)
                {

                    strText[0] = IXSATORSecurity.Decrypt(strText[0], "CONFIG_KEY_PLACEHOLDER", true);
                    strText[1] = IXSATORSecurity.Decrypt(strText[1], "CONFIG_KEY_PLACEHOLDER", true);
                    if (int.TryParse(strText[0], out centerId) && int.TryParse(strText[1], out commandMode))
                    {
                        CenterId = centerId;
                        // The integer is cast to CommandMode without a range check.
                        CommandMode = (CommandMode)commandMode;
                        return 0;
                    }
                    else
                        return 1;
                }
                else
                {
                    // Three lines: the first line is ignored and lines two and three are read as
                    // in the two-line format.
                    if (strText.Length == 3)
                    {
                        string _customercode = IXSATORSecurity.Decrypt(strText[1], "CONFIG_KEY_PLACEHOLDER", true);
                        string str = IXSATORSecurity.Decrypt(strText[2], "CONFIG_KEY_PLACEHOLDER", true);
                        if (int.TryParse(_customercode, out centerId) && int.TryParse(str, out commandMode))
                        {
                            CenterId = centerId;
                            CommandMode = (CommandMode)commandMode;
                            // After a successful read, the file is rewritten in the two-line
                            // format with the same encrypted values, so the next load takes the
                            // two-line path.
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(strText[1]);
                            sb.AppendLine(strText[2]);
                            StreamWriter w = new StreamWriter(Path);
                            w.WriteLine(sb.ToString());
                            w.Close();
                            w.Dispose();
                            return 0;
                        }
                    }
                    // Any other line count, or values that do not parse, returns 1. The defaults
                    // stay in place, but a value that parsed before the failure may already be
                    // set.
                    return 1;
                }
            }
            else
                return 0;
        }
        /// <summary>
        /// Always the local clock at the moment of reading, so two reads may differ.
        /// </summary>
        public static DateTime WorkingDate
        {
            get
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Thực hiện lấy hoặc gán đường dẫn đến Command
        /// </summary>
        public static string AttachHTMLPath { get; set; }
        #region
        /// <summary>
        /// Cấu hình cho thẻ khách hàng
        /// </summary>
        public static string CustomerCode = "";
        /// <summary>
        /// Chuỗi kết nối
        /// </summary>
        public static string ConnectionString = "";
        public static string ForeignAdressSecond = "";
        public static CommandMode CommandMode = CommandMode.Navigator;

        /// <summary>
        /// Thời gian cho phép sửa đơn hàng theo ngày
        /// </summary>
        public static int TimeoutForEditBill = 1;
        /// <summary>
        /// Kiểu Font
        /// </summary>
        public static System.Drawing.Font Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Kiểu Font chữ Bold
        /// </summary>
        public static System.Drawing.Font BoldFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Màu chữ
        /// </summary>
        public static System.Drawing.Color ForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// Màu nền
        /// </summary>
        public static System.Drawing.Color BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
        /// <summary>
        /// Hiển thị của menu
        /// </summary>
        public static System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;

        public static string ProductName = "";
        public static string ProductVersion = "";
        /// <summary>
        /// Cấu hình thời gian tự động Refresh
        /// </summary>
        public static int RefreshTime = 5 * 60000;
        /// <summary>
        /// Có kích hoạt kiểm tra mã bảo mật hay không
        /// </summary>
        public static bool IsRequyestMAC = true;
        /// <summary>
        /// Danh sách Center được phép nhập
        /// </summary>
        public static List<int> AllowCenterList = new List<int>();
        /// <summary>
        /// Có đóng FrmMain hay không
        /// </summary>
        public static bool IsForceClose = false;
        /// <summary>
        /// Ca hiện tại
        /// </summary>
        public static short? ShiftId = null;
        public static string ShiftName = null;

        /// <summary>
        /// Danh sách menu được truy cập nhiều nhất
        /// </summary>
        public static List<CommandInfo> MostVisited = new List<CommandInfo>();
        /// <summary>
        /// Danh sách menu được truy cập gần đây nhất
        /// </summary>
        public static List<CommandInfo> LastVisited = new List<CommandInfo>();
        #endregion
    }
}
