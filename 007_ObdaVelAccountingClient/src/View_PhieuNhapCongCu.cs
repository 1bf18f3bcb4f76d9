/*
 * Lets a user build, edit, view and print an import bill of asset items (saved with IsImportBill
 * true and IsAsset false) in two linked grids: grdProductList holds the item lines and
 * grdDinhKhoan the debit/credit entries derived from them. Cell edits, currency-rate changes and
 * VAT, TNK or method changes recompute each line's amounts and the tax totals, and most of them
 * rebuild the entries through DinhKhoan and KhoiTaoTK. iState decides whether editing is allowed
 * and whether saving inserts or updates through the injected presenter, which must be set before
 * OnLoad runs. OnLoad fills the combo boxes, then either starts a blank bill with ThemMoi or asks
 * the presenter to show bill AssetBillId. Saving validates the form and hands header, lines,
 * entries and removed lines to the presenter, and ShowMessage takes the resulting code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Handlers share the bill's state through fields rather than parameters: listImportAssetDetail
    /// holds the item lines bound to grdProductList, listGeneralDetailInfo the editable entries
    /// bound to grdDinhKhoan, listGeneralDetailFinal the non-empty entries that are saved and
    /// printed, listDelete the stored lines to remove on update, and generalold with assetbillold
    /// the bill being shown or edited.
    /// </summary>
    [SmartPart, ToolboxItem(false)]
    public class View_PhieuNhapCongCu : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_PhieuNhapCongCu
    {
        /// <summary>
        /// The presenter is disposed only when managed resources are being released, before the
        /// component container and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Fields
        private View_PhieuNhapCongCuPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts as AddNew and is public so the creator can set Edit or View before the control
        /// loads. OnLoad reads it to pick ThemMoi or ShowInvoice, ShowObject uses it to lock or
        /// unlock the form, most recalculation methods return early when it is View, and a
        /// successful insert moves it to View.
        /// </summary>
        public Utility.BillState iState = ObdaVel.Accounting.Client.Utility.BillState.AddNew;
        #endregion Fields

        #region Constructors
        public View_PhieuNhapCongCu()
        {
            // Grid options are set after InitializeComponent because the grids only exist once it
            // has run. With AutoGenerateColumns off, only the columns built there appear, each
            // bound by its DataPropertyName to an AssetBillDetailInfo or Acc_GeneralDetailInfo
            // property.
            InitializeComponent();
            grdProductList.AllowDrop = false;
            grdProductList.AllowUserToOrderColumns = false;
            grdProductList.AutoGenerateColumns = false;
            grdProductList.MoveNextColumnWhenEnter = true;
            grdProductList.AllowAddNewRow = true;
            grdDinhKhoan.AutoGenerateColumns = false;
            grdDinhKhoan.MoveNextColumnWhenEnter = true;
            grdDinhKhoan.AllowAddNewRow = true;
            grdDinhKhoan.AllowDrop = false;
            grdDinhKhoan.AllowUserToOrderColumns = false;

            // These handlers also fire when code sets Text, SelectedIndex or SelectedValue on the
            // combos, as ThemMoi, ShowObject and the method handler do, so programmatic changes
            // recompute totals and entries just as user choices do.
            cboVAT.SelectedIndexChanged += new EventHandler(cboVAT_SelectedIndexChanged);
            cboTNK.SelectedIndexChanged += new EventHandler(cboTNK_SelectedIndexChanged);
            cboMethod.SelectedIndexChanged += new EventHandler(cboMethod_SelectedIndexChanged);
            cboMethod.SelectionChangeCommitted += new EventHandler(cboMethod_SelectionChangeCommitted);

            // Noi kien su kien
            grdProductList.KeyDown += new KeyEventHandler(grdProductList_KeyDown);
            // For each product cell the events run in this order: CellBeginEdit blocks editing
            // rows with no bound item, CellValidating checks the typed value and reprices the
            // line, and CellEndEdit rebuilds the entries through DinhKhoan.
            grdProductList.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdProductList_CellBeginEdit);
            grdProductList.CellValidating += new DataGridViewCellValidatingEventHandler(grdProductList_CellValidating);
            grdProductList.CellEndEdit += new DataGridViewCellEventHandler(grdProductList_CellEndEdit);

            grdDinhKhoan.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdDinhKhoan_CellBeginEdit);
            grdDinhKhoan.CellValidating += new DataGridViewCellValidatingEventHandler(grdDinhKhoan_CellValidating);

            contactControl1.SelectionChanged += new EventHandler(contactControl1_SelectionChanged);

            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
        }
        #endregion Constructors

        #region Event
        /// <summary>
        /// Fills the report from the current form and lists rather than from the stored bill, so
        /// the printed totals reflect what is on screen.
        /// </summary>
        void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // txtCode only gets text when a stored bill is shown or an insert completes, so an
            // empty code means nothing saved can be printed and the user is told to save first.
            if (txtCode.Text != "")
            {
                // The "0#" format pads day and month to two digits, e.g. day 5 and month 3 give
                // "05" and "03"; the year is written as is.
                string strday = "Ngày " + dtpCreatedDay.Value.Value.Day.ToString("0#") + " tháng " + dtpCreatedDay.Value.Value.Month.ToString("0#") + " năm " + dtpCreatedDay.Value.Value.Year;
                string strNow = "Ngày " + System.DateTime.Now.Day.ToString("0#") + " tháng " + System.DateTime.Now.Month.ToString("0#") + " năm " + System.DateTime.Now.Year;

                Infrastructure.Library.Viewer<Infrastructure.Module.View_ShowReport> viewer = new ObdaVel.Infrastructure.Library.Viewer<Infrastructure.Module.View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                // The parameter names here and the values in objects below line up one to one by
                // position, 21 entries each, so adding or moving a report field means changing
                // both lists at the same place.
                List<string> names = new List<string>()
                {
                    "CenterName",
                    "CenterAddress",
                    "MST",
                    "Debit",
                    "Credit",
                    "DonVi",
                    "DonViAddress",
                    "TaxCode",
                    "VAT",
                    "TotalVAT",
                    "TNK",
                    "TotalTNK",
                    "Total",
                    "TongTienThanhToan",
                    "TotalAmountText",
                    "BillNo",
                    "Code",
                    "CreatedDate",
                    "Date",
                    "StoreImportName",
                    "Title"
                };
                // When nothing has assigned the final entries yet, they are built with the same
                // filter CommandSave_Click uses: an account must be set and at least one side must
                // be above zero.
                if(listGeneralDetailFinal == null)
                    listGeneralDetailFinal = listGeneralDetailInfo.Where(c => (c.AccountId != 0) && ((c.Credit > 0 && c.Credit != null) || (c.Debit > 0 && c.Debit != null))).ToList();

                string strDebit = "";
                string strCredit = "";
                List<string> list_listDebit = new List<string>();
                List<string> list_listCredit = new List<string>();
                // Collects distinct account codes in first-seen order: a line with only a debit
                // goes to the debit list, a line with only a credit to the credit list, and a line
                // carrying both sides lands in neither.
                foreach (Utility.Acc_GeneralDetailInfo c in listGeneralDetailFinal)
                {
                    if (list_listDebit.Contains(c.AccountCode) == false && c.Debit != null && c.Credit == null)
                    {
                        list_listDebit.Add(c.AccountCode);
                        strDebit += c.AccountCode + ", ";
                    }
                    else
                    {
                        if (list_listCredit.Contains(c.AccountCode) == false && c.Debit == null && c.Credit != null)
                        {
                            list_listCredit.Add(c.AccountCode);
                            strCredit += c.AccountCode + ", ";
                        }
                    }
                }

                // Drops the trailing ", " the loop leaves, e.g. "153, 1331, " becomes "153, 1331";
                // an empty string is left alone so Substring never gets a negative length.
                if (strDebit != "")
                    strDebit = strDebit.Substring(0, strDebit.Length - 2);
                if (strCredit != "")
                    strCredit = strCredit.Substring(0, strCredit.Length - 2);

                // Each line's Total is overwritten with its goods amount before the lines go to
                // the report, so the report's line total excludes VAT.
                foreach (AssetBillDetailInfo c in listImportAssetDetail)
                {
                    c.Total = c.ProductAmount;
                }
                // Example: goods of 1,000,000 with 100,000 of line VAT and TNK "5" give VAT
                // 100,000, TNK 1,000,000 * 5 / 100 = 50,000 and a payable total of 1,150,000. VAT
                // counts only when a rate other than "None" is chosen, and TNK is taken on the
                // goods total, not per line.
                decimal TongTien = listImportAssetDetail.Sum(c => c.ProductAmount);
                decimal TongThueVat = 0;
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    TongThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                decimal TongThueNK = 0;
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TongThueNK = TongTien * int.Parse(cboTNK.Text) / 100;
                decimal TongTienThanhToan = TongTien + TongThueVat + TongThueNK;
                // Writes the payable total in words, with "đồng." and "xu" passed to the helper as
                // unit labels.
                string TongTienThanhToanText = ObdaVel.Infrastructure.Module.Utilities.ReadMoneyHelper.WriteMoneyVN(TongTienThanhToan, "đồng.", "xu");
                string strCboVAT = "";
                int intCboVAT = 0;
                // A parsed rate shows as e.g. "10%"; "None" fails to parse, so its report field
                // stays empty.
                if (int.TryParse(cboVAT.Text, out intCboVAT))
                    strCboVAT = string.Format("{0}%", intCboVAT);
                string strCboTNK = "";
                int intCboTNK = 0;
                if (int.TryParse(cboTNK.Text, out intCboTNK))
                    strCboTNK = string.Format("{0}%", intCboTNK);

                IList<object> objects = new List<object>()
                {
                    Infrastructure.Library.SystemConfig.CompanyName,
                    "ĐC: " + Infrastructure.Library.SystemConfig.CenterAddress,
                    "MST: " + Infrastructure.Library.SystemConfig.TaxCode,
                    strDebit,
                    strCredit,
                    contactControl1.ContactName,
                    txtAddress.Text,
                    txtTaxCode.Text,
                    strCboVAT,
                    TongThueVat,
                    strCboTNK,
                    TongThueNK,
                    TongTien,
                    TongTienThanhToan,
                    TongTienThanhToanText,
                    txtBillNo.Text,
                    txtCode.Text,
                    strday,
                    strNow,
                    cboMethod.Text,
                    "PHIẾU NHẬP CÔNG CỤ"
                };
                // The report document is built from the item lines plus the named values; the
                // result may be null, which is checked before closing.
                CrystalDecisions.CrystalReports.Engine.ReportDocument ReportDoc = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhieuNhapTS_CC.rpt", listImportAssetDetail, names, objects, null);
                viewer.IsMaximum = true;
                viewer.Show("Xem báo cáo");
                // Once Show returns, the document is closed and disposed so its resources are not
                // held by this view.
                if (ReportDoc != null)
                {
                    ReportDoc.Close();
                    ReportDoc.Dispose();
                }
            }
            else
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure with a message; only
        /// when every check passes does it build Acc_General and Acc_AssetBill and call the
        /// presenter's Update or Insert according to iState.
        /// </summary>
        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel is set before any check, so every early return and the success path leave the
            // event cancelled.
            e.Cancel = true;
            // The created date must exist before the lock check and the later comparisons, which
            // all read dtpCreatedDay.Value.Value.
            if (dtpCreatedDay.Value == null)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Ngày ghi sổ cần nhập vào.");
                return;
            }

            // A date that AccSecurity reports as locked cannot take a new or changed bill.
            if (ObdaVel.Accounting.Shared.AccSecurity.IsLockBill(dtpCreatedDay.Value.Value))
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                return;
            }

            // Compares dates only, so any time on today's date passes and any later day is
            // refused.
            if (dtpCreatedDay.Value.Value.Date > System.DateTime.Now.Date)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Ngày ghi sổ nên nhỏ hơn hoặc bằng ngày hiện tại");
                return;
            }

            if (dtpBillDate.Value == null)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Ngày chứng từ cần nhập vào.");
                return;
            }
            // Compares the full date values, so a bill date later than the created date is refused
            // while equal values pass.
            if (dtpBillDate.Value != null && (dtpBillDate.Value.Value > dtpCreatedDay.Value))
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Ngày chứng từ nên nhỏ hơn hoặc bằng ngày ghi sổ");
                return;
            }

            if (contactControl1.ContactName.Trim() == "")
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Cần chọn đơn vị cung cấp.\nNếu không muốn quản lý công nợ đơn vị này thì chỉ cần nhập tên đơn vị. Còn không thì nhập mã đơn vị.");
                return;
            }

            // A RowCount of one or less is refused, since a single row can be the grid's blank
            // entry row with no item line behind it.
            if (grdProductList.RowCount <= 1)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Danh sách công cụ không được rỗng");
                return;
            }
            if (txtDescription.Text.Equals(""))
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Diễn giải cần nhập vào.");
                return;
            }

            bool exists = false;
            string code = "";
            // Stops at the first line whose price is zero or negative and names its AssetCode;
            // lines added through F1 start at price 0, so each needs a price before saving.
            foreach (AssetBillDetailInfo asset in listImportAssetDetail)
            {
                //kiểm tra giá
                if (asset.Price <= 0)
                {
                    exists = true;
                    code = asset.AssetCode;
                    break;
                }
            }
            if (exists)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Đơn giá của mặt hàng " + code + " phải lớn hơn 0");
                return;
            }
            decimal Tong = 0;
            // Tong is the sum of Quantity * Price, e.g. 3 * 100,000 + 2 * 50,000 = 400,000; it
            // becomes bill.TotalAmount once it passes the BigValue limit check.
            if (listImportAssetDetail != null)
                Tong = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (!Utility.BigValue.AllowMoney(Tong))
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Tổng tiền vượt quá giới hạn cho phép");
                return;
            }

            // Rebuilt on every save from the editable entries, keeping only rows with an account
            // and a positive amount, so blank padding rows and zero template rows are dropped.
            listGeneralDetailFinal = listGeneralDetailInfo.Where(c => (c.AccountId != 0) && ((c.Credit > 0 && c.Credit != null) || (c.Debit > 0 && c.Debit != null))).ToList();

            // Null sides count as zero. Example: debits of 300,000 and 30,000 against one credit
            // of 330,000 balance; a credit of only 300,000 leaves 30,000 uncovered and the save is
            // refused.
            decimal sumNo = listGeneralDetailFinal.Sum(c => c.Debit ?? 0);
            decimal SumCo = listGeneralDetailFinal.Sum(c => c.Credit ?? 0);
            if (sumNo != SumCo)
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Bạn định khoản chưa đúng \n Tổng nợ và có phải bằng nhau");
                return;
            }

            // Every remaining entry's code must be in AccountEditingList; the first code not found
            // stops the save with a message naming it.
            foreach (Utility.Acc_GeneralDetailInfo acc in listGeneralDetailFinal)
            {
                List<ObdaVel.Accounting.Shared.Acc_Account> db = ObdaVel.Accounting.Shared.SharedData.AccountEditingList(null);

                if (!db.Any(c => c.Code == acc.AccountCode))
                {
                    ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Tài khoản " + acc.AccountCode + " này không dùng để định khoản");
                    return;
                }
            }

            ObdaVel.Accounting.Shared.Acc_General general = new ObdaVel.Accounting.Shared.Acc_General();
            ObdaVel.Accounting.Shared.Acc_AssetBill bill = new ObdaVel.Accounting.Shared.Acc_AssetBill();

            bill.BillDate = dtpBillDate.Value.Value;
            bill.SerriNo = txtSeri.Text;
            bill.BillNo = txtBillNo.Text;

            bill.ReportTaxCode = txtReportTaxCode.Text;
            general.Description = txtDescription.Text;
            general.CreatedById = ObdaVel.Infrastructure.Library.SystemConfig.UserLoginId;
            general.CurrencyId = foreignCurrency1.CurrencyId;
            general.ForeignRate = foreignCurrency1.ForeignRate;
            // "None" or an empty choice stores no VAT rate; otherwise the chosen text ("0", "5" or
            // "10") is stored as a byte. Import duty below follows the same rule with cboTNK.
            if (cboVAT.Text == "" || cboVAT.Text == "None")
                bill.VAT = null;
            else
                bill.VAT = byte.Parse(cboVAT.Text);
            bill.TotalAmount = Tong;
            // The cast needs a selected method; LoadMethod fills cboMethod with int Id values.
            bill.MethodId = (int)cboMethod.SelectedValue;
            // The "as" conversion gives null when the selected value is not a short, and a
            // DepartmentId of 0, as from an entry whose Id was never set such as the blank first
            // item added in OnLoad, is also stored as null.
            if (cboDepartment.SelectedIndex >= 0)
                general.DepartmentId = cboDepartment.SelectedValue as short?;
            if (general.DepartmentId == 0)
                general.DepartmentId = null;
            if (cboTNK.Text == "" || cboTNK.Text == "None")
                bill.ImportDuty = null;
            else
                bill.ImportDuty = byte.Parse(cboTNK.Text);

            bill.IsImportBill = true;
            bill.IsAsset = false;

            bill.ContactId = contactControl1.ContactId;
            bill.ContactName = contactControl1.ContactName;
            bill.ContactAddress = txtAddress.Text;
            bill.ContactTaxCode = txtTaxCode.Text;

            // An update keeps the stored bill's branch and Timestamp and, unless the user changes
            // it, its created date, and passes the old and new versions to the presenter side by
            // side.
            if (iState == Utility.BillState.Edit)
            {
                // A bill created today gets a fixed reason; for an older bill the user must enter
                // one in View_ReasonUpdate, and an empty reason cancels the save.
                string modifyReason = "Sửa trong ngày";
                if (generalold.CreateDate.Date != System.DateTime.Now.Date)
                {
                    Infrastructure.Library.Viewer<View_ReasonUpdate> viewer = new ObdaVel.Infrastructure.Library.Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    viewer.Show("Nhập lý do");
                    if (string.IsNullOrEmpty(viewer.Instance.Reason))
                        return;
                    modifyReason = viewer.Instance.Reason;
                }
                // A changed created date needs confirmation and its term is looked up from the new
                // date; otherwise the stored date is kept and its term looked up again for
                // CenterId.
                if (generalold.CreateDate.Date != dtpCreatedDay.Value.Value.Date)
                {
                    if (!ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowQuestion("Việc thay đổi ngày nhập kho có thể ành hưởng tới hệ thống !\n Bạn có muốn lưu không?"))
                        return;
                    general.CreateDate = dtpCreatedDay.Value.Value;
                    general.TermId = ObdaVel.Accounting.Shared.AccSecurity.GetTermId(general.CreateDate,
                        ObdaVel.Infrastructure.Library.SystemConfig.CenterId);
                }
                else
                {
                    general.CreateDate = generalold.CreateDate;
                    general.TermId = ObdaVel.Accounting.Shared.AccSecurity.GetTermId(general.CreateDate,
                        ObdaVel.Infrastructure.Library.SystemConfig.CenterId);
                }

                // BranchId and Timestamp come from the loaded record, so the update carries the
                // same branch and the Timestamp read when the bill was shown.
                general.BranchId = generalold.BranchId;
                general.Timestamp = generalold.Timestamp;

                // Copies of the stored entries and stored item lines, built from generalold as
                // loaded, go to Update next to the new lists.
                List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> generaldetailold =
                        generalold.Acc_GeneralDetails.ToList();
                List<AssetBillDetailInfo> assetbillsdetailold =
                        generalold.Acc_AssetBill.Acc_AssetBillDetails.Select(c => new AssetBillDetailInfo
                        {
                            Id = c.Id,
                            BillId = c.BillId,
                            AssetId = c.AssetId,
                            AssetCode = c.Acc_Asset.Code,
                            AssetName = c.Acc_Asset.Name,
                            ForeignPrice = c.ForeignPrice,
                            Price = c.Price,
                            Quantity = c.Quantity,
                            UnitName = c.Acc_Asset.ERP_Unit.Name
                        }).ToList();
                // Picks the stored lines whose AssetId does not appear among listDelete's
                // AssetIds; with stored assets A, B and C and B in listDelete, it holds A and C.
                var listdelete = assetbillsdetailold.Where(c => listDelete.Select(s => s.AssetId).Contains(c.AssetId) == false).ToList();

                // Arguments in order: old and new header, old and new bill, current lines, final
                // entries, removed lines, old entries, the lines picked above and the reason.
                _presenter.Update(generalold, assetbillold, general, bill, listImportAssetDetail,
                    listGeneralDetailFinal, listDelete, generaldetailold, listdelete, modifyReason);
            }
            else if (iState == Utility.BillState.AddNew)
            {
                // A new bill takes the login's sub-branch and the chosen created date, and its
                // term is resolved from that date for CenterId before Insert.
                general.BranchId = ObdaVel.Infrastructure.Library.SystemConfig.SubBranchId;
                general.CreateDate = dtpCreatedDay.Value.Value;
                general.TermId = ObdaVel.Accounting.Shared.AccSecurity.GetTermId(general.CreateDate,
                    ObdaVel.Infrastructure.Library.SystemConfig.CenterId);
                _presenter.Insert(general, bill, listImportAssetDetail, listGeneralDetailFinal);
            }

        }

        /// <summary>
        /// Copies address and tax code only when a listed contact is picked; a typed name with no
        /// match leaves both boxes as they are.
        /// </summary>
        void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            if (contactControl1.SelectedItem != null)
            {
                Infrastructure.Shared.Shared_Contact contact = contactControl1.SelectedItem;
                txtAddress.Text = contact.Address;
                txtTaxCode.Text = contact.TaxCode;
            }
        }
        #endregion Event

        #region Method
        /// <summary>
        /// OnViewReady runs before base.OnLoad; the currency hook, combo sources and autofill are
        /// then set up before the bill is started or loaded, since ThemMoi and ShowObject rely on
        /// cboMethod and foreignCurrency1 being ready.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            ObdaVel.Infrastructure.Module.Utilities.AutoTabIndex.Register(this);

            // The hook is set before Setup, so from then on each rate change reruns
            // CurrencyChanged, which reprices every line.
            foreignCurrency1.RateChanged = () => CurrencyChanged();

            foreignCurrency1.Setup();

            // The shared department list is copied before a blank entry is inserted at index 0, so
            // the shared list itself is untouched and "no department" can be chosen.
            List<ObdaVel.Accounting.Shared.Shared_Department> db = new List<ObdaVel.Accounting.Shared.Shared_Department>(ObdaVel.Accounting.Shared.SharedData.DepartmentList(null));
            db.Insert(0, new ObdaVel.Accounting.Shared.Shared_Department { Name = "" });
            cboDepartment.DataSource = db;

            // Maps each contact returned by ContactList(null, true) into a Shared_Contact for
            // contactControl1.
            List<Infrastructure.Shared.Shared_Contact> listContact = ObdaVel.Accounting.Shared.SharedData.ContactList(null, true)
                .Select(c => new Infrastructure.Shared.Shared_Contact
                {
                    Id = c.Id,
                    Address = c.Address,
                    Name = c.Name,
                    CenterId = c.CenterId,
                    Code = c.Code,
                    Email = c.Email,
                    Fax = c.Fax,
                    Phone = c.Phone,
                    TaxCode = c.TaxCode,
                    Inactive = c.Inactive
                }).ToList();
            contactControl1.Setup(listContact);
            // Runs after Setup so the Price column's visibility matches the rate foreignCurrency1
            // starts with.
            setforeigncontrol();

            List<ObdaVel.Accounting.Shared.Acc_Account> list = ObdaVel.Accounting.Shared.SharedData.AccountEditingList(null);
            if (list != null)
            {
                // Gives the AccountCode column of grdDinhKhoan completion from the editable
                // account codes; nothing is attached when the list is null.
                new ObdaVel.Infrastructure.Module.Controls.AutoFillOnGrid(grdDinhKhoan, "AccountCode", list.Select(c => c.Code).ToList());
            }
            // Methods load before ThemMoi or ShowInvoice: ThemMoi copies cboMethod.Text into the
            // description, and DinhKhoan does nothing without a selected method.
            LoadMethod();
            // Edit and View load the stored bill AssetBillId through the presenter, with focus
            // moving to cboMethod afterwards; AddNew starts a blank bill.
            if (iState != ObdaVel.Accounting.Client.Utility.BillState.AddNew)
                _presenter.ShowInvoice(AssetBillId).RunWithFinaly(() => cboMethod.Focus());
            else
                ThemMoi();
        }

        /// <summary>
        /// The VND price column is hidden when the rate is exactly 1, where it would equal the
        /// foreign price, and shown for any other rate.
        /// </summary>
        private void setforeigncontrol()
        {
            if (foreignCurrency1.ForeignRate == 1)
            {
                Price.Visible = false;
            }
            else
            {
                Price.Visible = true;
            }
        }

        /// <summary>
        /// Copies each method's Id and translated Name into new objects, so the combo shows
        /// translated names without changing the objects GetMethod returned. DataSource is set
        /// after the members, binding the list with Name shown and Id as the value.
        /// </summary>
        private void LoadMethod()
        {
            List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill> lstMethod = _presenter.GetMethod();
            List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill> lstTmpl = new List<ObdaVel.Accounting.Shared.Acc_AssetMethodBill>();
            foreach (ObdaVel.Accounting.Shared.Acc_AssetMethodBill bill in lstMethod)
            {
                ObdaVel.Accounting.Shared.Acc_AssetMethodBill atsbill = new ObdaVel.Accounting.Shared.Acc_AssetMethodBill();
                atsbill.Id = bill.Id;
                atsbill.Name = ObdaVel.Infrastructure.Library.Translator.Translate(bill.Name);
                lstTmpl.Add(atsbill);

            }
            cboMethod.DisplayMember = "Name";
            cboMethod.ValueMember = "Id";
            cboMethod.DataSource = lstTmpl;
        }

        private void ThemMoi()
        {
            // The header panel is reset before the defaults below are filled in.
            Common.ClearTableLayoutPanel(tblExportInfo, true);
            txtSeri.Text = ObdaVel.Accounting.Shared.AccSecurity.SeriNo;
            txtReportTaxCode.Text = ObdaVel.Accounting.Shared.AccSecurity.ReportTaxCode;
            CommandSave.CustomEnable = true;
            // Fresh empty records replace any loaded bill so nothing from it carries into the new
            // one.
            generalold = new ObdaVel.Accounting.Shared.Acc_General();
            assetbillold = new ObdaVel.Accounting.Shared.Acc_AssetBill();
            dtpCreatedDay.Value = DateTime.Now;
            iState = Utility.BillState.AddNew;
            contactControl1.Reset();
            txtAddress.Text = "";
            txtVATAmount.Text = "0";
            txtTNKAmount.Text = "0";
            txtDescription.Text = cboMethod.Text;
            dtpBillDate.Value = DateTime.Now;

            // New lists are made before binding, so the grid shows an empty bill and no earlier
            // line is removed or saved again.
            listImportAssetDetail = new BindingList<AssetBillDetailInfo>();
            listDelete = new List<AssetBillDetailInfo>();
            listGeneralDetailFinal = new List<Utility.Acc_GeneralDetailInfo>();

            grdProductList.DataSource = listImportAssetDetail;

            // Assigning Text selects the matching item and fires cboVAT_SelectedIndexChanged when
            // the choice changes; index 0 of cboTNK is "None", so no import duty applies.
            cboVAT.Text = ObdaVel.Accounting.Shared.AccSecurity.VATDefault.ToString();
            cboTNK.SelectedIndex = 0;

            // Shows the blank padding rows first, then builds the zero-amount entries for the
            // chosen method from the empty list.
            InitListDinhKhoan();
            DinhKhoan();
        }

        /// <summary>
        /// A VAT change resums the VATAmount already stored on each line and rebuilds the entries;
        /// line VAT is recomputed only when a quantity, foreign price or currency rate change
        /// reprices the lines.
        /// </summary>
        void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVAT();
        }

        /// <summary>
        /// "0" sets the TNK total to "0" directly; any other choice recomputes it without
        /// rebuilding entries, and "None" skips the rate there and shows 0.
        /// </summary>
        void cboTNK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTNK.Text != "0")
                UpdateTNKNotDinhKhoan();
            else
                txtTNKAmount.Text = "0";
        }

        void cboMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
        }
        /// <summary>
        /// Method 1 allows both TNK and VAT, method 2 forces TNK to "0" and allows VAT, and any
        /// other method forces both to "0" and disables them. Each branch refreshes the tax totals,
        /// then the entries are rebuilt for the new method. A null SelectedValue, as while the
        /// combo is being bound, only updates the description.
        /// </summary>
        void cboMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;

            if (cboMethod.SelectedValue != null)
            {
                int SelectedValue = (int)cboMethod.SelectedValue;
                if (SelectedValue == 1) //Nhập khẩu
                {
                    cboTNK.Enabled = true;
                    if (cboTNK.Text != "0")
                        UpdateTNKNotDinhKhoan();
                    else
                        txtTNKAmount.Text = "0";
                    cboVAT.Enabled = true;
                    if (cboVAT.Text != "0")
                        UpdateVATNotDinhKhoan();
                    else
                        txtVATAmount.Text = "0";

                }
                else
                    if (SelectedValue == 2)
                    {
                        // Setting Text to "0" selects the "0" item, which fires
                        // cboTNK_SelectedIndexChanged when the choice changes.
                        cboTNK.Text = "0";
                        cboTNK.Enabled = false;
                        txtTNKAmount.Text = "0";
                        cboVAT.Enabled = true;
                        if (cboVAT.Text != "0")
                            UpdateVATNotDinhKhoan();
                        else
                            txtVATAmount.Text = "0";
                    }
                    else
                    {
                        cboTNK.Text = "0";
                        cboVAT.Text = "0";
                        txtTNKAmount.Text = "0";
                        txtVATAmount.Text = "0";
                        cboTNK.Enabled = false;
                        cboVAT.Enabled = false;
                    }
                InitListDinhKhoan();
                DinhKhoan();
            }
        }

        /// <summary>
        /// Locks or unlocks the header fields as one group; a single field such as dtpCreatedDay
        /// can be locked again afterwards, as ShowObject does.
        /// </summary>
        private void LockedControl(bool islock)
        {
            dtpBillDate.ReadOnly = islock;
            dtpCreatedDay.ReadOnly = islock;
            txtSeri.ReadOnly = islock;
            txtBillNo.ReadOnly = islock;
            txtReportTaxCode.ReadOnly = islock;
            txtAddress.ReadOnly = islock;
            txtTaxCode.ReadOnly = islock;
            txtDescription.ReadOnly = islock;

            cboMethod.Enabled = !islock;
            cboVAT.Enabled = !islock;
            cboTNK.Enabled = !islock;
            foreignCurrency1.Enabled = !islock;
            contactControl1.ReadOnly(islock);
        }

        /// <summary>
        /// Fills the form from a loaded bill. Order matters: assetbillold must be set before the
        /// item lines are converted, since ToAssetBillDetailInfo reads its VAT, and the stored
        /// entries are written after TinhTongTien so they replace the ones it rebuilds.
        /// </summary>
        public void ShowObject(ObdaVel.Accounting.Shared.Acc_General general)
        {
            if (general != null)
            {
                if (iState != ObdaVel.Accounting.Client.Utility.BillState.View)
                {
                    LockedControl(false);
                    CommandSave.CustomEnable = true;
                }
                else
                {
                    LockedControl(true);
                    CommandSave.CustomEnable = false;
                }
                // The created date stays read-only for every loaded bill, even in Edit.
                dtpCreatedDay.ReadOnly = true;

                generalold = general;
                assetbillold = general.Acc_AssetBill;
                txtCode.Text = generalold.AutoCode;
                if (generalold.DepartmentId != null)
                    cboDepartment.SelectedValue = generalold.DepartmentId;
                else
                    cboDepartment.SelectedIndex = -1;
                cboMethod.SelectedValue = assetbillold.MethodId;
                dtpBillDate.Value = assetbillold.BillDate;
                dtpCreatedDay.Value = generalold.CreateDate;
                txtDescription.Text = generalold.Description;

                txtSeri.Text = assetbillold.SerriNo;
                txtBillNo.Text = assetbillold.BillNo;
                txtReportTaxCode.Text = assetbillold.ReportTaxCode;
                foreignCurrency1.CurrencyId = generalold.CurrencyId;
                foreignCurrency1.ForeignRate = generalold.ForeignRate;
                if (assetbillold.ContactId != null)
                    contactControl1.ContactId = assetbillold.ContactId;
                else
                    contactControl1.ContactId = null;
                contactControl1.ContactName = assetbillold.ContactName;
                txtAddress.Text = assetbillold.ContactAddress;
                txtTaxCode.Text = assetbillold.ContactTaxCode;

                listImportAssetDetail = new BindingList<AssetBillDetailInfo>(assetbillold.Acc_AssetBillDetails
                    .Select(c => ToAssetBillDetailInfo(c)).ToList());

                // A null rate selects index 0, which is "None" in both combos.
                if (assetbillold.VAT == null)
                    cboVAT.SelectedIndex = 0;
                else
                    cboVAT.Text = assetbillold.VAT.ToString();
                if (assetbillold.ImportDuty == null)
                    cboTNK.SelectedIndex = 0;
                else
                    cboTNK.Text = assetbillold.ImportDuty.GetValueOrDefault().ToString();
                // The grid is bound to the new list before totals are computed; TinhTongTien also
                // rebuilds the entry list, which the code below then replaces.
                grdProductList.DataSource = listImportAssetDetail;
                TinhTongTien();

                // The stored entries overwrite rows of a fresh six-row list from the top: with 8
                // stored entries two blank rows are added first, while 3 stored entries leave the
                // last three rows blank. With no stored entries, KhoiTaoTK(true) lists the
                // method's accounts with zero amounts.
                List<Utility.Acc_GeneralDetailInfo> listacc = general.Acc_GeneralDetails.Select(c => new Utility.Acc_GeneralDetailInfo
                    {
                        Id = c.Id,
                        GeneralId = c.GeneralId,
                        AccountId = c.AccountId,
                        AccountCode = c.Acc_Account.Code,
                        Debit = c.Debit,
                        Credit = c.Credit
                    }).ToList();

                InitListDinhKhoan();

                if ((listacc != null) && (listacc.Count > 0))
                {
                    if (listGeneralDetailInfo.Count < listacc.Count)
                    {
                        int add = listacc.Count - listGeneralDetailInfo.Count;
                        for (int i = 0; i < add; i++)
                            listGeneralDetailInfo.Add(new Utility.Acc_GeneralDetailInfo());
                    }
                    int inrow = 0;
                    foreach (Utility.Acc_GeneralDetailInfo a in listacc)
                    {
                        listGeneralDetailInfo[inrow] = a;
                        inrow++;
                    }
                }
                else
                    KhoiTaoTK(true);

                // ResetBindings makes grdDinhKhoan reread the whole list after its rows were
                // replaced by index.
                listGeneralDetailInfo.ResetBindings();
                // Starts with no pending removals for this bill.
                listDelete = new List<AssetBillDetailInfo>();
            }
            else
            {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Phiếu đã bị thay đổi");
                txtCode.Text = "";
                CommandSave.CustomEnable = false;
            }
        }

        /// <summary>
        /// Stored amounts win; missing ones are derived from Quantity, Price and the bill's VAT
        /// rate. Example with Quantity 2, Price 50,000, VAT 10 and no stored amounts: VATAmount
        /// 10,000, Amount 110,000, ProductAmount 100,000. These fallbacks are not rounded, unlike
        /// the values computed during editing.
        /// </summary>
        private AssetBillDetailInfo ToAssetBillDetailInfo(ObdaVel.Accounting.Shared.Acc_AssetBillDetail c)
        {
            AssetBillDetailInfo info = new AssetBillDetailInfo();
            info.Id = c.Id;
            info.BillId = c.BillId;
            info.AssetId = c.AssetId;
            info.AssetCode = c.Acc_Asset.Code;
            info.AssetName = c.Acc_Asset.Name;
            info.ForeignPrice = c.ForeignPrice;
            info.Price = c.Price;
            info.Quantity = c.Quantity;
            // An asset without an account gives an empty code, which KhoiTaoTK's grouping skips.
            info.DepreciationAccountCode = c.Acc_Asset.Acc_Account != null ? c.Acc_Asset.Acc_Account.Code : "";
            info.UnitName = c.Acc_Asset.ERP_Unit.Name;
            decimal vat = assetbillold.VAT.GetValueOrDefault(0);
            info.VATAmount = c.VATAmount.GetValueOrDefault(c.Quantity * c.Price * vat / 100);
            info.Amount = c.Amount.GetValueOrDefault(c.Quantity * c.Price * (vat / 100 + 1));
            info.ProductAmount = c.ProductAmount.GetValueOrDefault(c.Quantity * c.Price);
            return info;
        }

        /// <summary>
        /// Becomes true once a save reports back through ShowMessage and is never set back to false
        /// here, so a caller can tell whether this view saved anything.
        /// </summary>
        public bool isupdate
        {
            get;
            private set;
        }

        /// <summary>
        /// Receives the saved bill's code. After an update the view closes; after an insert the
        /// code is shown, grdDinhKhoan switches to the saved final entries, saving is disabled and
        /// the form becomes read-only in View.
        /// </summary>
        public void ShowMessage(string autocode)
        {
            isupdate = true;

            if (iState == ObdaVel.Accounting.Client.Utility.BillState.Edit)
                CloseView();
            else
            {
                txtCode.Text = autocode;
                grdDinhKhoan.DataSource = listGeneralDetailFinal;
                CommandSave.CustomEnable = false;
                iState = ObdaVel.Accounting.Client.Utility.BillState.View;
                LockedControl(true);
            }
        }

        public void ShowError(string Msg)
        {
            ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowError(Msg);
        }

        #region CellDinhKhoan

        void grdDinhKhoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && iState != Utility.BillState.View)
            {
                Utility.Acc_GeneralDetailInfo detail = grdDinhKhoan.CurrentRow.DataBoundItem as Utility.Acc_GeneralDetailInfo;
                grdDinhKhoan.EndEdit();
                detail.Id = 0;
                detail.AccountId = 0;
                detail.AccountCode = null;
                detail.Debit = null;
                detail.Credit = null;
                grdDinhKhoan.Refresh();
            }
        }

        /// <summary>
        /// Editing entries is blocked in View, while there are no item lines, and, for columns
        /// other than AccountCode, on a row with no account code, so an account must be entered
        /// first.
        /// </summary>
        void grdDinhKhoan_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                e.Cancel = true;
            else
                if (listImportAssetDetail == null)
                    e.Cancel = true;
                else
                    if (listImportAssetDetail.Count == 0)
                        e.Cancel = true;
                    else
                        if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode") == false)
                        {
                            Utility.Acc_GeneralDetailInfo generaldetail = grdDinhKhoan.CurrentRow.DataBoundItem as Utility.Acc_GeneralDetailInfo;
                            if (generaldetail.AccountCode == null)
                                e.Cancel = true;
                            else
                                if (generaldetail.AccountCode == "")
                                    e.Cancel = true;
                        }
        }

        /// <summary>
        /// Checks the entry cell being left. The blank new row and empty amount cells pass
        /// untouched; an account code is looked up and written in its stored form, and an amount
        /// must be a non-negative number on a row with an account. Any exception is logged and the
        /// edit goes on.
        /// </summary>
        void grdDinhKhoan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdDinhKhoan.Rows[e.RowIndex].IsNewRow)
                return;

            try
            {
                if ((grdDinhKhoan[e.ColumnIndex, e.RowIndex].Value == null) && e.FormattedValue.Equals(""))
                    return;

                if (e.FormattedValue.Equals("") && ((grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") || grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit"))))
                    return;

                string value = e.FormattedValue.ToString();

                Utility.Acc_GeneralDetailInfo detail = grdDinhKhoan.CurrentRow.DataBoundItem as Utility.Acc_GeneralDetailInfo;

                // An emptied account cell clears the whole row, so no amount stays without an
                // account.
                if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode") && grdDinhKhoan.CurrentRow.IsNewRow == false)
                {
                    if (value.Trim().Equals(""))
                    {
                        grdDinhKhoan.EndEdit();
                        detail.Id = 0;
                        detail.AccountId = 0;
                        detail.AccountCode = null;
                        detail.Debit = null;
                        detail.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                    else
                    {
                        // Retyping the current code, in any letter case, changes nothing and skips
                        // the lookup.
                        if (detail.AccountCode != null)
                            if (detail.AccountCode.ToLower().Equals(value.ToLower()))
                            {
                                return;
                            }

                        // An unknown code shows a message and restores the cell's old value
                        // through CancelEdit.
                        ObdaVel.Accounting.Shared.Acc_Account account = _presenter.GetAccountByCode(value);
                        if (account == null)
                        {
                            ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Không tìm thấy tài khoản này.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }

                        // EndEdit commits the typed text before AccountId and AccountCode are set,
                        // so the account's own Code, not the typed text, is what stays. A new row
                        // (Id 0) without an account always takes the found account; other rows
                        // take it only when the code differs.
                        if (detail.Id == 0)
                        {
                            if (detail.AccountId == 0)
                            {
                                grdDinhKhoan.EndEdit();
                                detail.AccountId = account.Id;
                                detail.AccountCode = account.Code;
                                grdDinhKhoan.Refresh();
                            }
                            else if (detail.AccountCode.Equals(value) == false)
                            {
                                grdDinhKhoan.EndEdit();
                                detail.AccountId = account.Id;
                                detail.AccountCode = account.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                        else
                        {
                            if (detail.AccountCode.Equals(value) == false)
                            {
                                grdDinhKhoan.EndEdit();
                                detail.AccountId = account.Id;
                                detail.AccountCode = account.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") && grdDinhKhoan.Rows[e.RowIndex].IsNewRow == false)
                {
                    decimal Debit;
                    if (!decimal.TryParse(value, out Debit) || (Debit < 0))
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    else
                    {
                        if (detail.AccountId == 0)
                        {
                            ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }

                        // A changed debit clears any credit on the row, so each entry carries one
                        // side; e.g. a row with Credit 500 that gets Debit 500 ends with Credit
                        // null. The debit itself is written by the grid's binding once the cell
                        // validates.
                        if (detail.Debit != Debit)
                        {
                            detail.Credit = null;
                            grdDinhKhoan.Refresh();
                        }
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit") && grdDinhKhoan.CurrentRow.IsNewRow == false)
                {
                    decimal Credit;
                    if (!decimal.TryParse(value, out Credit) || (Credit < 0))
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    else
                    {
                        if (detail.AccountId == 0)
                        {
                            ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }

                        // Same rule on the other side: a changed credit clears the row's debit.
                        if (detail.Credit != Credit)
                        {
                            detail.Debit = null;
                            grdDinhKhoan.Refresh();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(ex);
            }
        }

        #endregion

        #region CellHangTrongNhap

        /// <summary>
        /// Only the AssetCode column may start an edit on a row with no bound item; other columns
        /// need an AssetBillDetailInfo behind the row. AssetCode is read-only, so items come in
        /// through F1.
        /// </summary>
        void grdProductList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode") == false)
            {
                AssetBillDetailInfo lastrow = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                if (lastrow == null)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Nut Delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdProductList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the current item line after confirmation, and F1 opens the asset
            // chooser to fill the current row; nothing happens in View or with no selected cell.
            if (iState != ObdaVel.Accounting.Client.Utility.BillState.View)
            {
                if (grdProductList.SelectedCells.Count == 0)
                    return;

                if (grdProductList.Focused && e.KeyCode == Keys.Delete && grdProductList.Rows[grdProductList.SelectedCells[0].RowIndex].IsNewRow == false)
                {
                    if (ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowQuestion("Bạn có muốn xóa vật tư " + grdProductList.CurrentRow.Cells["AssetCode"].Value.ToString()))
                    {
                        AssetBillDetailInfo detail = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                        if(detail != null)
                        {
                            // Stored lines (Id above 0) are kept in listDelete so the update can
                            // remove them, while unsaved lines are simply dropped; totals and
                            // entries are then recomputed.
                            if (detail.Id > 0)
                                listDelete.Add(detail);

                            listImportAssetDetail.Remove(detail);
                            TinhTongTien();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F1 && grdProductList.Focused)
                {
                    try
                    {
                        if (grdProductList.CurrentRow != null)
                        {
                            // The line under the cursor is read before the chooser opens;
                            // exceptions in this path are logged rather than shown.
                            AssetBillDetailInfo detail = listImportAssetDetail[grdProductList.CurrentRow.Index];
                            Infrastructure.Library.Viewer<View_ChonTS> viewer
                                = new ObdaVel.Infrastructure.Library.Viewer<View_ChonTS>("View_ChonTS", "ModalWindows");
                            // Opens View_ChonTS with AssetType 2 and phieunhap set; a chosen
                            // asset, if any, is placed through AddAssetToGrid, and focus returns
                            // to the grid.
                            viewer.Instance.AssetType = 2;
                            viewer.Instance.phieunhap = true;
                            viewer.Show("Danh sách CCDC");
                            if (viewer.Instance.asset != null)
                            {
                                AddAssetToGrid(viewer.Instance.asset);
                            }

                            grdProductList.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the chosen asset on the current row unless an asset with the same code, compared
        /// case-insensitively, is already listed, in which case the started edit is cancelled. A
        /// replaced stored line goes to listDelete, and the new line starts with quantity 1 and all
        /// prices 0.
        /// </summary>
        private void AddAssetToGrid(ObdaVel.Accounting.Client.AssetSelectedInfo asset)
        {
            grdProductList.BeginEdit(true);

            bool exists = listImportAssetDetail.Where(c => c.AssetCode != null).Select(c => c.AssetCode.ToLower())
                .Contains(asset.AssetCode.ToLower());
            if (exists)
            {
                grdProductList.CancelEdit();
            }
            else
            {
                AssetBillDetailInfo detail = listImportAssetDetail[grdProductList.CurrentRow.Index];
                if(detail != null && detail.Id > 0)
                    listDelete.Add(detail);

                AssetBillDetailInfo detail1 = new AssetBillDetailInfo();
                detail1.AssetId = asset.AssetId;
                detail1.AssetCode = asset.AssetCode;
                detail1.AssetName = asset.AssetName;
                detail1.DepreciationAccountCode = asset.DepreciationAccountCode;
                detail1.UnitName = asset.UnitName;
                detail1.Quantity = 1;
                detail1.ForeignPrice = 0;
                detail1.Price = 0;
                detail1.Total = 0;
                listImportAssetDetail[grdProductList.CurrentRow.Index] = detail1;
                // ResetBindings redraws the grid after the item was replaced by index, and
                // TinhTongTien then refreshes tax totals and entries.
                listImportAssetDetail.ResetBindings();
                TinhTongTien();
            }

        }

        /// <summary>
        /// Cell End Edit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Every finished product cell edit rebuilds the entries from the current lines, so
            // manual changes in grdDinhKhoan are replaced after each product edit.
            DinhKhoan();
        }
        /// <summary>
        /// Cell Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grdProductList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Validates the product cell being left and reprices the line when its quantity or
            // foreign price changes; other columns only refresh the tax totals. Errors are logged,
            // not shown.
            if (grdProductList.Rows[e.RowIndex].IsNewRow)
                return;

            try
            {
                string value = e.FormattedValue.ToString();

                AssetBillDetailInfo detail = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;

                if (grdProductList.Columns[e.ColumnIndex].Name.Equals("Quantity") && grdProductList.Rows[e.RowIndex].IsNewRow == false)
                {
                    // The text is parsed as decimal and truncated to int, so "2.7" becomes 2,
                    // while "0.5", "-1" and non-numbers end at 0 or less and are refused.
                    int Quantity = 0;
                    decimal _Quantity;
                    if (decimal.TryParse(value, out _Quantity))
                        Quantity = (int)_Quantity;
                    if (Quantity <= 0)
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (detail.AssetId == 0)
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Nên chọn vật tư trước.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    // EndEdit pushes the typed value into the bound line before the amounts are
                    // recomputed from detail.Price and detail.Quantity, so the new quantity is the
                    // one used.
                    if (detail.Quantity != Quantity)
                    {
                        grdProductList.EndEdit();
                        detail.Total = detail.Price * detail.Quantity;
                        int iVAT = 0;
                        int.TryParse(cboVAT.Text, out iVAT);
                        // Amount and VATAmount are rounded to whole units, away from zero, and
                        // ProductAmount is their difference. Example with Price 1,010, Quantity 1,
                        // VAT 5: Amount 1,060.5 becomes 1,061, VATAmount 50.5 becomes 51,
                        // ProductAmount is 1,010. "None" fails to parse and counts as 0%.
                        detail.Amount = Math.Round(detail.Price * detail.Quantity * (1 + (decimal)iVAT / 100), 0, MidpointRounding.AwayFromZero);
                        detail.VATAmount = Math.Round(detail.Total * iVAT / 100, 0, MidpointRounding.AwayFromZero);
                        detail.ProductAmount = detail.Amount - detail.VATAmount;
                        detail.Total = detail.ProductAmount;
                        grdProductList.Refresh();
                        // The VAT total is refreshed here without entries; UpdateTNK rebuilds the
                        // entries, and CellEndEdit does so again.
                        UpdateVATNotDinhKhoan();
                        UpdateTNK();
                        grdProductList.Refresh();
                    }
                }
                else if (grdProductList.Columns[e.ColumnIndex].Name.Equals("ForeignPrice") && grdProductList.CurrentRow.IsNewRow == false)
                {
                    decimal ForeignPrice;
                    if (!decimal.TryParse(value, out ForeignPrice) || (ForeignPrice < 0))
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (detail.AssetId == 0)
                    {
                        ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Vui lòng chọn nhập tài sản.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (detail.ForeignPrice != ForeignPrice)
                    {
                        grdProductList.EndEdit();
                        // The VND price is the foreign price times the current rate, e.g. 20 at
                        // rate 23,000 gives 460,000; the Price column itself is read-only in the
                        // grid.
                        detail.Price = ForeignPrice * foreignCurrency1.ForeignRate;
                        detail.Total = detail.Price * detail.Quantity;
                        int iVAT = 0;
                        int.TryParse(cboVAT.Text, out iVAT);
                        detail.Amount = Math.Round(detail.Price * detail.Quantity * (1 + (decimal)iVAT / 100), 0, MidpointRounding.AwayFromZero);
                        detail.VATAmount = Math.Round(detail.Total * iVAT / 100, 0, MidpointRounding.AwayFromZero);
                        detail.ProductAmount = detail.Amount - detail.VATAmount;
                        detail.Total = detail.ProductAmount;
                        grdProductList.Refresh();
                        UpdateVATNotDinhKhoan();
                        UpdateTNK();
                        grdProductList.Refresh();
                    }
                }
                else
                {
                    // Any other column just refreshes the tax totals and the entries.
                    grdProductList.Refresh();
                    UpdateVATNotDinhKhoan();
                    UpdateTNK();
                    grdProductList.Refresh();
                }
            }
            catch (Exception ex)
            {
                ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(ex);
            }
        }

        #endregion

        /// <summary>
        /// Recomputes both tax totals and rebuilds the entries. VAT is the sum of line VATAmount;
        /// TNK is the rate times the sum of Quantity * Price, e.g. 5% of 400,000 is 20,000. In View
        /// the entry list is reset to blank rows and not rebuilt, so callers that need stored
        /// entries fill them afterwards.
        /// </summary>
        private void TinhTongTien()
        {
            if (listImportAssetDetail != null)
            {
                decimal Tong = 0;
                decimal TongThueVat = 0;
                decimal TongThueNK = 0;

                Tong = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TongThueNK = Tong * int.Parse(cboTNK.Text) / 100;
                if (listImportAssetDetail != null)
                    TongThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                else
                    TongThueVat = 0;
                // "###,###,##0" shows whole numbers with group separators and a single "0" for
                // zero, e.g. 1234567.6 shows as 1,234,568 under a culture that groups with commas.
                txtVATAmount.Text = TongThueVat.ToString("###,###,##0");
                txtTNKAmount.Text = TongThueNK.ToString("###,###,##0");

                InitListDinhKhoan();

                if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                    return;
                DinhKhoan();

            }
        }
        /// <summary>
        /// Resums line VAT into the total and rebuilds the entries; it does not reprice lines, and
        /// does nothing in View or before a list exists.
        /// </summary>
        private void UpdateVAT()
        {
            if (listImportAssetDetail != null)
            {
                if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                    return;

                decimal TongThueVat = 0;

                if (listImportAssetDetail != null)
                    TongThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                else
                    TongThueVat = 0;
                txtVATAmount.Text = TongThueVat.ToString("###,###,##0");

                InitListDinhKhoan();

                DinhKhoan();
            }
        }

        /// <summary>
        /// Gives the same VAT total as UpdateVAT but leaves the entries alone, for callers that
        /// rebuild them afterwards or not at all.
        /// </summary>
        private void UpdateVATNotDinhKhoan()
        {
            if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                return;
            decimal TongThueVat = 0;
            if (listImportAssetDetail != null)
            {
                TongThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                txtVATAmount.Text = TongThueVat.ToString("###,###,##0");
            }
        }

        /// <summary>
        /// TNK total from Quantity * Price and the chosen rate, followed by a rebuild of the
        /// entries; int.Parse only sees the combo's numeric items because "None" and empty text are
        /// filtered out first.
        /// </summary>
        private void UpdateTNK()
        {
            if (listImportAssetDetail != null)
            {
                if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                    return;
                decimal Tong = 0;
                decimal TongThueNK = 0;

                Tong = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TongThueNK = Tong * int.Parse(cboTNK.Text) / 100;
                txtTNKAmount.Text = TongThueNK.ToString("###,###,##0");

                InitListDinhKhoan();

                DinhKhoan();
            }
        }

        /// <summary>
        /// Same TNK total as UpdateTNK without touching the entries; a missing list counts as a
        /// goods total of 0.
        /// </summary>
        private void UpdateTNKNotDinhKhoan()
        {
            if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                return;
            decimal Tong = 0;
            decimal TongThueNK = 0;
            if (listImportAssetDetail != null)
                Tong = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (cboTNK.Text != "" && cboTNK.Text != "None")
                TongThueNK = Tong * int.Parse(cboTNK.Text) / 100;
            txtTNKAmount.Text = TongThueNK.ToString("###,###,##0");
        }

        /// <summary>
        /// Runs on every rate change: updates the Price column's visibility, then reprices every
        /// line from its ForeignPrice with the same rounding as cell edits, recomputes both totals
        /// and rebuilds the entries.
        /// </summary>
        private void CurrencyChanged()
        {
            setforeigncontrol();
            if (listImportAssetDetail != null)
            {
                if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                    return;
                decimal Tong = 0;
                decimal TongThueVat = 0;
                decimal TongThueNK = 0;
                foreach (AssetBillDetailInfo d in listImportAssetDetail)
                {
                    d.Price = d.ForeignPrice * foreignCurrency1.ForeignRate;
                    d.Total = d.Price * d.Quantity;
                    int iVAT = 0;
                    int.TryParse(cboVAT.Text, out iVAT);
                    d.Amount = Math.Round(d.Price * d.Quantity * (1 + (decimal)iVAT / 100), 0, MidpointRounding.AwayFromZero);
                    d.VATAmount = Math.Round(d.Total * iVAT / 100, 0, MidpointRounding.AwayFromZero);
                    d.ProductAmount = d.Amount - d.VATAmount;
                    d.Total = d.ProductAmount;
                    // TNK here is based on the summed ProductAmount, e.g. lines of 100,000 and
                    // 300,000 at 10% give 40,000.
                    Tong = Tong+d.Total;
                }
                grdProductList.Refresh();
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TongThueNK = Tong * int.Parse(cboTNK.Text) / 100;
                if (listImportAssetDetail != null)
                {
                    TongThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                }
                else
                    TongThueVat = 0;
                txtVATAmount.Text = TongThueVat.ToString("###,###,##0");
                txtTNKAmount.Text = TongThueNK.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }

        /// <summary>
        /// Rebuilds listGeneralDetailInfo for the selected method, with LedgerHelper mapping each
        /// base code to an account code. Without VAT it debits the "153" account and credits the
        /// "331" account with the goods total; with VAT it adds a debit of the VAT total to the
        /// "1331" account and credits the "331" account with goods plus VAT. Passing true keeps the
        /// accounts but sets every amount to 0.
        /// </summary>
        private void KhoiTaoTK(bool clear_debitandcredit)
        {
            try
            {
                int Method = (int)cboMethod.SelectedValue;
                int VAT = 0;
                int.TryParse(cboVAT.Text, out VAT);
                decimal Tong = 0;
                decimal ThueVat = 0;
                if (listImportAssetDetail != null)
                {
                    // Goods are summed from ProductAmount, not Quantity * Price, so the entries
                    // match the rounded line amounts.
                    Tong = listImportAssetDetail.Sum(c => c.ProductAmount);
                    if (listImportAssetDetail != null)
                        ThueVat = listImportAssetDetail.Sum(c => c.VATAmount);
                    else
                        ThueVat = 0;
                }

                if (clear_debitandcredit)
                {
                    Tong = 0;
                    ThueVat = 0;
                }
                Utility.Acc_GeneralDetailInfo detail = null;
                // Each AccountId comes from this list; a mapped code missing from it makes
                // FirstOrDefault return null, the Id access throws, and the catch below shows the
                // exception text with the list left partly built.
                List<ObdaVel.Accounting.Shared.Acc_Account> list = ObdaVel.Accounting.Shared.SharedData.AccountList(null);
                // Clear also removes the blank padding rows from InitListDinhKhoan, so afterwards
                // the grid holds only these entries.
                listGeneralDetailInfo.Clear();
                // "None", "0" and unparsable text all give 0 and take this two-entry form.
                if (VAT == 0)
                {
                    detail = new Utility.Acc_GeneralDetailInfo
                    {
                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "153"),
                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "153")).Id,
                        Debit = Tong

                    };
                    listGeneralDetailInfo.Add(detail);

                    detail = new Utility.Acc_GeneralDetailInfo
                    {
                        //331,Phải trả người bán
                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "331"),
                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "331")).Id,
                        Credit = Tong,
                    };
                    listGeneralDetailInfo.Add(detail);
                }
                else
                {
                    // Example with goods 300,000 and VAT 30,000: debit 300,000 to the "153"
                    // account, debit 30,000 to the "1331" account and credit 330,000 to the "331"
                    // account, so both sides total 330,000.
                    detail = new Utility.Acc_GeneralDetailInfo
                    {
                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "153"),
                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "153")).Id,
                        Debit = Tong

                    };
                    listGeneralDetailInfo.Add(detail);

                    detail = new Utility.Acc_GeneralDetailInfo
                    {
                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "1331"),
                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "1331")).Id,
                        Debit = ThueVat,
                    };
                    listGeneralDetailInfo.Add(detail);
                    detail = new Utility.Acc_GeneralDetailInfo
                    {
                        //331,Phải trả người bán
                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "331"),
                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "331")).Id,
                        Credit = ThueVat + Tong
                    };
                    listGeneralDetailInfo.Add(detail);
                }

                // Each non-empty DepreciationAccountCode group adds a debit to that account and a
                // credit to 153, each for that group's own goods total. Lines without such a code add
                // nothing.
                if (listImportAssetDetail != null)
                {
                    var groupListAccCode = listImportAssetDetail.GroupBy(c => c.DepreciationAccountCode).ToList();
                    if (groupListAccCode != null)
                        if (groupListAccCode.Count > 0)
                        {
                            foreach (var item in groupListAccCode)
                            {
                                if (string.IsNullOrEmpty(item.Key) == false)
                                {
                                    // For a group with code K and goods of 250,000, this adds a
                                    // debit of 250,000 to K's mapped account and a credit of
                                    // 250,000 to the "153" account, keeping the two sides equal.
                                    var TongTien = clear_debitandcredit ? 0m : item.Sum(c => c.ProductAmount);
                                    detail = new Utility.Acc_GeneralDetailInfo
                                    {
                                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, item.Key),
                                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, item.Key)).Id,
                                        Debit = TongTien
                                    };
                                    listGeneralDetailInfo.Add(detail);
                                    detail = new Utility.Acc_GeneralDetailInfo
                                    {
                                        AccountCode = Utility.LedgerHelper.GetAccountCode((byte)Method, "153"),
                                        AccountId = list.FirstOrDefault(c => c.Code == Utility.LedgerHelper.GetAccountCode((byte)Method, "153")).Id,
                                        Credit = TongTien
                                    };
                                    listGeneralDetailInfo.Add(detail);
                                }
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null SelectedValue or a missing account, is shown as the
                // full exception text.
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage(ex.ToString());
            }

        }

        /// <summary>
        /// Rebuilds the entries unless the bill is in View or no method is selected yet; the method
        /// guard keeps KhoiTaoTK from casting a null SelectedValue during loading.
        /// </summary>
        private void DinhKhoan()
        {
            if (iState == ObdaVel.Accounting.Client.Utility.BillState.View)
                return;

            if (cboMethod.SelectedItem == null)
                return;

            KhoiTaoTK(false);

        }

        /// <summary>
        /// Replaces the entry list with a new one of six blank rows and rebinds grdDinhKhoan to it;
        /// KhoiTaoTK later clears those rows, and ShowObject overwrites them with stored entries.
        /// </summary>
        private void InitListDinhKhoan()
        {
            listGeneralDetailInfo = new BindingList<Utility.Acc_GeneralDetailInfo>();
            for (int i = 0; i < 6; i++)
            {
                Utility.Acc_GeneralDetailInfo empty = new Utility.Acc_GeneralDetailInfo();
                listGeneralDetailInfo.Add(empty);
            }
            grdDinhKhoan.DataSource = listGeneralDetailInfo;
        }
        #endregion Method

        #region Properties
        /// <summary>
        /// ObjectBuilder creates a new presenter and sets it here, and the setter links it back to
        /// this view. OnLoad, saving and account lookups all call _presenter, so injection must
        /// happen before the control loads.
        /// </summary>
        [CreateNew]
        public View_PhieuNhapCongCuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        
        #endregion Properties
        #region 3.7
        public DateTime NgayDinhChinh;
        public string LyDoDinhChinh;
        /// <summary>
        /// The bill to load when iState is not AddNew; OnLoad passes it to ShowInvoice.
        /// </summary>
        public int AssetBillId;

        /// <summary>
        /// The stored header and bill currently shown: ShowObject sets them from the loaded record,
        /// ThemMoi replaces them with empty ones, and the update path of CommandSave_Click reads
        /// their dates, branch, Timestamp and details.
        /// </summary>
        private ObdaVel.Accounting.Shared.Acc_General generalold;
        private ObdaVel.Accounting.Shared.Acc_AssetBill assetbillold;

        /// <summary>
        /// Danh sách Asset trong chi tiết phiếu
        /// </summary>
        private BindingList<AssetBillDetailInfo> listImportAssetDetail;
        /// <summary>
        /// Danh sách Asset cần xóa
        /// </summary>
        private List<AssetBillDetailInfo> listDelete;
        /// <summary>
        /// Danh sách định khoản            
        /// </summary>
        private BindingList<Utility.Acc_GeneralDetailInfo> listGeneralDetailInfo;
        /// <summary>
        /// Non-empty entries from the last save; printing builds it with the save filter when it is
        /// still null.
        /// </summary>
        private List<Utility.Acc_GeneralDetailInfo> listGeneralDetailFinal;
        #endregion

        /// <summary>
        /// Builds the layout: header fields in tblExportInfo, grdDinhKhoan beside them,
        /// grdProductList below and the tax totals at the bottom. cboVAT and cboTNK list "None",
        /// "0", "5", "10", so index 0 means no rate, and the column names set here are the names
        /// the cell handlers test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpThongTinPhieuXuat = new System.Windows.Forms.GroupBox();
            this.tblExportInfo = new System.Windows.Forms.TableLayoutPanel();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cboMethod = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTaxCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboTNK = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.foreignCurrency1 = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.label15 = new System.Windows.Forms.Label();
            this.contactControl1 = new ObdaVel.Infrastructure.Module.Controls.ContactControl();
            this.txtSeri = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBillDate = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCreatedDay = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtReportTaxCode = new System.Windows.Forms.TextBox();
            this.grpDinhKhoan = new System.Windows.Forms.GroupBox();
            this.grdDinhKhoan = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.AccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdProductList = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.AssetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForeignPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVATAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVATAmount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTNKAmount = new System.Windows.Forms.TextBox();


            this.tblMain.SuspendLayout();
            this.grpThongTinPhieuXuat.SuspendLayout();
            this.tblExportInfo.SuspendLayout();
            this.grpDinhKhoan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDinhKhoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.Controls.Add(this.grpThongTinPhieuXuat, 0, 0);
            this.tblMain.Controls.Add(this.grpDinhKhoan, 1, 0);
            this.tblMain.Controls.Add(this.grdProductList, 0, 1);
            this.tblMain.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Size = new System.Drawing.Size(967, 655);
            this.tblMain.TabIndex = 34;
            // 
            // grpThongTinPhieuXuat
            // 
            this.grpThongTinPhieuXuat.Controls.Add(this.tblExportInfo);
            this.grpThongTinPhieuXuat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpThongTinPhieuXuat.Location = new System.Drawing.Point(3, 3);
            this.grpThongTinPhieuXuat.Name = "grpThongTinPhieuXuat";
            this.grpThongTinPhieuXuat.Size = new System.Drawing.Size(665, 193);
            this.grpThongTinPhieuXuat.TabIndex = 0;
            this.grpThongTinPhieuXuat.TabStop = false;
            this.grpThongTinPhieuXuat.Text = "Thông tin phiếu nhập";
            // 
            // tblExportInfo
            // 
            this.tblExportInfo.ColumnCount = 8;
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblExportInfo.Controls.Add(this.cboDepartment, 5, 5);
            this.tblExportInfo.Controls.Add(this.txtCode, 1, 0);
            this.tblExportInfo.Controls.Add(this.label1, 0, 0);
            this.tblExportInfo.Controls.Add(this.label2, 2, 0);
            this.tblExportInfo.Controls.Add(this.label5, 6, 1);
            this.tblExportInfo.Controls.Add(this.txtBillNo, 7, 1);
            this.tblExportInfo.Controls.Add(this.label11, 0, 2);
            this.tblExportInfo.Controls.Add(this.label12, 0, 3);
            this.tblExportInfo.Controls.Add(this.txtAddress, 1, 3);
            this.tblExportInfo.Controls.Add(this.cboMethod, 3, 0);
            this.tblExportInfo.Controls.Add(this.label7, 6, 3);
            this.tblExportInfo.Controls.Add(this.txtTaxCode, 7, 3);
            this.tblExportInfo.Controls.Add(this.label8, 0, 5);
            this.tblExportInfo.Controls.Add(this.cboVAT, 1, 5);
            this.tblExportInfo.Controls.Add(this.label9, 2, 5);
            this.tblExportInfo.Controls.Add(this.cboTNK, 3, 5);
            this.tblExportInfo.Controls.Add(this.label10, 0, 6);
            this.tblExportInfo.Controls.Add(this.txtDescription, 1, 6);
            this.tblExportInfo.Controls.Add(this.foreignCurrency1, 7, 5);
            this.tblExportInfo.Controls.Add(this.label15, 6, 5);
            this.tblExportInfo.Controls.Add(this.contactControl1, 1, 2);
            this.tblExportInfo.Controls.Add(this.txtSeri, 5, 1);
            this.tblExportInfo.Controls.Add(this.label4, 4, 1);
            this.tblExportInfo.Controls.Add(this.dtpBillDate, 3, 1);
            this.tblExportInfo.Controls.Add(this.label6, 2, 1);
            this.tblExportInfo.Controls.Add(this.label3, 0, 1);
            this.tblExportInfo.Controls.Add(this.dtpCreatedDay, 1, 1);
            this.tblExportInfo.Controls.Add(this.label16, 4, 5);
            this.tblExportInfo.Controls.Add(this.label17, 6, 6);
            this.tblExportInfo.Controls.Add(this.txtReportTaxCode, 7, 6);
            this.tblExportInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblExportInfo.Location = new System.Drawing.Point(3, 18);
            this.tblExportInfo.Name = "tblExportInfo";
            this.tblExportInfo.RowCount = 7;
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblExportInfo.Size = new System.Drawing.Size(659, 172);
            this.tblExportInfo.TabIndex = 0;
            // 
            // cboDepartment
            // 
            this.cboDepartment.DisplayMember = "Name";
            this.cboDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.Location = new System.Drawing.Point(386, 115);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(67, 22);
            this.cboDepartment.TabIndex = 12;
            this.cboDepartment.ValueMember = "Id";
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(79, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(67, 22);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 58;
            this.label1.Text = "Mã phiếu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(152, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 14);
            this.label2.TabIndex = 68;
            this.label2.Text = "Phương thức";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(459, 33);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 71;
            this.label5.Text = "Số hóa đơn";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBillNo.Location = new System.Drawing.Point(588, 31);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(68, 22);
            this.txtBillNo.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(3, 61);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 73;
            this.label11.Text = "NCC";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(3, 89);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 76;
            this.label12.Text = "Địa chỉ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.tblExportInfo.SetColumnSpan(this.txtAddress, 5);
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Location = new System.Drawing.Point(79, 87);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(374, 22);
            this.txtAddress.TabIndex = 8;
            // 
            // cboMethod
            // 
            this.tblExportInfo.SetColumnSpan(this.cboMethod, 5);
            this.cboMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethod.FormattingEnabled = true;
            this.cboMethod.Location = new System.Drawing.Point(241, 3);
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.Size = new System.Drawing.Size(415, 22);
            this.cboMethod.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Location = new System.Drawing.Point(459, 89);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 14);
            this.label7.TabIndex = 82;
            this.label7.Text = "Mã số thuế";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaxCode.Location = new System.Drawing.Point(588, 87);
            this.txtTaxCode.MaxLength = 50;
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Size = new System.Drawing.Size(68, 22);
            this.txtTaxCode.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(3, 117);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 84;
            this.label8.Text = "VAT (%)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboVAT
            // 
            this.cboVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Items.AddRange(new object[] {
            "None",
            "0",
            "5",
            "10"});
            this.cboVAT.Location = new System.Drawing.Point(79, 115);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(67, 22);
            this.cboVAT.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(152, 117);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 14);
            this.label9.TabIndex = 86;
            this.label9.Text = "TNK (%)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTNK
            // 
            this.cboTNK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTNK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTNK.FormattingEnabled = true;
            this.cboTNK.Items.AddRange(new object[] {
            "None",
            "0",
            "5",
            "10"});
            this.cboTNK.Location = new System.Drawing.Point(241, 115);
            this.cboTNK.Name = "cboTNK";
            this.cboTNK.Size = new System.Drawing.Size(67, 22);
            this.cboTNK.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Location = new System.Drawing.Point(3, 145);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 89;
            this.label10.Text = "Diễn giải";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.tblExportInfo.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(79, 143);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(374, 22);
            this.txtDescription.TabIndex = 14;
            // 
            // foreignCurrency1
            // 
            this.foreignCurrency1.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency1.CurrencyId = ((short)(0));
            this.foreignCurrency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foreignCurrency1.ForeignRate = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.foreignCurrency1.Location = new System.Drawing.Point(588, 115);
            this.foreignCurrency1.Name = "foreignCurrency1";
            this.foreignCurrency1.Size = new System.Drawing.Size(68, 22);
            this.foreignCurrency1.TabIndex = 13;
            this.foreignCurrency1.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Location = new System.Drawing.Point(459, 117);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(123, 14);
            this.label15.TabIndex = 90;
            this.label15.Text = "Ngoại tệ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // contactControl1
            // 
            this.tblExportInfo.SetColumnSpan(this.contactControl1, 7);
            this.contactControl1.ContactId = null;
            this.contactControl1.ContactName = "";
            this.contactControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactControl1.Location = new System.Drawing.Point(78, 58);
            this.contactControl1.Margin = new System.Windows.Forms.Padding(2);
            this.contactControl1.Name = "contactControl1";
            this.contactControl1.SelectedItem = null;
            this.contactControl1.Size = new System.Drawing.Size(579, 24);
            this.contactControl1.TabIndex = 7;
            this.contactControl1.TabStop = false;
            // 
            // txtSeri
            // 
            this.txtSeri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeri.Location = new System.Drawing.Point(386, 31);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(67, 22);
            this.txtSeri.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(314, 33);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "Số Seri";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.Culture = new System.Globalization.CultureInfo("vi-VN");
            this.dtpBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBillDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpBillDate.Location = new System.Drawing.Point(241, 31);
            this.dtpBillDate.Mask = "00/00/0000";
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(67, 22);
            this.dtpBillDate.TabIndex = 4;
            this.dtpBillDate.Text = "09122010";
            this.dtpBillDate.ValidatingType = typeof(System.DateTime);
            this.dtpBillDate.Value = new System.DateTime(2010, 12, 9, 3, 6, 49, 761);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(152, 33);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 14);
            this.label6.TabIndex = 70;
            this.label6.Text = "Ngày hóa đơn";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 80;
            this.label3.Text = "Ngày ghi sổ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpCreatedDay
            // 
            this.dtpCreatedDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreatedDay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpCreatedDay.Location = new System.Drawing.Point(79, 31);
            this.dtpCreatedDay.Mask = "00/00/0000";
            this.dtpCreatedDay.Name = "dtpCreatedDay";
            this.dtpCreatedDay.Size = new System.Drawing.Size(67, 22);
            this.dtpCreatedDay.TabIndex = 3;
            this.dtpCreatedDay.Text = "09122010";
            this.dtpCreatedDay.Value = new System.DateTime(2010, 12, 9, 3, 6, 49, 773);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Location = new System.Drawing.Point(314, 117);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 14);
            this.label16.TabIndex = 96;
            this.label16.Text = "Phòng ban";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(459, 145);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(123, 14);
            this.label17.TabIndex = 71;
            this.label17.Text = "Ký hiệu mẫu hóa đơn";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReportTaxCode
            // 
            this.txtReportTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportTaxCode.Location = new System.Drawing.Point(588, 143);
            this.txtReportTaxCode.Name = "txtReportTaxCode";
            this.txtReportTaxCode.Size = new System.Drawing.Size(68, 22);
            this.txtReportTaxCode.TabIndex = 15;
            // 
            // grpDinhKhoan
            // 
            this.grpDinhKhoan.Controls.Add(this.grdDinhKhoan);
            this.grpDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDinhKhoan.Location = new System.Drawing.Point(674, 3);
            this.grpDinhKhoan.Name = "grpDinhKhoan";
            this.grpDinhKhoan.Size = new System.Drawing.Size(290, 193);
            this.grpDinhKhoan.TabIndex = 28;
            this.grpDinhKhoan.TabStop = false;
            this.grpDinhKhoan.Text = "Định khoản";
            // 
            // grdDinhKhoan
            // 
            this.grdDinhKhoan.AllowUserToAddRows = false;
            this.grdDinhKhoan.AllowUserToDeleteRows = false;
            this.grdDinhKhoan.AllowUserToOrderColumns = true;
            this.grdDinhKhoan.AllowUserToResizeRows = false;
            this.grdDinhKhoan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDinhKhoan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.grdDinhKhoan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDinhKhoan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountCode,
            this.Debit,
            this.Credit});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDinhKhoan.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDinhKhoan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdDinhKhoan.Location = new System.Drawing.Point(3, 18);
            this.grdDinhKhoan.MultiSelect = false;
            this.grdDinhKhoan.Name = "grdDinhKhoan";
            this.grdDinhKhoan.SelectAllSignVisible = false;
            this.grdDinhKhoan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDinhKhoan.Size = new System.Drawing.Size(284, 172);
            this.grdDinhKhoan.TabIndex = 16;
            // 
            // AccountCode
            // 
            this.AccountCode.DataPropertyName = "AccountCode";
            this.AccountCode.FillWeight = 25F;
            this.AccountCode.HeaderText = "TK";
            this.AccountCode.Name = "AccountCode";
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "###,###,##0";
            this.Debit.DefaultCellStyle = dataGridViewCellStyle2;
            this.Debit.FillWeight = 40F;
            this.Debit.HeaderText = "Nợ";
            this.Debit.Name = "Debit";
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "###,###,##0";
            this.Credit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Credit.FillWeight = 40F;
            this.Credit.HeaderText = "Có";
            this.Credit.Name = "Credit";
            // 
            // grdProductList
            // 
            this.grdProductList.AllowUserToDeleteRows = false;
            this.grdProductList.AllowUserToOrderColumns = true;
            this.grdProductList.AllowUserToResizeRows = false;
            this.grdProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.grdProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssetCode,
            this.AssetName,
            this.UnitName,
            this.Quantity,
            this.ForeignPrice,
            this.Price,
            this.colProductAmount,
            this.colVATAmount,
            this.colAmount});
            this.tblMain.SetColumnSpan(this.grdProductList, 2);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProductList.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdProductList.Location = new System.Drawing.Point(3, 202);
            this.grdProductList.MultiSelect = false;
            this.grdProductList.Name = "grdProductList";
            this.grdProductList.SelectAllSignVisible = false;
            this.grdProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdProductList.Size = new System.Drawing.Size(961, 412);
            this.grdProductList.TabIndex = 15;
            // 
            // AssetCode
            // 
            this.AssetCode.DataPropertyName = "AssetCode";
            this.AssetCode.FillWeight = 50F;
            this.AssetCode.HeaderText = "Mã CC";
            this.AssetCode.Name = "AssetCode";
            this.AssetCode.ReadOnly = true;
            // 
            // AssetName
            // 
            this.AssetName.DataPropertyName = "AssetName";
            this.AssetName.FillWeight = 33.40736F;
            this.AssetName.HeaderText = "Tên công cụ";
            this.AssetName.Name = "AssetName";
            this.AssetName.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.FillWeight = 33.40736F;
            this.UnitName.HeaderText = "ĐVT";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "###,###,##0";
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.Quantity.FillWeight = 33.40736F;
            this.Quantity.HeaderText = "SL";
            this.Quantity.MaxInputLength = 10;
            this.Quantity.Name = "Quantity";
            // 
            // ForeignPrice
            // 
            this.ForeignPrice.DataPropertyName = "ForeignPrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "###,##0";
            this.ForeignPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.ForeignPrice.FillWeight = 33.40736F;
            this.ForeignPrice.HeaderText = "Đơn giá";
            this.ForeignPrice.Name = "ForeignPrice";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "###,###,##0";
            this.Price.DefaultCellStyle = dataGridViewCellStyle7;
            this.Price.FillWeight = 33.40736F;
            this.Price.HeaderText = "Đơn giá (VNĐ) ";
            this.Price.MaxInputLength = 18;
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // colProductAmount
            // 
            this.colProductAmount.DataPropertyName = "ProductAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "###,###,##0";
            this.colProductAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.colProductAmount.FillWeight = 33.40736F;
            this.colProductAmount.HeaderText = "Tiền hàng";
            this.colProductAmount.Name = "colProductAmount";
            // 
            // colVATAmount
            // 
            this.colVATAmount.DataPropertyName = "VATAmount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "###,###,##0";
            this.colVATAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colVATAmount.FillWeight = 33.40736F;
            this.colVATAmount.HeaderText = "Tiền thuế";
            this.colVATAmount.Name = "colVATAmount";
            // 
            // colAmount
            // 
            this.colAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "###,###,##0";
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAmount.FillWeight = 33.40736F;
            this.colAmount.HeaderText = "Thanh toán";
            this.colAmount.Name = "colAmount";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tblMain.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtVATAmount, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtTNKAmount, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 620);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(961, 32);
            this.tableLayoutPanel3.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 32);
            this.label13.TabIndex = 31;
            this.label13.Text = "Thuế VAT";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVATAmount
            // 
            this.txtVATAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATAmount.Location = new System.Drawing.Point(73, 3);
            this.txtVATAmount.Name = "txtVATAmount";
            this.txtVATAmount.ReadOnly = true;
            this.txtVATAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVATAmount.Size = new System.Drawing.Size(133, 22);
            this.txtVATAmount.TabIndex = 32;
            this.txtVATAmount.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(212, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 32);
            this.label14.TabIndex = 33;
            this.label14.Text = "Thuế NK";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTNKAmount
            // 
            this.txtTNKAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTNKAmount.Location = new System.Drawing.Point(273, 3);
            this.txtTNKAmount.Name = "txtTNKAmount";
            this.txtTNKAmount.ReadOnly = true;
            this.txtTNKAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTNKAmount.Size = new System.Drawing.Size(143, 22);
            this.txtTNKAmount.TabIndex = 34;
            this.txtTNKAmount.Text = "0";
            // 
            // View_PhieuNhapCongCu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.tblMain);
            this.Name = "View_PhieuNhapCongCu";
            this.Size = new System.Drawing.Size(967, 655);

            this.tblMain.ResumeLayout(false);
            this.grpThongTinPhieuXuat.ResumeLayout(false);
            this.tblExportInfo.ResumeLayout(false);
            this.tblExportInfo.PerformLayout();
            this.grpDinhKhoan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDinhKhoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Fields
        private TableLayoutPanel tblMain;
        private GroupBox grpThongTinPhieuXuat;
        private TableLayoutPanel tblExportInfo;
        private TextBox txtCode;
        private Label label1;
        private Label label6;
        private Label label4;
        private TextBox txtSeri;
        private Label label2;
        private Label label5;
        private TextBox txtBillNo;
        private Label label11;
        private Label label12;
        private TextBox txtAddress;
        private ComboBox cboMethod;
        private Label label3;
        private Label label7;
        private TextBox txtTaxCode;
        private Label label8;
        /// <summary>
        /// Its text is parsed with int.TryParse for line amounts, so "None" counts as 0% there but
        /// is saved as no rate.
        /// </summary>
        private ComboBox cboVAT;
        private Label label9;
        private ComboBox cboTNK;
        private Infrastructure.Module.Controls.ForeignCurrency foreignCurrency1;
        private Label label10;
        private TextBox txtDescription;
        private GroupBox grpDinhKhoan;
        private Infrastructure.Module.Controls.DataGridViewEx grdDinhKhoan;
        private DataGridViewTextBoxColumn AccountCode;
        private DataGridViewTextBoxColumn Debit;
        private DataGridViewTextBoxColumn Credit;
        private Infrastructure.Module.Controls.DataGridViewEx grdProductList;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label13;
        private System.Windows.Forms.TextBox txtVATAmount;
        private Label label14;
        private System.Windows.Forms.TextBox txtTNKAmount;
        private Infrastructure.Module.Controls.MaskedDateTime dtpBillDate;
        private Infrastructure.Module.Controls.MaskedDateTime dtpCreatedDay;
        private Label label15;
        private Infrastructure.Module.Controls.ContactControl contactControl1;
        private ComboBox cboDepartment;
        private Label label16;
        private DataGridViewTextBoxColumn AssetCode;
        private DataGridViewTextBoxColumn AssetName;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn ForeignPrice;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn colProductAmount;
        private DataGridViewTextBoxColumn colVATAmount;
        private DataGridViewTextBoxColumn colAmount;
        private Label label17;
        private System.Windows.Forms.TextBox txtReportTaxCode;
        #endregion Fields
    }
}
