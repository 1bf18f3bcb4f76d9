using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Shared
{
    public static class AccSecurity
    {
        public const bool DieuChinhDinhKhoan = false;
        /// <summary>
        /// Each of these settings is read once, when the class is first used; later configuration
        /// changes are not picked up by these fields.
        /// </summary>
        public static bool IS_STOCK_DEBT_IN_INDEX = ConfigurationManager.GetValue<bool>("System", "Quản lý tồn kho, công nợ ở danh mục", false, ConfigurationScope.UserCenter);

        public static bool IsSO = ConfigurationManager.GetValue<bool>("Kế toán", "Quản lý SO", true, ConfigurationScope.Center, ObdaVel.Infrastructure.Library.SystemConfig.CenterId);

        public static bool IsIMEI = ConfigurationManager.GetValue<bool>("Kế toán", "Quản lý IMEI", false, ConfigurationScope.Center, ObdaVel.Infrastructure.Library.SystemConfig.CenterId);
        public static bool IsShowClause = ConfigurationManager.GetValue<bool>("Kế toán", "Hiển thị định khoản", true, ConfigurationScope.UserCenter);
        /// <summary>
        /// The setting is cast to byte, so it must stay within 0 to 255.
        /// </summary>
        public static byte VATDefault = (byte)ConfigurationManager.GetValue<int>("Kế toán", "VAT mặc định", 10, ConfigurationScope.Center, SystemConfig.CenterId, SystemConfig.UserLoginId);
        public static int MAXDAY_UPDATE = ConfigurationManager.GetValue<int>("Kế toán", "Thời hạn khóa sổ", 30, ConfigurationScope.Center, SystemConfig.CenterId, SystemConfig.UserLoginId);
        public static bool IsPaymentCash = ConfigurationManager.GetValue<bool>("Kế toán", "Thanh toán bằng tiền mặt", false, ConfigurationScope.UserCenter);
        public static string TenCuaKhau = ConfigurationManager.GetValue<string>("Kế toán", "Tên cửa khẩu", "Tan Cang", ConfigurationScope.UserCenter);

        //RF963: Nhân viên công nợ khi thu tiền thì đấu vào tài khoản của đối tượng này giống nguyên tắc đấu tk vào Kênh bán hàng
        public static string DebEmployee = ConfigurationManager.GetValue<string>("Kế toán", "Nhân viên công nợ", "", ConfigurationScope.Center, SystemConfig.CenterId);
        //RE800: Tỉ suất khoản vay VAT mặc định là 20%, tỉ suất này thiết lập theo từng Trung tâm
        public static decimal LoadRate = ConfigurationManager.GetValue<decimal>("Kế toán", "Tỉ suất vay", 20, ConfigurationScope.Center, SystemConfig.CenterId);
        public static string KhachLe = ConfigurationManager.GetValue<string>("Kế toán", "Khách lẻ", "KL", ConfigurationScope.UserCenter);

        public static string SeriNo = ConfigurationManager.GetValue<string>("Kế toán", "Số Seri", "", ConfigurationScope.Center, SystemConfig.CenterId);
        public static string ReportTaxCode = ConfigurationManager.GetValue<string>("Kế toán", "Mẫu hóa đơn", "", ConfigurationScope.Center, SystemConfig.CenterId);
        public static string KeToanTruong = ConfigurationManager.GetValue<string>("Kế toán", "Kế toán toán trưởng ký tên", "", ConfigurationScope.Center, SystemConfig.CenterId);
        public static string GiamDoc = ConfigurationManager.GetValue<string>("Kế toán", "Giám đốc ký tên", "", ConfigurationScope.Center, SystemConfig.CenterId);
        public static bool IsShowBoard = true;

        //Danh sách khóa sổ cho từng năm.
        private static List<TermLockInfo> TermList = new List<TermLockInfo>();



        //RE81
        public static bool CheckCreatedBy(int CreatedById)
        {
            return (CreatedById == SystemConfig.UserLoginId);
        }

        public static bool CheckDate(DateTime CreatedDate)
        {
            // Editable only when the year is not locked and the edit timeout has not passed.
            return (!IsLockBill(CreatedDate) && (!IsTimeout(CreatedDate)));
        }

        public static bool IsTimeout(DateTime CreatedDate)
        {
            // Compares elapsed time in fractional days, not calendar days: a bill created 2.5 days
            // ago with a timeout of 2 is timed out, and a future date never is.
            return (new TimeSpan(DateTime.Now.Ticks).TotalDays - new TimeSpan(CreatedDate.Ticks).TotalDays > SystemConfig.TimeoutForEditBill);
        }

        #region Nguyên tắc 2 điều kiện kiểm tra
        /// <summary>
        /// Decided by the book lock alone; the creator and the timeout are not checked.
        /// </summary>
        public static bool CanDelete(int CreatedBy, DateTime CreatedDate)
        {
            return !IsLockBill(CreatedDate);
        }

        public static bool CanEdit(int CreatedBy, DateTime CreatedDate)
        {
            return !IsLockBill(CreatedDate);
        }
        #endregion

        public static bool? [] GetArrayIsLock(int year)
        {
            var termLockInfo = TermList.FirstOrDefault(c => c.Year == year);

            // Null is returned when no term for that year is loaded.
            if (termLockInfo != null)
            {
                return termLockInfo.GetIsLocks();
            }

            return null;
        }

        /// <summary>
        /// Kiểm tra việc khóa sổ có sự thay đổi về thời gian hay trung tâm chức năng
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static bool IsChangeLockList(Binary timestamp)
        {
            // False as soon as any loaded term has the same timestamp; an empty list always
            // reports a change.
            foreach (var termLockInfo in TermList)
                if (termLockInfo.Timestamp.Equals(timestamp)) return false;

            return true;
        }

        /// <summary>
        /// Nếu thay đổi phải load lại khóa sổ kế toán trưởng, khóa sổ thu chi
        /// </summary>
        /// <param name="termList"></param>
        /// <param name="lockList"></param>
        public static void SetupTermList(List<ERP_AccountTerm> termList, List<Acc_LockBill> lockList)
        {
            // Rebuilds from scratch. Lookups match by year only, so when terms of several centers
            // share a year, the first one loaded is used.
            TermList.Clear();
            foreach (ERP_AccountTerm item in termList)
            {
                var termLockInfo = new TermLockInfo(item);
                // Each term gets only the locks of its own center and of the year its BeginDate
                // falls in.
                termLockInfo.SetupLockList(lockList.Where(c => c.CenterId == item.CenterId && c.Year == item.BeginDate.Year).ToList());
                TermList.Add(termLockInfo);
            }
        }


        #region Quan ly khoa so
        public static short GetTermId(ERPSystemDataContext data, DateTime CreatedDate)
        {
            // A term is found by the year of its BeginDate; 0 is returned when this center has
            // none for that year.
            var AccountTerm = SharedData.AccountTermFullList(data).FirstOrDefault(c => c.CenterId == SystemConfig.CenterId && c.BeginDate.Year == CreatedDate.Year);

            if (AccountTerm != null)
            {
                return AccountTerm.Id;
            }
            return 0;
        }

        public static short GetTermId(DateTime CreateDate)
        {
            return GetTermId(null, CreateDate);
        }

        public static short GetTermId(DateTime CreatedDate, int CenterId)
        {
            // Same lookup for a given center, passing no data context to the shared list.
            var AccountTerm = SharedData.AccountTermFullList(null).FirstOrDefault(c => c.CenterId == CenterId && c.BeginDate.Year == CreatedDate.Year);
            if (AccountTerm != null)
            {
                return AccountTerm.Id;
            }
            return 0;
        }

        public static short GetTermId(ERPSystemDataContext data, DateTime CreatedDate, int CenterId)
        {
            var AccountTerm = SharedData.AccountTermFullList(data).FirstOrDefault(c => c.CenterId == CenterId && c.BeginDate.Year == CreatedDate.Year);
            if (AccountTerm != null)
            {
                return AccountTerm.Id;
            }
            return 0;
        }

        /// <summary>
        /// Khóa sổ tổng hợp
        /// Kiểm tra xem khóa sổ kế toán trưởng và khóa sổ thu chi
        /// </summary>
        /// <param name="CreatedDate"></param>
        /// <returns></returns>
        public static bool IsLockBill(DateTime? CreatedDate)
        {
            // Fails closed: a missing date, or a year with no loaded term, counts as locked.
            if (CreatedDate == null) return true;

            var termLockInfo = TermList.FirstOrDefault(c => c.Year == CreatedDate.Value.Year);

            if (termLockInfo != null)
            {
                var isLockDay = termLockInfo.IsLockDay(CreatedDate.Value);
                // Only an explicit true from IsLockDay locks; null means the day is open.
                return isLockDay.GetValueOrDefault() && isLockDay != null;
            }

            return true;
        }

        
        /// <summary>
        /// Khóa sổ thu chi
        /// Trước đây dùng lockCash, nhưng không tiến hành
        /// Dự kiến không xài khóa sổ thu chi riêng
        /// nên dùng IsLockBill thay cho IsLockCashBill
        /// </summary>
        /// <param name="CreatedDate"></param>
        /// <returns></returns>
        public static bool IsLockCashBill(DateTime? CreatedDate)
        {
            return IsLockBill(CreatedDate);
        }
        #endregion
    }
}
