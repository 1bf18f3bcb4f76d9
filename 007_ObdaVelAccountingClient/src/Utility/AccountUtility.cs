using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Các thao tác chung trên chứng từ: xóa chứng từ (kèm đảo sổ cái, tồn kho, công nợ, lô hàng),
    /// kiểm tra trùng số hóa đơn, danh sách trung tâm và đếm ngày làm việc.
    /// </summary>
    public static partial class AccountUtility
    {
        #region Chứng từ

        /// <summary>
        /// Xóa chứng từ: đánh dấu đã xóa (ReplaceById = 0, mã thêm tiền tố "n#"), ghi lý do vào
        /// Acc_GeneralLog rồi đảo lô hàng, sổ cái, tồn kho và công nợ của chứng từ. Timestamp phải
        /// là bản đã nạp, nếu không chứng từ đã bị người khác sửa.
        /// </summary>
        public static void DeleteBill(int generalId, int billTypeId, Binary timestamp, string reason)
        {
            using (var scope = new TransactionScope())
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    DataLoadOptions loadOption = new DataLoadOptions();
                    loadOption.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    data.LoadOptions = loadOption;
                    Acc_General general = data.Acc_Generals.FirstOrDefault(c => c.Id == generalId);
                    if (general == null)
                        throw new Exception("Phiếu này không tồn tại.");
                    if (general.Timestamp != timestamp)
                        throw new Exception("Dữ liệu đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                    if (general.ReplaceById.HasValue)
                        throw new Exception("Phiếu này đã bị xóa.");
                    if (general.LockById.HasValue)
                        throw new Exception("Phiếu này đã bị khóa.");
                    // Phiếu kho dùng chung Id với chứng từ.
                    Acc_StoreBill storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Id == generalId);
                    if (storeBill != null && (storeBill.FireCompleted.GetValueOrDefault() || storeBill.Acc_StoreBillDetails.Any(c => c.FiredImei.HasValue && c.FiredImei.Value > 0)))
                        throw new Exception("Không thể xóa phiếu này.\nPhiếu này đã bị khóa hoặc đã được bắn Imei.\nVui lòng liên hệ kho.");

                    general.AutoCode = string.Format("{0}#{1}", general.ChangedCount.GetValueOrDefault(1), general.AutoCode);
                    general.ReplaceById = 0; //Xóa
                    Acc_GeneralLog log = new Acc_GeneralLog();
                    log.Id = generalId;
                    log.ReplaceBy = SystemConfig.UserLoginId;
                    log.ReplaceDate = DateTime.Now;
                    log.Reasion = reason;
                    data.Acc_GeneralLogs.InsertOnSubmit(log);
                    data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                    var batchList = new List<object>();
                    if (storeBill != null)
                    {
                        if (billTypeId != BillTypeConst.Store_Import)
                            BatchHelper.Delete_Export(data, storeBill.Id, ref batchList);
                        if (billTypeId == BillTypeConst.Store_Transfer)
                            BatchHelper.Delete_Import(data, storeBill.Id, ref batchList);
                        else if (billTypeId == BillTypeConst.Store_Import)
                        {
                            if (data.Store_ImportExportMethods.First(c => c.Id == storeBill.MethodId).CreateBatch.GetValueOrDefault())
                                BatchHelper.Delete_Import(data, storeBill.Id, ref batchList);
                            else
                                BatchHelper.Delete_ImportReturn(data, storeBill.Id, ref batchList);
                        }
                    }
                    LedgerHelper.RemoveLedgerBody(data, general, general.Acc_GeneralDetails.ToList(), ref batchList);
                    if (storeBill != null)
                        InventoryHelper.DecreaseInventory(data, general, storeBill, storeBill.Acc_StoreBillDetails.ToList(), (byte)billTypeId, ref batchList);
                    DebtManager.Remove(data, general, ref batchList);
                    data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// Số hóa đơn của phiếu xuất đã dùng ở một phiếu khác cùng loại chưa xóa: trả về số đó, hoặc
        /// chuỗi rỗng khi không trùng.
        /// </summary>
        public static string IsDuplicateBillNo_Export(ERPSystemDataContext data, int generalId, byte billTypeId, string billNo)
        {
            if (string.IsNullOrWhiteSpace(billNo)) return string.Empty;
            bool used = data.Acc_StoreBills.Any(c => c.BillNo == billNo && c.Id != generalId
                && c.Acc_General.BillTypeId == billTypeId && !c.Acc_General.ReplaceById.HasValue);
            return used ? billNo : string.Empty;
        }

        /// <summary>
        /// Số hóa đơn của một dòng phiếu thu/chi đã dùng cho cùng đối tượng ở phiếu khác cùng loại.
        /// </summary>
        public static string IsDuplicateBillNo_Payment(ERPSystemDataContext data, int generalId, byte billTypeId, string billNo, int? contactId)
        {
            if (string.IsNullOrWhiteSpace(billNo)) return string.Empty;
            bool used = data.Acc_CashBillDetails.Any(c => c.BillNo == billNo && c.ContactId == contactId && c.CashBillId != generalId
                && c.Acc_CashBill.Acc_General.BillTypeId == billTypeId && !c.Acc_CashBill.Acc_General.ReplaceById.HasValue);
            return used ? billNo : string.Empty;
        }

        /// <summary>
        /// Số hóa đơn của một dòng định khoản đã dùng cho cùng đối tượng ở chứng từ khác cùng loại.
        /// </summary>
        public static string IsDuplicateBillNo_AccountBill(ERPSystemDataContext data, int generalId, int billTypeId, string billNo, int? contactId)
        {
            if (string.IsNullOrWhiteSpace(billNo)) return string.Empty;
            bool used = data.Acc_GeneralDetails.Any(c => c.BillNo == billNo && c.ContactId == contactId && c.GeneralId != generalId
                && c.Acc_General.BillTypeId == billTypeId && !c.Acc_General.ReplaceById.HasValue);
            return used ? billNo : string.Empty;
        }

        #endregion

        #region Danh mục, ngày

        /// <summary>
        /// Các trung tâm kế toán.
        /// </summary>
        public static List<ERP_Center> GetCenterList()
        {
            return SharedData.CenterList().Where(c => !c.Inactive).OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// Số ngày từ fromDate đến toDate (tính cả hai ngày), không kể ngày nghỉ dayOff trong tuần.
        /// </summary>
        public static int GetCountDay(DateTime fromDate, DateTime toDate, DayOfWeek dayOff)
        {
            int count = 0;
            for (DateTime d = fromDate.Date; d <= toDate.Date; d = d.AddDays(1))
                if (d.DayOfWeek != dayOff) count++;
            return count;
        }

        #endregion
    }
}
