/*
 * Handles the voucher screen's toolbar commands: printing, cancel, save, edit, new, grid key
 * handling, load-time setup and line amount recalculation. Save runs a chain of checks on the
 * header controls and the bound line list `bdlStoreDetail`, fills an `Acc_General` and an
 * `Acc_StoreBill` from the controls, and passes them to `_presenter.Insert` or `_presenter.Update`
 * depending on `State`. Edit reuses the `generalOld`, `storeBillOld` and `storeBillDetailsOld`
 * records, which must be loaded before saving in the `Edit` state. Each CancelEventArgs handler
 * sets `e.Cancel` and returns early when a check fails, so nothing reaches the presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Shared;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Accounting.Client.Entities;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Windows;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        #region Emit Viewer
        private void Print_ZallaDex()
        {
            // A voucher still in `AddNew` has no saved `IdCurrent` to print from, so printing is
            // refused until it is saved.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            var _report = new Viewer<View_ShowReport>();
            // Only the current voucher's id is sent, and only the first report in the returned
            // list is shown.
            var list = SmartPrint.PrintExport_ZallaDex(new List<int> { IdCurrent }, IsAdmin, false);
            var report = list.FirstOrDefault();
            _report.Instance.ReportSouce = report;
            _report.IsMaximum = true;
            _report.Show("In báo cáo");
            // Once `Show` returns, the report document handed to the viewer is closed and
            // disposed; an empty list gives a null report and skips this.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        private void btn_PhieuThu_Click(object sender, EventArgs e)
        {
            // Same flow as `Print_ZallaDex`, but the report comes from the receipt export call.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            var _report = new Viewer<View_ShowReport>();
            var list = SmartPrint.PrintExport_TheCao_ZallaDex_PhieuThu(new List<int> { IdCurrent }, IsAdmin, false);
            var report = list.FirstOrDefault();
            _report.Instance.ReportSouce = report;
            _report.IsMaximum = true;
            _report.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        private void Print_TheCao_ZallaDex()
        {
            // Same flow as `Print_ZallaDex`, with the report built by
            // `PrintExport_TheCao_ZallaDex`.
            if (State == BillState.AddNew)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            var _report = new Viewer<View_ShowReport>();
            var list = SmartPrint.PrintExport_TheCao_ZallaDex(new List<int> { IdCurrent }, IsAdmin, false);
            var report = list.FirstOrDefault();
            _report.Instance.ReportSouce = report;
            _report.IsMaximum = true;
            _report.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }
        #endregion Emit Viewer
        /// <summary>
        /// Cancel behaves differently by state: an unsaved new voucher is discarded, while a loaded
        /// voucher is reloaded from its stored data.
        /// </summary>
        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (State == BillState.AddNew)
            {
                // Going back to `Waiting` and dropping `StoreBillFromInside` means the next new
                // voucher does not inherit the discarded source bill.
                State = BillState.Waiting;
                ClearControl();
                StoreBillFromInside = null;
                LockControl(true);
            }
            else if (State == BillState.Edit || State == BillState.DuyetPhieu || State == BillState.View)
                _presenter.GetDataById(IdCurrent)
                  .RunWithFinaly(() =>
                  {
                      // Controls are locked in the callback chained after `GetDataById`, so
                      // reloaded values are not left editable.
                      LockControl(true);

                  });
        }
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks run in a fixed order; the first failure sets `e.Cancel`, moves focus to the
            // offending control where one exists, and stops, so later checks are not reached.
            Acc_General general = new Acc_General();
            // Here answering No cancels the save and Yes carries on, so a line with no product
            // chosen is saved only when the user confirms the question.
            if (bdlStoreDetail.Any(c => c.ProductId <= 0))
            {
                if (!MessageHelper.ShowQuestion("Chưa chọn vật tư.\nNếu muốn sửa lại phiếu này, bạn có thể vào mục Sửa sổ.\nBạn có muốn tiếp tục lưu không?"))
                {
                    e.Cancel = true;
                    return;
                }
            }
            Acc_StoreBill storeBill = new Acc_StoreBill();
            DateTime CreateDate = dtpCreateDate.Value;
            // `CheckDate` failing shows message "0007"; the future-date and locked-period checks
            // below are separate and run only if this one passes.
            if (!AccSecurity.CheckDate(dtpCreateDate.Value))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                e.Cancel = true;
                return;
            }
            // A store is required only when at least one line is a stock item; index 0 of the
            // combo counts as no store chosen, so `<= 0` rejects it.
            if (bdlStoreDetail.Any(c => c.IsStock) && cboOutputStoreId.SelectedIndex <= 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblInputStoreId.Text);
                cboOutputStoreId.Focus();
                e.Cancel = true;
                return;
            }
            if (cboContactId.ContactId == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblContactId.Text);
                cboContactId.Focus();
                e.Cancel = true;
                return;
            }
            // For these three combos, index -1 means nothing is selected; index 0 is a valid
            // choice here, unlike the store combo.
            if (cboMethodId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblMethodId.Text);
                cboMethodId.Focus();
                e.Cancel = true;
                return;
            }
            if (cboVAT.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblVAT.Text);
                cboVAT.Focus();
                e.Cancel = true;
                return;
            }
            if (cboPayment.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblPayment.Text);
                cboPayment.Focus();
                e.Cancel = true;
                return;
            }
            if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                e.Cancel = true;
                return;
            }

            // Only the date part is compared, so any time on today's date passes, while tomorrow
            // is rejected.
            if (dtpCreateDate.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowMessage("Ngày Ghi số nên nhỏ hơn hoặc bằng ngày hiện tại.");
                e.Cancel = true;
                return;
            }

            if (AccSecurity.IsLockBill(dtpCreateDate.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                e.Cancel = true;
                return;
            }

            // The limit is checked on the sum of all line `Amount` values, not on each line
            // separately.
            if (!BigValue.AllowMoney(bdlStoreDetail.Sum(c => c.Amount)))
            {
                MessageHelper.ShowMessage("Số tiền vượt quá giới hạn cho phép.");
                e.Cancel = true;
                return;
            }
            // Negative values are rejected only on lines with `Quantity > 0`; a line with quantity
            // 0 and amount -5 passes this check.
            if (bdlStoreDetail.Any(c => c.Quantity > 0
                        && (c.ForeignPrice < 0
                        || c.Amount < 0
                        || c.ForeignDiscountAmount < 0
                        || c.ForeignUnpaidAmount < 0
                        || c.ForeignFeeAmount < 0)))
            {
                MessageHelper.ShowMessage("Số tiền hoặc số lượng bị âm.");
                e.Cancel = true;
                return;
            }
            // Null discount or unpaid amounts count as 0. Example: product amount 100, discount
            // 60, unpaid 50 gives 110 > 100, so the save is refused.
            if (bdlStoreDetail.Any(c => c.ForeignProductAmount < (c.ForeignDiscountAmount ?? 0) + (c.ForeignUnpaidAmount ?? 0)))
            {
                MessageHelper.ShowMessage("Số tiền giảm giá lớn hơn tiền hàng.");
                e.Cancel = true;
                return;
            }
            general.CreateDate = dtpCreateDate.Value;
            // The term is derived from the voucher date, so a date change can move the voucher
            // into another term.
            general.TermId = AccSecurity.GetTermId(null, general.CreateDate);
            // `BranchId` is taken from the store only when the selected item is an `ERP_Store`;
            // otherwise it keeps whatever `new Acc_General()` set, and the permission check runs
            // on that value.
            if (cboOutputStoreId.SelectedItem is ERP_Store)
                general.BranchId = (cboOutputStoreId.SelectedItem as ERP_Store).BranchId;
            if (!CenterHelper.CanUpdate(general.BranchId))
            {
                MessageHelper.ShowMessage("Không đủ quyền lưu dữ liệu vào cửa hàng này.");
                e.Cancel = true;
                return;
            }
            general.BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Export;
            general.CreatedById = SystemConfig.UserLoginId;
            general.Description = txtDescription.Text;
            general.InternalNote = txtInternalNote.Text;
            general.CurrencyId = foreignCurrency1.CurrencyId;
            general.ForeignRate = foreignCurrency1.ForeignRate;
            int DeId = 0;
            general.DepartmentId = null;
            // The department is set only when `nameCodeEdit1.ContactId` parses as an int;
            // otherwise it stays null.
            if (int.TryParse(nameCodeEdit1.ContactId, out DeId))
                general.DepartmentId = DeId;
            storeBill.MethodId = (byte)cboMethodId.SelectedValue;
            // Cash payment is tied to the second entry of the payment combo (index 1); every other
            // index means not cash.
            storeBill.PayByCash = cboPayment.SelectedIndex == 1;
            storeBill.SaleEmployeeId = cboSaleEmployeeId.EditValue as int?;
            storeBill.BillNo = txtBillNo.Text;
            storeBill.SerriNo = txtSeriNo.Text;
            storeBill.ReportTaxCode = txtReportTaxCode.Text;
            storeBill.BillDate = dtpBillDate.Value;
            storeBill.ContactId = cboContactId.ContactId;

            storeBill.ContactName = txtContactName.Text;

            storeBill.CustomerName = txtCustomerName.Text;
            storeBill.ContactAddress = txtContactAddress.Text;
            storeBill.ContactTaxCode = txtContactTaxCode.Text;
            storeBill.DeliveryAddress = txtDeliveryAddress.Text;
            storeBill.ContactBankAcountCode = txtContactBankAcountCode.Text;
            storeBill.PaymentType = txtPaymentType.Text;
            storeBill.ForeignUnpaidAmount = num_Unpaid.Value;
            // The local unpaid amount is the foreign amount times the rate. For example, 10 at
            // rate 23000 gives 230000.
            storeBill.UnpaidAmount = num_Unpaid.Value * foreignCurrency1.ForeignRate;

            byte intVAT = 0;
            // VAT is read from the combo's text: "10" gives 10, and text that is not a number from
            // 0 to 255 stores null rather than 0.
            if (byte.TryParse(cboVAT.Text, out intVAT))
                storeBill.VAT = intVAT;
            else
                storeBill.VAT = null;

            // Header totals are the plain sums of the line fields, so lines must already be
            // recalculated (see `UpdateAmount`) before saving.
            storeBill.TotalAmount = bdlStoreDetail.Sum(c => c.Amount);
            storeBill.ForeignTotalAmount = bdlStoreDetail.Sum(c => c.ForeignAmount);
            storeBill.TotalVATAmount = bdlStoreDetail.Sum(c => c.VATAmount);
            storeBill.TotalForeignVATAmount = bdlStoreDetail.Sum(c => c.ForeignVATAmount);
            foreach (var item in bdlStoreDetail)
            {
                // A chosen store overwrites `OutputStoreId` on every line; with no store chosen,
                // each line keeps its own value.
                if (cboOutputStoreId.SelectedIndex > 0)
                {
                    item.OutputStoreId = (short)cboOutputStoreId.SelectedValue;
                }
            }
            #region Viết sự kiện thực hiện lưu
            if (State == BillState.Edit)
            {
                // The new records take the id, `FireCompleted` flag and `LockById` from the loaded
                // old records, so these fields cannot be changed from this screen.
                general.Id = IdCurrent;
                storeBill.Id = IdCurrent;
                storeBill.FireCompleted = storeBillOld.FireCompleted;
                general.LockById = generalOld.LockById;
                // When the date part is unchanged, the old `CreateDate` is kept, so the stored
                // time of day is not replaced by the picker's time.
                if (generalOld.CreateDate.Date != dtpCreateDate.Value.Date)
                {
                    general.CreateDate = dtpCreateDate.Value;
                }
                else
                {
                    general.CreateDate = generalOld.CreateDate;
                }
                // Every edit needs a reason: an empty or whitespace reason from the dialog cancels
                // the save silently, and the reason is passed to `Update`.
                Viewer<View_ReasonUpdate> _View = new Viewer<View_ReasonUpdate>();
                _View.Show("Lý do");
                string Reason = _View.Instance.Reason;
                if (string.IsNullOrWhiteSpace(Reason))
                {
                    e.Cancel = true;
                    return;
                }
                // With `NotAllowBillNoEmpty` set, a blank or duplicate bill number blocks the
                // save; without it, a duplicate only asks for confirmation and a blank number is
                // still checked as a possible duplicate.
                if (SharedData.NotAllowBillNoEmpty)
                {
                    if (string.IsNullOrEmpty(storeBill.BillNo))
                    {
                        MessageHelper.ShowMessage("Bạn chưa nhập số hóa đơn");
                        e.Cancel = true;
                        return;
                    }
                    // The duplicate check is passed the old voucher's id and type, so the
                    // voucher's own current bill number is not reported against itself.
                    string Mess = AccountUtility.IsDuplicateBillNo_Export(ERPSystemHelper.CreateInstance(), generalOld.Id, generalOld.BillTypeId, storeBill.BillNo);
                    if (!string.IsNullOrEmpty(Mess))
                    {
                        MessageHelper.ShowMessage("Số hóa đơn đã tồn tại.");
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    string Mess = AccountUtility.IsDuplicateBillNo_Export(ERPSystemHelper.CreateInstance(), generalOld.Id, generalOld.BillTypeId, storeBill.BillNo);
                    if (!string.IsNullOrEmpty(Mess))
                    {
                        if (!MessageHelper.ShowQuestion("Số hóa đơn đã tồn tại.\n Bạn có muốn lưu không?"))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // `Update` receives both old and new header, voucher and line data, along with the
                // account panel's rows.
                _presenter.Update(generalOld, general, storeBillOld, storeBill, accountPanel1.GetDataSource(), storeBillDetailsOld, bdlStoreDetail.ToList(), Reason, StoreBillFromInside);
            }
            else if (State == BillState.AddNew)
            {
                // Same bill number rules as the edit branch, but the check is given the new
                // `general.Id` and `BillTypeId`, and a duplicate is reported as an error.
                if (SharedData.NotAllowBillNoEmpty)
                {
                    if (string.IsNullOrEmpty(storeBill.BillNo))
                    {
                        MessageHelper.ShowMessage("Bạn chưa nhập số hóa đơn");
                        e.Cancel = true;
                        return;
                    }
                    string Mess = AccountUtility.IsDuplicateBillNo_Export(ERPSystemHelper.CreateInstance(), general.Id, general.BillTypeId, storeBill.BillNo);
                    if (!string.IsNullOrEmpty(Mess))
                    {
                        MessageHelper.ShowError("Số hóa đơn đã tồn tại.");
                        e.Cancel = true;
                        return;
                    }
                    // `OrderId` and `StoreBillFromInside` are passed so the insert can be tied to
                    // a source order or bill.
                    _presenter.Insert(general, storeBill, bdlStoreDetail.ToList(), OrderId, StoreBillFromInside, accountPanel1.GetDataSource());
                }
                else
                {
                    string Mess = AccountUtility.IsDuplicateBillNo_Export(ERPSystemHelper.CreateInstance(), general.Id, general.BillTypeId, storeBill.BillNo);
                    if (!string.IsNullOrEmpty(Mess))
                    {
                        if (!MessageHelper.ShowQuestion("Số hóa đơn đã tồn tại.\n Bạn có muốn lưu không?"))
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    _presenter.Insert(general, storeBill, bdlStoreDetail.ToList(), OrderId, StoreBillFromInside, accountPanel1.GetDataSource());
                }
            }
            #endregion Viết sự kiện thực hiện lưu
        }
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // `IdCurrent` of 0 means no voucher is loaded, so there is nothing to edit.
            if (IdCurrent == 0)
            {
                MessageHelper.ShowMessage("Chưa có phiếu để sửa");
                e.Cancel = true;
                return;
            }
            // The state is set and the controls are cleared and unlocked before `GetDataById`, so
            // the reloaded data fills an editable form.
            State = BillState.Edit;
            ClearControl();
            StoreBillFromInside = null;
            LockControl(false);
            _presenter.GetDataById(IdCurrent)
                .RunWithFinaly(() =>
                {
                   
                });
        }
        private void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The backing field is reset directly, so the new voucher has no current id until it
            // is saved.
            idCurrent = 0;
            State = BillState.AddNew;
            ClearControl();
            StoreBillFromInside = null;
            LockControl(false);
            DataDefault();
            cboContactId.Focus();
            // Series and tax report codes come from `AccSecurity` defaults, and the next bill
            // number is requested from the presenter.
            txtSeriNo.Text = AccSecurity.SeriNo;
            txtReportTaxCode.Text = AccSecurity.ReportTaxCode;
            _presenter.GetNextBillNo();
        }
        private void tqcGridViewProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys have effect only while the voucher is editable (`Edit` or `AddNew`).
            if (State != BillState.Edit && State != BillState.AddNew) return;
            if (e.KeyCode == Keys.F2 && AccSecurity.IsSO)
            {
                var _View = new Viewer<View_SearchServiceSO>();
                // For an existing voucher, the service search is limited to its stored branch; a
                // new voucher leaves `BranchId` unset.
                if (State != BillState.AddNew)
                    _View.Instance.BranchId = generalOld.BranchId;
                _View.Instance.ContactId = cboContactId.ContactId;
                _View.Show("Danh sách Dịch vụ");
                if (_View.Instance.Service != null)
                {
                    var item = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                    // With no focused row, a new detail line is added to hold the chosen service.
                    if (item == null)
                    {
                        item = new StoreBillDetailInfo();
                        bdlStoreDetail.Add(item);
                    }
                    item.CareServiceId = _View.Instance.Service.Id;
                    item.CareServiceCode = _View.Instance.Service.AutoCode;
                    int moveIndex = bdlStoreDetail.IndexOf(item);
                    // Moves focus by the gap between the line's list index and the focused row
                    // handle. For example, index 3 with row 1 focused moves by 2.
                    tqcGridViewProduct.MoveBy(moveIndex - tqcGridViewProduct.FocusedRowHandle);
                    bdlStoreDetail.ResetBindings();
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {

                var item = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                if (item != null)
                {
                    // Deleting is blocked when the loaded voucher is marked `FireCompleted` or the
                    // line has IMEIs recorded (`FiredImei > 0`), and otherwise needs the user to
                    // confirm.
                    if (storeBillOld != null && storeBillOld.FireCompleted == true)
                    {
                        MessageHelper.ShowStop("Phiếu này đã bị khóa.\nBạn không thể xóa vật tư được.\nVui lòng liên hệ bộ phận kho.");
                        return;
                    }
                    if (item.FiredImei > 0)
                    {
                        MessageHelper.ShowStop("Vật tư " + item.ProductCode + " đã được bắn IMEI\nBạn không thể xóa vật tư này.\nVui lòng liên hệ bộ phận kho.");
                        return;
                    }
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                    {
                        bdlStoreDetail.Remove(item);
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before `base.OnLoad` runs and before any
            // control data is set up.
            _presenter.OnViewReady();

            base.OnLoad(e);
            lblDepartment.Text = "Phòng ban";
            // The unpaid-with-VAT column is shown only if `num_Unpaid` is already above 0 at load;
            // this line does not update it later.
            colForeignUnpaidAmountWithVAT.Visible = num_Unpaid.Value > 0;
            AutoTabIndex.Register(this);
            // `InitData`, `DataDefault` and `SetData` run in this order, so the defaults are
            // applied before `SetData`.
            InitData();
            DataDefault();
            SetData();

            // `isLoad` is set before the VAT checkbox handler is called directly with null
            // arguments, so that handler runs with the flag already true.
            isLoad = true;
            chkIsVAT_CheckStateChanged(null, null);
            accountPanel1.IsEditable = AccSecurity.IsShowClause;
            // A source bill given before load is copied into the form only after the controls are
            // set up.
            if (StoreBillFromInside != null)
                OnFillDataFromInsideBill(StoreBillFromInside);
        }
        private void UpdateAmount(bool CalfromVATAmount, bool IsAfterTax)
        {
            // Every line is recalculated before bindings are reset once, so the grid refreshes a
            // single time; `UpdateDK` then runs on the updated lines.
            foreach (var dataRow in this.bdlStoreDetail)
            {
                UpdateAmountItem(dataRow, CalfromVATAmount, IsAfterTax);
            }
            this.bdlStoreDetail.ResetBindings();
            UpdateDK();
        }
        private void UpdateAmountItem(StoreBillDetailInfo item, bool CalfromVATAmount, bool isAfterTax)
        {
            // A VAT text that fails to parse leaves `VAT` at 0 ("10" gives 10, "abc" gives 0),
            // unlike save, which stores null in that case.
            byte VAT = 0;
            byte.TryParse(this.cboVAT.Text, out VAT);
            decimal foreignRate = this.foreignCurrency1.ForeignRate;
            item.VAT = VAT;

            // The line does its own arithmetic from VAT, rate and the two flags; this method only
            // supplies the screen's current VAT and rate.
            item.UpdateAmountItem(VAT, foreignRate, CalfromVATAmount, isAfterTax);
        }


    }
}
