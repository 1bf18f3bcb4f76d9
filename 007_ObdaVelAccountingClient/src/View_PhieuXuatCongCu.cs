/*
 * Edits, saves and prints a voucher that issues tools out of stock. An item grid bound to
 * listImportAssetDetail drives a VAT box and a posting grid of debit/credit lines bound to
 * listGeneralDetailInfo. A presenter injected through the Presenter setter supplies lookups, loads
 * records and inserts or updates them, and calls back into ShowObject, ShowMessage and ShowError.
 * OnLoad fills the lookups, then either asks the presenter to show the bill in AssetBillId or
 * starts a blank voucher through ThemMoi. Item, price, currency and method changes rebuild the
 * posting rows with InitListDinhKhoan and refill the first two through DinhKhoan and KhoiTaoTK,
 * while a VAT selection change only recomputes the VAT box. iState (AddNew, Edit or View) decides
 * which edits are allowed, whether totals refill the posting lines, and which presenter call
 * saving makes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Hides the control from the designer toolbox and marks it as a smart part, so Composite UI
    /// workspaces can host it.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public class View_PhieuXuatCongCu : IXSATORUserControl, IView_PhieuXuatCongCu
    {
        public DateTime NgayDinhChinh;
        public String LyDoDinhChinh;
        /// <summary>
        /// Id of the bill that OnLoad asks the presenter to show when iState is not AddNew, so it
        /// has to be set before the control loads.
        /// </summary>
        public int AssetBillId;
        /// <summary>
        /// Ledger header currently on screen. ThemMoi sets an empty one and ShowObject sets the
        /// loaded one. An Edit save reads its CreateDate, BranchId, Timestamp and detail lines.
        /// </summary>
        private Acc_General generalold = null;
        /// <summary>
        /// Bill part of the loaded record, taken from generalold.Acc_AssetBill in ShowObject and
        /// passed unchanged to the presenter's Update.
        /// </summary>
        private Acc_AssetBill assetbillold = null;
        /// <summary>
        /// Item lines bound to grdProductList. It stays null until ThemMoi or ShowObject runs,
        /// which is why the total methods test for null first.
        /// </summary>
        private BindingList<AssetBillDetailExportInfo> listImportAssetDetail = null;
        /// <summary>
        /// Posting lines bound to grdDinhKhoan. Every InitListDinhKhoan call replaces it with six
        /// blank rows and discards anything the user typed there.
        /// </summary>
        BindingList<Acc_GeneralDetailInfo> listGeneralDetailInfo = null;
        /// <summary>
        /// Posting lines that survive the save filter (account set and a positive amount). Saving
        /// and both print commands read it, and a print with no earlier save rebuilds it from
        /// listGeneralDetailInfo while it is still null.
        /// </summary>
        private List<Acc_GeneralDetailInfo> listGeneralDetailFinal;
        /// <summary>
        /// Defaults to AddNew. A caller may set Edit or View before the control loads, and
        /// ShowMessage moves a freshly inserted voucher to View.
        /// </summary>
        public BillState iState = BillState.AddNew;
        /// <summary>
        /// Due date for the VAT invoice. It keeps DateTime.MinValue until the user commits a method
        /// choice, and the VAT print then falls back to three days from the moment of printing.
        /// </summary>
        DateTime hanthanhtoan;
        private View_PhieuXuatCongCuPresenter _presenter = null;

        /// <summary>
        /// Designer layout runs first, so every grid, combo and command referenced below already
        /// exists when its handler is attached.
        /// </summary>
        public View_PhieuXuatCongCu()
        {
            InitializeComponent();

            #region Cài đặt control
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
            #endregion
            // cboMethod gets two handlers. SelectedIndexChanged also fires on programmatic changes
            // such as ShowObject setting SelectedValue, while SelectionChangeCommitted fires only
            // on a user pick, and only that one resets the due date.
            cboVAT.SelectedIndexChanged += new EventHandler(cboVAT_SelectedIndexChanged);
            cboMethod.SelectedIndexChanged += new EventHandler(cboMethod_SelectedIndexChanged);
            cboMethod.SelectionChangeCommitted += new EventHandler(cboMethod_SelectionChangeCommitted);
            grdProductList.KeyDown += new KeyEventHandler(grdProductList_KeyDown);
            grdProductList.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdProductList_CellBeginEdit);
            grdProductList.CellValidating += new DataGridViewCellValidatingEventHandler(grdProductList_CellValidating);
            grdDinhKhoan.KeyDown += new KeyEventHandler(grdDinhKhoan_KeyDown);
            grdDinhKhoan.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdDinhKhoan_CellBeginEdit);
            grdDinhKhoan.CellValidating += new DataGridViewCellValidatingEventHandler(grdDinhKhoan_CellValidating);
            contactControl1.SelectionChanged += new EventHandler(contactControl1_SelectionChanged);
            // Both commands use CancelEventHandler, so each handler receives a CancelEventArgs as
            // well as the click.
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
        }

        #region Event

        /// <summary>
        /// Prints the issue slip. It pairs a positional list of report parameter names with values
        /// built from the form, the posting lines and the item totals, then shows the report
        /// maximised.
        /// </summary>
        private void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            
            // txtCode is read-only and is filled only by ShowMessage after an insert or by
            // ShowObject after a load, so an empty code means nothing has been saved yet.
            if (txtCode.Text != "")
            {
                // The "0#" format pads day and month to two digits, so day 5 of month 3 prints as
                // "05" and "03".
                string date = "Ngày " + dtpCreatedDay.Value.Value.Day.ToString("0#") + " tháng " + dtpCreatedDay.Value.Value.Month.ToString("0#") + " năm " + dtpCreatedDay.Value.Value.Year;
                Viewer<View_ShowReport> frm = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                // Names are matched to paramValue by index, not by key, so a parameter added or
                // removed here has to be added or removed at the same position below.
                IList<string> listParamName = new List<string>
                                               {
                                                    "CenterName",
                                                    "CenterAddress",
                                                    "MST",
                                                    "Debt",
                                                    "Credit",
                                                    "ContactName",
                                                    "ContactAddress",
                                                    "MSTContact",
                                                    "CreatedDate",
                                                    "Seri",
                                                    "BillNo",
                                                    "AutoCode",
                                                    "TotalAmountText",
                                                    "Total",
                                                    "VAT",
                                                    "TotalVAT",
                                                    "TongTienThanhToan",
                                                    "Title"
                                               };
                // A bill opened for viewing never went through CommandSave_Click, so the field is
                // null and the same filter as saving is applied to the posting grid here.
                if (listGeneralDetailFinal == null)
                    listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit != null && c.Credit > 0) || (c.Debit != null && c.Debit > 0))).ToList();
                string AccountDebit = "";
                string AccountCredit = "";
                List<string> listdebit = new List<string>();
                List<string> listcredit = new List<string>();
                // Collects distinct account codes per side. Only one-sided rows count, so a row
                // with both Debit and Credit set, or neither, is skipped. Debit rows coded A, B, A
                // give "A, B, " before trimming.
                foreach (Acc_GeneralDetailInfo c in listGeneralDetailFinal)
                {
                    if (c.Debit != null && c.Credit == null)
                    {
                        if (!listdebit.Contains(c.AccountCode))
                        {
                            listdebit.Add(c.AccountCode);
                            AccountDebit += c.AccountCode + ", ";
                        }
                    }
                    else if (c.Debit == null && c.Credit != null)
                    {
                        if (!listcredit.Contains(c.AccountCode))
                        {
                            listcredit.Add(c.AccountCode);
                            AccountCredit += c.AccountCode + ", ";
                        }
                    }
                }

                // Drops the trailing ", " left by the loop; an empty string stays empty.
                if (AccountDebit != "")
                    AccountDebit = AccountDebit.Substring(0, AccountDebit.Length - 2);
                if (AccountCredit != "")
                    AccountCredit = AccountCredit.Substring(0, AccountCredit.Length - 2);


                // Sums the Total field of each line. VAT "10" on 1,000,000 gives vat 100,000 and
                // totalVAT 1,100,000. "None" or an empty selection gives vat 0, and any other text
                // is passed to int.Parse.
                decimal totalAmount = listImportAssetDetail.Sum(c => c.Total); decimal vat = 0;
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    vat = (totalAmount * int.Parse(cboVAT.Text)) / 100;
                decimal totalVAT = totalAmount + vat;
                // Spells totalVAT out in Vietnamese words, with the given unit texts for the main
                // and fractional parts.
                string outWord = ReadMoneyHelper.WriteMoneyVN(totalVAT, "đồng.", "xu");
                IList<object> paramValue = new List<object>
                                               {
                                               SystemConfig.CompanyName,
                                               SystemConfig.CenterAddress,
                                               SystemConfig.TaxCode,
                                               AccountDebit,
                                               AccountCredit,
                                               contactControl1.ContactName,
                                               txtAddress.Text,
                                               txtTaxCode.Text,
                                               date,
                                               txtSeri.Text,
                                               txtBillNo.Text,
                                               txtCode.Text,
                                               outWord,
                                               totalAmount,
                                               cboVAT.Text,
                                               vat,
                                               totalVAT,
                                               "PHIẾU XUẤT CÔNG CỤ"
                                               };
                // The report is fed the live item list as its data source, together with the
                // parameters built above.
                frm.Instance.SetupReport(@"ReportDocuments\RPT_PhieuXuatTS_CC.rpt", listImportAssetDetail, listParamName, paramValue, null);
                frm.IsMaximum = true;
                frm.Show("Xem báo cáo");
            }
            else
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
            }
        }

        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure with a message. It
        /// then builds new header and bill objects and hands them, plus the filtered posting lines,
        /// to the presenter's Insert or Update depending on iState.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Set before any check, so every early return below leaves the command event
            // cancelled.
            e.Cancel = true;
            #region Check Valid
            if (dtpCreatedDay.Value == null)
            {
                MessageHelper.ShowMessage("Ngày ghi sổ cần nhập vào.");
                return;
            }
            if (AccSecurity.IsLockBill(dtpCreatedDay.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                return;
            }
            // Compares dates only, so any time on the current day passes and tomorrow fails.
            if (dtpCreatedDay.Value.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowMessage("Ngày ghi sổ nên nhỏ hơn hoặc bằng ngày hiện tại");
                return;
            }
            if (dtpBillDate.Value == null)
            {
                MessageHelper.ShowMessage("Ngày chứng từ cần nhập vào.");
                return;
            }
            // Both null cases have already returned above, so this only rejects a bill date later
            // than the posting date; an earlier or equal one passes.
            if (dtpBillDate.Value != null & dtpBillDate.Value.Value > dtpCreatedDay.Value)
            {
                MessageHelper.ShowMessage("Ngày chứng từ phải nhỏ hơn hoặc bằng ngày ghi sổ");
                return;
            }
            if (contactControl1.ContactName.Trim() == "")
            {
                MessageHelper.ShowMessage("Bạn chưa chọn Đơn Vị");
                return;
            }
            // The count includes the grid's blank new-entry row, so 1 or less means no item lines
            // at all.
            if (grdProductList.RowCount <= 1)
            {
                MessageHelper.ShowMessage("Danh sách tài sản không được rỗng");
                return;
            }
            if (txtDescription.Text.Equals(""))
            {
                MessageHelper.ShowMessage("Diễn giải cần nhập vào.");
                return;
            }
            bool check = false;
            string assetkey = "";
            // Stops at the first line with a zero or negative price, and its code goes into the
            // message.
            foreach (AssetBillDetailExportInfo assetimport in listImportAssetDetail)
            {
                if (assetimport.Price <= 0)
                {
                    check = true;
                    assetkey = assetimport.AssetCode;
                    break;
                }
            }
            if (check)
            {
                MessageHelper.ShowMessage("Đơn giá của mặt hàng " + assetkey + " phải lớn hơn 0");
                return;
            }
            decimal totalAmount = 0;
            if (listImportAssetDetail != null)
                totalAmount = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (!BigValue.AllowMoney(totalAmount))
            {
                MessageHelper.ShowMessage("Tổng tiền vượt quá giới hạn cho phép");
                return;
            }

            // Keeps only rows with an account id and a positive debit or credit, so blank rows and
            // zero rows from KhoiTaoTK(true) are dropped before balancing.
            listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit != null && c.Credit > 0) || (c.Debit != null && c.Debit > 0))).ToList();

            // Null sides count as 0. Lines Debit 300,000 and Credit 300,000 balance; Debit 300,000
            // against Credit 250,000 is rejected.
            decimal totaldebit = listGeneralDetailFinal.Sum(c => c.Debit.GetValueOrDefault(0));
            decimal totalcredit = listGeneralDetailFinal.Sum(c => c.Credit.GetValueOrDefault(0));
            if (totaldebit != totalcredit)
            {
                MessageHelper.ShowMessage("Bạn định khoản chưa đúng \n Tổng nợ và có phải bằng nhau");
                return;
            }
            // Every remaining line's code has to appear in the editing account list. The first
            // code that is missing aborts the save and names that code.
            foreach (Acc_GeneralDetailInfo acc in listGeneralDetailFinal)
            {
                var listAccount = SharedData.AccountEditingList();
                bool haveAccountcontain = listAccount.Any(c => c.Code == acc.AccountCode);
                if (!haveAccountcontain)
                {
                    MessageHelper.ShowMessage("Tài khoản " + acc.AccountCode + " này không dùng để định khoản");
                    return;
                }
            }
            // Fresh objects are always built; in Edit mode the presenter receives them alongside
            // the loaded originals rather than modified originals.
            Acc_General general = new Acc_General();
            Acc_AssetBill assetbill = new Acc_AssetBill();
            assetbill.BillDate = dtpBillDate.Value.Value;
            assetbill.SerriNo = txtSeri.Text;
            assetbill.BillNo = txtBillNo.Text;
            general.Description = txtDescription.Text;
            general.CreatedById = SystemConfig.UserLoginId;
            general.CurrencyId = foreignCurrency1.CurrencyId;
            general.ForeignRate = foreignCurrency1.ForeignRate;
            // "None" or empty stores a null VAT; "0", "5" or "10" are parsed to a byte.
            if (cboVAT.Text == "" || cboVAT.Text == "None")
                assetbill.VAT = null;
            else
                assetbill.VAT = byte.Parse(cboVAT.Text);
            // The unboxing cast needs a selected method, which LoadMethod provides by binding the
            // method list before any save is possible.
            assetbill.MethodId = (int)cboMethod.SelectedValue;
            // The blank entry that OnLoad inserts at index 0 carries a default id of 0, which is
            // turned into null here so that "no department" is stored as null.
            if (cboDepartment.SelectedIndex >= 0)
                general.DepartmentId = cboDepartment.SelectedValue as short?;
            if (general.DepartmentId == 0)
                general.DepartmentId = null;
            // Both flags are false, so the bill is stored as an export of tools rather than an
            // import or a fixed-asset bill.
            assetbill.IsImportBill = false;
            assetbill.IsAsset = false;
            assetbill.TotalAmount = totalAmount;
            assetbill.ContactId = contactControl1.ContactId;
            assetbill.ContactName = contactControl1.ContactName;
            assetbill.ContactAddress = txtAddress.Text;
            assetbill.ContactTaxCode = txtTaxCode.Text;


            #endregion
            // Only Edit and AddNew save anything; in View state neither branch runs and the click
            // does nothing further.
            if (iState == BillState.Edit)
            {
                string reason = "Sửa trong ngày";
                if (generalold.CreateDate.Date != DateTime.Now.Date)//nếu khác ngày hiện tại thì yêu cầu nhập lý do
                {
                    // A cancelled or empty reason dialog ends the whole save without calling the
                    // presenter.
                    Viewer<View_ReasonUpdate> reasonfrm = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    reasonfrm.Show("Nhập lý do");
                    if (string.IsNullOrEmpty(reasonfrm.Instance.Reason))
                        return;
                    else reason = reasonfrm.Instance.Reason;
                }
                // A changed posting date needs confirmation and a TermId recomputed for the new
                // date; otherwise the original CreateDate is kept and its TermId is looked up
                // again.
                if (generalold.CreateDate.Date != dtpCreatedDay.Value.Value.Date)
                {
                    if (!MessageHelper.ShowQuestion("Việc thay đổi ngày nhập kho có thể ành hưởng tới hệ thống !\n Bạn có muốn lưu không?"))
                        return;
                    general.CreateDate = dtpCreatedDay.Value.Value;
                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);

                }
                else
                {
                    general.CreateDate = generalold.CreateDate;
                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                }
                // Branch and Timestamp are carried over from the loaded record, not taken from the
                // current configuration.
                general.BranchId = generalold.BranchId;
                general.Timestamp = generalold.Timestamp;
                // Snapshots of the stored detail and posting lines, rebuilt from the loaded
                // record's navigation properties, are passed to Update next to the edited lists.
                List<Acc_GeneralDetail> generalDetailOld = generalold.Acc_GeneralDetails.ToList();
                List<AssetBillDetailExportInfo> listDetailold = generalold.Acc_AssetBill.Acc_AssetBillDetails.Select(c => new AssetBillDetailExportInfo()
                                  {
                                      Id = c.Id,
                                      BillId = c.BillId,
                                      AssetId = c.AssetId,
                                      AssetCode = c.Acc_Asset.Code,
                                      AssetName = c.Acc_Asset.Name,
                                      ForeignPrice = c.ForeignPrice,
                                      Price = c.Price,
                                      Quantity = c.Quantity,
                                      Total = c.Quantity * c.Price,
                                      UnitName = c.Acc_Asset.ERP_Unit.Name
                                  }).ToList();
                // On success the presenter is expected to call ShowMessage, which closes the view
                // when iState is Edit.
                _presenter.Update(generalold, assetbillold, general, assetbill, listImportAssetDetail, listGeneralDetailFinal, generalDetailOld, listDetailold, reason);
            }
            else
                if (iState == BillState.AddNew)
                {
                    // A new voucher takes the configured sub-branch, and its term is derived from
                    // the posting date and center.
                    general.BranchId = SystemConfig.SubBranchId;
                    general.CreateDate = dtpCreatedDay.Value.Value;
                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                    _presenter.Insert(general, assetbill, listImportAssetDetail, listGeneralDetailFinal);
                }
        }

        #region Event
        /// <summary>
        /// Copies the chosen contact's address and tax code into the editable boxes; clearing the
        /// selection leaves the boxes unchanged.
        /// </summary>
        private void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            if (contactControl1.SelectedItem != null)
            {
                ObdaVel.Infrastructure.Shared.Shared_Contact contact = contactControl1.SelectedItem;
                txtAddress.Text = contact.Address;
                txtTaxCode.Text = contact.TaxCode;
            }
        }
        #endregion
        /// <summary>
        /// Attaches the VAT invoice button handler; OnLoad calls it once.
        /// </summary>
        private void SetupCommand()
        {
            btnPrintGTGT.Click += new EventHandler(btnPrintGTGT_Click);
        }

        /// <summary>
        /// The presenter is readied before anything else, because LoadMethod and, for an existing
        /// bill, ShowInvoice call it further down.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            SetupCommand();
            AutoTabIndex.Register(this);
            List<Shared_Department> dtp = new List<Shared_Department>(SharedData.DepartmentList());
            // The blank first department lets the user pick no department; saving maps its id 0 to
            // null.
            dtp.Insert(0, new Shared_Department { Name = "" });
            cboDepartment.DataSource = dtp;
            // Every rate change reruns CurrencyChanged, which reprices the lines and rebuilds the
            // posting rows.
            foreignCurrency1.RateChanged = new Action(() => CurrencyChanged());
            foreignCurrency1.Setup();
            // Contacts from the shared cache are projected into new Shared_Contact objects before
            // being handed to the contact control.
            var contact = SharedData.ContactList(null, true).Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact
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
            contactControl1.Setup(contact);
            setforeigncontrol();
            #region Autofill of column accountcode
            // Offers the editing account codes as completions in the posting grid's AccountCode
            // column; when the list is null no completion is set up.
            var listAccount = SharedData.AccountEditingList();
            if (listAccount != null)
            {
                new AutoFillOnGrid(grdDinhKhoan, "AccountCode", listAccount.Select(c => c.Code).ToList());
            }
            #endregion

            // Methods must be bound before ThemMoi, which copies cboMethod.Text into the
            // description and needs a selected method for DinhKhoan.
            LoadMethod();

            // Existing bills are loaded through the presenter, which calls back into ShowObject;
            // focus moves to the method box once that call completes.
            if (iState != BillState.AddNew)
                _presenter.ShowInvoice(AssetBillId).RunWithFinaly(()=>cboMethod.Focus());
            else
                ThemMoi();
        }
        /// <summary>
        /// With a rate of 1 the VND price column is hidden and the total header loses its "(VNĐ)"
        /// suffix. Any other rate shows both prices. The chosen header is then translated.
        /// </summary>
        private void setforeigncontrol()
        {
            if (foreignCurrency1.ForeignRate == 1)
            {
                Price.Visible = false;
                Total.HeaderText = "Thành tiền";
            }
            else
            {
                Price.Visible = true;
                Total.HeaderText = "Thành tiền (VNĐ)";
            }
            Total.HeaderText = Translator.Translate(Total.HeaderText);
        }
        /// <summary>
        /// Builds new method objects that carry only Id and a translated Name, so the presenter's
        /// own objects are not renamed, and binds them by Id.
        /// </summary>
        private void LoadMethod()
        {
            List<Acc_AssetMethodBill> listmethod = _presenter.GetMethod();
            List<Acc_AssetMethodBill> cloneList = new List<Acc_AssetMethodBill>();
            foreach(Acc_AssetMethodBill c in listmethod)
            {
                Acc_AssetMethodBill temp = new Acc_AssetMethodBill();
                temp.Id = c.Id;
                temp.Name = Translator.Translate(c.Name);
                cloneList.Add(temp);
            }

            cboMethod.DisplayMember = "Name";
            cboMethod.ValueMember = "Id";
            cboMethod.DataSource = cloneList;
        }
        /// <summary>
        /// Thêm mới phiếu xuất
        /// </summary>
        private void ThemMoi()
        {
            // Clears the inputs in the info panel first, then fills in the defaults for a blank
            // voucher below.
            Common.ClearTableLayoutPanel(tblExportInfo, true);
            txtSeri.Text = AccSecurity.SeriNo;
            CommandSave.CustomEnable = true;
            // Empty old records, so nothing from a previous voucher can reach an Edit save.
            generalold = new Acc_General();
            assetbillold = new Acc_AssetBill();
            dtpCreatedDay.Value = DateTime.Now;
            iState = BillState.AddNew;
            contactControl1.Reset();
            txtAddress.Text = "";
            txtVATAmount.Text = "0";
            txtDescription.Text = cboMethod.Text;
            dtpBillDate.Value = DateTime.Now;
            // A fresh empty item list and an empty final posting list; the latter stops a print
            // from falling back to stale grid rows.
            listImportAssetDetail = new BindingList<AssetBillDetailExportInfo>();
            listGeneralDetailFinal = new List<Acc_GeneralDetailInfo>();
            grdProductList.DataSource = listImportAssetDetail;
            // The default VAT is set before the posting rows are built, because DinhKhoan skips
            // the autofill when the VAT text is empty or "None".
            cboVAT.Text = AccSecurity.VATDefault.ToString();
            InitListDinhKhoan();
            DinhKhoan();
        }

        /// <summary>
        /// Prints the VAT invoice. The posting-account and total logic matches CommandPrint_Click,
        /// but it uses a different report file and parameter set, and the report is closed and
        /// disposed after it is shown.
        /// </summary>
        private void btnPrintGTGT_Click(object sender, EventArgs e)
        {
            if (txtCode.Text != "")
            {
                // Day and month are padded to two digits, as in the slip print; the year is
                // printed in full.
                string day = dtpCreatedDay.Value.Value.Day.ToString("0#");
                string month = dtpCreatedDay.Value.Value.Month.ToString("0#");
                string year = dtpCreatedDay.Value.Value.Year.ToString();

                Viewer<View_ShowReport> frm = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                IList<string> listParamName = new List<string>
                                               {
                                                    "Debt",
                                                    "Credit",
                                                    "Contactname",
                                                    "ContactAddress",
                                                    "TotalAmountText",
                                                    "Total",
                                                    "TotalVAT",
                                                    "TongTienThanhToan",
                                                    "MSTContact",
                                                    "VAT",
                                                    "SoTaiKhoan",
                                                    "Ngay",
                                                    "Thang",
                                                    "Nam",
                                                    "HinhThucThanhToan",
                                                    "HanThanhToan",
                                                    "TienTe"

                                               };

                // Same fallback as the slip print for a bill opened without being saved in this
                // session.
                if (listGeneralDetailFinal == null)
                    listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit != null && c.Credit > 0) || (c.Debit != null && c.Debit > 0))).ToList();

                string AccountDebit = "";
                string AccountCredit = "";
                List<string> listdebit = new List<string>();
                List<string> listcredit = new List<string>();
                foreach (Acc_GeneralDetailInfo c in listGeneralDetailFinal)
                {
                    if (c.Debit != null && c.Credit == null)
                    {
                        if (!listdebit.Contains(c.AccountCode))
                        {
                            listdebit.Add(c.AccountCode);
                            AccountDebit += c.AccountCode + ", ";
                        }
                    }
                    else if (c.Debit == null && c.Credit != null)
                    {
                        if (!listcredit.Contains(c.AccountCode))
                        {
                            listcredit.Add(c.AccountCode);
                            AccountCredit += c.AccountCode + ", ";
                        }
                    }
                }
                if (AccountDebit != "")
                    AccountDebit = AccountDebit.Substring(0, AccountDebit.Length - 2);
                if (AccountCredit != "")
                    AccountCredit = AccountCredit.Substring(0, AccountCredit.Length - 2);

                // TryParse leaves vatPercent at 0 for "None" or empty text, so the VAT comes out
                // as 0 instead of failing.
                decimal totalAmount = listImportAssetDetail.Sum(c => c.Total);
                int vatPercent = 0;
                int.TryParse(cboVAT.Text, out vatPercent);
                decimal vatAmount = totalAmount * vatPercent / 100;
                decimal totalVAT = totalAmount + vatAmount;
                string outWord = ReadMoneyHelper.WriteMoneyVN(totalVAT, "đồng.", "xu");
                // Positional match with listParamName: SoTaiKhoan gets an empty string,
                // HinhThucThanhToan the fixed text "TM/CK" and TienTe "VND". The due date falls
                // back to three days from now when the user never committed a method.
                IList<object> paramValue = new List<object>
                                               {
                                               AccountDebit,
                                               AccountCredit,
                                               contactControl1.ContactName,
                                               txtAddress.Text,
                                               outWord,
                                               totalAmount,                                               
                                               vatAmount,
                                               totalVAT,
                                               txtTaxCode.Text,
                                               cboVAT.Text,
                                               "",
                                               day,
                                               month,
                                               year,
                                               "TM/CK",
                                               hanthanhtoan == DateTime.MinValue ? DateTime.Now.AddDays(3) : hanthanhtoan,
                                               "VND"
                                               };
                // SetupReport returns the report object, which is closed and disposed once Show
                // returns.
                var rpt = frm.Instance.SetupReport(@"ReportDocuments\RPT_PhieuXuatTS_CC_GTGT.rpt", listImportAssetDetail, listParamName, paramValue, null);
                frm.IsMaximum = true;
                frm.Show("Xem báo cáo");
                if (rpt != null)
                {              
                   rpt.Close();              
                   rpt.Dispose(); 
                }
                      
            }
            else
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
            }
        }

        /// <summary>
        /// Only the VAT amount box is recomputed; the posting lines keep their current values.
        /// </summary>
        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVATNotDinhKhoan();
        }

        /// <summary>
        /// ShowObject sets the method programmatically, which does not raise this event, so a
        /// loaded bill keeps the due-date fallback until the user picks a method.
        /// </summary>
        private void cboMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
            // The due date printed on the invoice is three days after the moment the method was
            // last chosen by the user, or after printing when it was never chosen.
            hanthanhtoan = DateTime.Now.AddDays(3);
        }


        /// <summary>
        /// Runs on every method change, including data binding and ShowObject. It resets the
        /// description, fixes the VAT state for the method, then rebuilds the posting rows.
        /// </summary>
        private void cboMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
            if (cboMethod.SelectedValue != null)
            {
                // Method ids 10 and 7 keep VAT selectable. A "0" VAT writes 0 to the box directly,
                // and any other value is recomputed.
                int method = (int)cboMethod.SelectedValue;
                if (method == 10 || method == 7)///là mua hàng hoặc nhập trả
                {
                    cboVAT.Enabled = true;
                    if (cboVAT.Text != "0")
                        UpdateVATNotDinhKhoan();
                    else txtVATAmount.Text = "0";
                }
                else
                {
                    // Every other method forces VAT to "0" and locks the combo.
                    cboVAT.Text = "0";
                    txtVATAmount.Text = "0";
                    cboVAT.Enabled = false;
                }
                // The posting rows are rebuilt for the new method, because KhoiTaoTK derives their
                // account codes from the method id.
                InitListDinhKhoan();
                DinhKhoan();
            }
        }

        /// <summary>
        /// Toggles header inputs between editable and read-only. The grids are not touched here;
        /// their handlers check iState instead.
        /// </summary>
        private void LockedControl(bool islock)
        {
            dtpBillDate.ReadOnly = islock;
            dtpCreatedDay.ReadOnly = islock;
            txtSeri.ReadOnly = islock;
            txtBillNo.ReadOnly = islock;
            txtAddress.ReadOnly = islock;
            txtTaxCode.ReadOnly = islock;
            txtDescription.ReadOnly = islock;
            cboMethod.Enabled = !islock;
            cboVAT.Enabled = !islock;
            foreignCurrency1.Enabled = !islock;
            contactControl1.ReadOnly(islock);
        }


        #region IView_PhieuXuatCongCu Members

        /// <summary>
        /// Presenter callback that fills the form from a loaded record. A null record is reported
        /// as changed, clears the code and disables saving.
        /// </summary>
        public void ShowObject(Acc_General general)
        {
            if (general != null)
            {
                #region Khóa mở control
                // Inputs are unlocked unless the view is read-only, and the posting date is locked
                // in every case.
                if (iState != BillState.View)
                {
                    LockedControl(false);
                    CommandSave.CustomEnable = true;
                }
                else
                {
                    LockedControl(true);
                    CommandSave.CustomEnable = false;
                }
                dtpCreatedDay.ReadOnly = true;
                #endregion
                // Stores the loaded record as the originals that an Edit save compares against.
                generalold = general;
                assetbillold = general.Acc_AssetBill;
                txtCode.Text = generalold.AutoCode;
                if (generalold.DepartmentId != null)
                    cboDepartment.SelectedValue = generalold.DepartmentId;
                else cboDepartment.SelectedIndex = -1;
                // Setting the method here raises cboMethod_SelectedIndexChanged, which rewrites
                // the description and posting rows; both are overwritten again further down.
                cboMethod.SelectedValue = assetbillold.MethodId;
                dtpBillDate.Value = assetbillold.BillDate;
                dtpCreatedDay.Value = generalold.CreateDate;
                txtDescription.Text = generalold.Description;
                txtSeri.Text = assetbillold.SerriNo;
                txtBillNo.Text = assetbillold.BillNo;
                foreignCurrency1.CurrencyId = generalold.CurrencyId;
                foreignCurrency1.ForeignRate = generalold.ForeignRate;
                if (assetbillold.ContactId != null)
                {
                    contactControl1.ContactId = assetbillold.ContactId;
                }
                else
                {
                    contactControl1.ContactId = null;
                }
                contactControl1.ContactName = assetbillold.ContactName;
                txtAddress.Text = assetbillold.ContactAddress;
                txtTaxCode.Text = assetbillold.ContactTaxCode;
                // Item lines are rebuilt from the stored details with Total recomputed as Quantity
                // × Price.
                listImportAssetDetail = new BindingList<AssetBillDetailExportInfo>(assetbillold.Acc_AssetBillDetails.Select(c => new AssetBillDetailExportInfo()
                                                                                                                                     {
                                                                                                                                         Id = c.Id,
                                                                                                                                         BillId = c.BillId,
                                                                                                                                         AssetId = c.AssetId,
                                                                                                                                         AssetCode = c.Acc_Asset.Code,
                                                                                                                                         AssetName = c.Acc_Asset.Name,
                                                                                                                                         ForeignPrice = c.ForeignPrice,
                                                                                                                                         Price = c.Price,
                                                                                                                                         Quantity = c.Quantity,
                                                                                                                                         Total = c.Quantity * c.Price,
                                                                                                                                         UnitName = c.Acc_Asset.ERP_Unit.Name
                                                                                                                                     }).ToList());
                // A null VAT selects index 0, which is "None" in the designer item list.
                if (assetbillold.VAT == null) cboVAT.SelectedIndex = 0;
                else cboVAT.Text = assetbillold.VAT.ToString();

                grdProductList.DataSource = listImportAssetDetail;
                // TinhTongTien updates the VAT box. Its posting rows are replaced by the
                // InitListDinhKhoan call that follows.
                TinhTongTien();
                // Stored posting lines converted to display rows, keeping Id and GeneralId so the
                // presenter can match them.
                var listGeneralDetailLoad = new BindingList<Acc_GeneralDetailInfo>(generalold.Acc_GeneralDetails.Select(c => new Acc_GeneralDetailInfo()
                {
                    Id = c.Id,
                    GeneralId = c.GeneralId,
                    AccountId = c.AccountId,
                    AccountCode = c.Acc_Account.Code,
                    Debit = c.Debit,
                    Credit = c.Credit
                }).ToList());
                InitListDinhKhoan();
                // Stored lines overwrite the six blank rows by position, after padding when there
                // are more: 8 stored lines add 2 blank rows, then all 8 are replaced. With no
                // stored lines, two rows get method accounts with zero amounts.
                if (listGeneralDetailLoad != null && listGeneralDetailLoad.Count > 0)
                {
                    if (listGeneralDetailInfo.Count < listGeneralDetailLoad.Count)
                    {
                        int missing = listGeneralDetailLoad.Count - listGeneralDetailInfo.Count;
                        for (int i = 0; i < missing; i++)
                            listGeneralDetailInfo.Add(new Acc_GeneralDetailInfo());
                    }
                    int index = 0;
                    foreach (Acc_GeneralDetailInfo c in listGeneralDetailLoad)
                    {
                        listGeneralDetailInfo[index] = c;
                        index++;
                    }
                }
                else
                    KhoiTaoTK(true);
                // The rows were replaced by index, so the grid is told to reread the whole list.
                listGeneralDetailInfo.ResetBindings();
            }
            else
            {
                MessageHelper.ShowMessage("Phiếu đã bị thay đổi");
                txtCode.Text = "";
                CommandSave.CustomEnable = false;
            }
        }
        /// <summary>
        /// Set true by ShowMessage once the presenter reports a successful save.
        /// </summary>
        public bool isupdate{get;private set;}
        /// <summary>
        /// Success callback from the presenter. A new voucher shows its generated code, switches
        /// the posting grid to the filtered lines that were saved and becomes read-only. An edited
        /// voucher closes the view.
        /// </summary>
        public void ShowMessage(string autocode)
        {
            isupdate = true;
            if (iState!= BillState.Edit)
            {           
                txtCode.Text = autocode;
                grdDinhKhoan.DataSource = listGeneralDetailFinal;
                CommandSave.CustomEnable = false;
                iState = BillState.View;
                LockedControl(true);
            }
            else base.CloseView();                     
        }
        /// <summary>
        /// Presenter error callback; the text is shown as an error message.
        /// </summary>
        public void ShowError(string Msg)
        {
            MessageHelper.ShowError(Msg);
        }
        #endregion

        #region DinhKhoan
        /// <summary>
        /// Delete blanks the current posting row in place instead of removing it, so the grid keeps
        /// its fixed set of rows, which users cannot add to or delete.
        /// </summary>
        private void grdDinhKhoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && iState != BillState.View)
            {
                Acc_GeneralDetailInfo acc = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                // Pending cell input is committed first so that it cannot overwrite the cleared
                // fields afterwards.
                grdDinhKhoan.EndEdit();
                acc.Id = 0;
                acc.AccountId = 0;
                acc.AccountCode = null;
                acc.Debit = null;
                acc.Credit = null;
                grdDinhKhoan.Refresh();
            }
        }

        /// <summary>
        /// Blocks edits in View state and while there are no item lines. Debit and credit cells are
        /// also blocked on rows whose account code is null or empty, so a code has to be entered
        /// first.
        /// </summary>
        private void grdDinhKhoan_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (iState == BillState.View)
                e.Cancel = true;
            else
                if (listImportAssetDetail == null || listImportAssetDetail.Count == 0)
                    e.Cancel = true;
                else
                    if (!grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode"))
                    {
                        Acc_GeneralDetailInfo acc = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                        if (acc.AccountCode == null)
                            e.Cancel = true;
                        else
                            if (acc.AccountCode == "")
                                e.Cancel = true;
                    }
        }
        /// <summary>
        /// Checks posting cells as they are left. An account code is looked up through the
        /// presenter, and amounts must parse as non-negative decimals on a row with an account.
        /// Entering one side clears the other. Any exception is logged and the input is accepted.
        /// </summary>
        private void grdDinhKhoan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdDinhKhoan.Rows[e.RowIndex].IsNewRow)
                return;
            try
            {
                // Leaving an empty cell empty is accepted without any lookup.
                if (grdDinhKhoan[e.ColumnIndex, e.RowIndex].Value == null && e.FormattedValue.Equals(""))
                    return;
                // Emptying a debit or credit cell is accepted and leaves the other side as it is.
                if (e.FormattedValue.Equals("") && (
                    grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") ||
                    grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit")))
                    return;
                string value = e.FormattedValue.ToString();
                Acc_GeneralDetailInfo acc = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode") && !grdDinhKhoan.CurrentRow.IsNewRow)
                {
                    // A blank code clears the whole row, in the same way as the Delete key.
                    if (value.Trim().Equals(""))//xóa dòng
                    {
                        grdDinhKhoan.EndEdit();
                        acc.Id = 0;
                        acc.AccountId = 0;
                        acc.AccountCode = null;
                        acc.Debit = null;
                        acc.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                    else
                    {
                        // Retyping the same code in a different letter case is accepted without
                        // another lookup.
                        if (acc.AccountCode != null && acc.AccountCode.ToLower().Equals(value.ToLower()))
                        {
                            return;
                        }
                        else
                        {
                            //Kiểm tra xem nó có tồn tại hay không.
                            Acc_Account account_chuyen_o = _presenter.GetAccountByCode(value);
                            // An unknown code shows a message and restores the cell's previous
                            // value.
                            if (account_chuyen_o == null)
                            {
                                MessageHelper.ShowMessage("Không tìm thấy tài khoản này.");
                                grdDinhKhoan.CancelEdit();
                                return;
                            }
                            // Whichever branch runs, the row takes the found account's own id and
                            // code, so the stored code follows the account's spelling rather than
                            // what was typed.
                            if (acc.Id == 0)
                            {
                                if (acc.AccountId == 0)
                                {
                                    grdDinhKhoan.EndEdit();
                                    acc.AccountId = account_chuyen_o.Id;
                                    acc.AccountCode = account_chuyen_o.Code;
                                    grdDinhKhoan.Refresh();
                                }
                                else
                                {
                                    if (!acc.AccountCode.Equals(value))
                                    {
                                        grdDinhKhoan.EndEdit();
                                        acc.AccountId = account_chuyen_o.Id;
                                        acc.AccountCode = account_chuyen_o.Code;
                                        grdDinhKhoan.Refresh();
                                    }
                                }
                            }
                            else
                            {
                                if (!acc.AccountCode.Equals(value))
                                {
                                    grdDinhKhoan.EndEdit();
                                    acc.AccountId = account_chuyen_o.Id;
                                    acc.AccountCode = account_chuyen_o.Code;
                                    grdDinhKhoan.Refresh();
                                }
                            }
                        }
                    }
                }
                else
                    if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") && !grdDinhKhoan.Rows[e.RowIndex].IsNewRow)
                    {
                        decimal valuedebit;

                        // Rejects text that does not parse and negative numbers; "abc" or "-5"
                        // restore the previous value.
                        if (!decimal.TryParse(value, out valuedebit) || valuedebit < 0)
                        {
                            MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }
                        if (acc.AccountId == 0)
                        {
                            MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }
                        // A new debit clears the credit, so each row stays one-sided. The printed
                        // account lists rely on this: a row with Credit 500 that receives Debit
                        // 500 loses its credit.
                        if (acc.Debit != valuedebit)
                        {
                            acc.Credit = null;
                            grdDinhKhoan.Refresh();
                        }
                    }
                    else
                        if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit") && !grdDinhKhoan.CurrentRow.IsNewRow)
                        {
                            decimal valuecredit;
                            if (!decimal.TryParse(value, out valuecredit) || valuecredit < 0)
                            {
                                MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                                grdDinhKhoan.CancelEdit();
                                return;
                            }
                            if (acc.AccountId == 0)
                            {
                                MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                                grdDinhKhoan.CancelEdit();
                                return;
                            }
                            // A new credit clears the debit, mirroring the debit branch.
                            if (acc.Credit != valuecredit)
                            {
                                acc.Debit = null;
                                grdDinhKhoan.Refresh();
                            }
                        }
            }
            catch (Exception ex)
            {
                // Any exception is logged and validation passes, so the typed value is still
                // committed.
                ExceptionHelper.WriteLog(ex);
                return;
            }


        }
        #endregion

        #region Product 
        /// <summary>
        /// Cells other than AssetCode cannot be edited on a row with no bound item, such as the
        /// new-entry row. AssetCode itself is read-only in the designer.
        /// </summary>
        private void grdProductList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                AssetBillDetailExportInfo asset = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                if (asset == null)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Outside View state, Delete removes the current item after confirmation, and F1 opens the
        /// tool picker that fills the current row.
        /// </summary>
        private void grdProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (iState != BillState.View)
            {
                // Nothing is done without a selected cell, because the Delete branch reads the
                // first selected cell's row.
                if (grdProductList.SelectedCells.Count <= 0)
                    return;

                if (grdProductList.Focused && e.KeyCode == Keys.Delete)
                {
                    if (!grdProductList.Rows[grdProductList.SelectedCells[0].RowIndex].IsNewRow)
                    {
                        // The confirmation names the asset code of the current row.
                        if (MessageHelper.ShowQuestion("Bạn có muốn xóa vật tư " + grdProductList.CurrentRow.Cells["AssetCode"].Value.ToString()))
                        {
                            AssetBillDetailExportInfo asset = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                            if (asset != null)
                            {
                                listImportAssetDetail.Remove(asset);
                                // Removing a line recomputes VAT and refills the posting lines
                                // from the new total.
                                TinhTongTien();
                            }
                        }
                    }
                }
                else
                    //lay nhieu vat tu
                    if (e.KeyCode == Keys.F1 && grdProductList.Focused)
                    {
                        try
                        {
                            // Indexes the bound list at the current row. Any exception in this
                            // block, including from this lookup, is logged and the picker result
                            // is dropped.
                            AssetBillDetailExportInfo assetFound = listImportAssetDetail[grdProductList.CurrentRow.Index];

                            Viewer<View_ChonTS> selectForm = new Viewer<View_ChonTS>("View_ChonTS", "ModalWindows");
                            selectForm.Instance.AssetType = 2;// 2 là cong cu dung cu
                            selectForm.Instance.phieunhap = false;
                            selectForm.Show("Danh sách CCDC");
                            // A closed picker with no selection changes nothing; focus returns to
                            // the grid either way.
                            if (selectForm.Instance.asset != null)
                            {
                                AddAssetToGrid(selectForm.Instance.asset);
                            }
                            grdProductList.Focus();
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelper.WriteLog(ex);
                            return;
                        }
                    }
                   
            }
        }

        /// <summary>
        /// Puts a picked tool into the current grid row with quantity 1 at its import price, unless
        /// a line with the same code already exists.
        /// </summary>
        private void AddAssetToGrid(AssetSelectedInfo asset)
        {
            grdProductList.BeginEdit(true);
            // The duplicate check ignores letter case and lines without a code; on a duplicate the
            // pending edit is cancelled and nothing changes.
            bool assetexist = listImportAssetDetail.Where(c => c.AssetCode != null).Select(c => c.AssetCode.ToLower()).Contains(asset.AssetCode.ToLower());
            if (assetexist)
            {
                grdProductList.CancelEdit();
                return;
            }
            AssetBillDetailExportInfo addasset = new AssetBillDetailExportInfo();
            addasset.AssetId = asset.AssetId;
            addasset.AssetCode = asset.AssetCode;
            addasset.AssetName = asset.AssetName;
            addasset.DepreciationAccountCode = asset.DepreciationAccountCode;
            addasset.UnitName = asset.UnitName;
            addasset.Quantity = 1;
            addasset.Price = asset.ImportPrice;
            // Foreign price is derived from the VND import price: 230,000 at a rate of 23,000
            // gives 10, and the line total starts at 1 × 230,000.
            addasset.ForeignPrice = asset.ImportPrice / foreignCurrency1.ForeignRate;
            addasset.Total = addasset.Quantity * addasset.Price;
            // The picked tool replaces the item at the current row's index rather than being
            // appended.
            listImportAssetDetail[grdProductList.CurrentRow.Index] = addasset;
            listImportAssetDetail.ResetBindings();
            // Recomputes VAT and refills the posting lines for the new total.
            TinhTongTien();
        }

        private void grdProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                if (listImportAssetDetail.Count - 1 < e.RowIndex) return;
                AssetBillDetailExportInfo asset = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                if (asset != null && asset.AssetId == 0)
                {
                    listImportAssetDetail.Remove(asset);
                    listImportAssetDetail.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Checks quantity and foreign-price cells on item rows. Quantity must be a positive whole
        /// count and the foreign price non-negative, both on a row with a chosen asset. After a
        /// change the line and VAT are recomputed. Exceptions are logged and the input is accepted.
        /// </summary>
        private void grdProductList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdProductList.Rows[e.RowIndex].IsNewRow)
                return;
            try
            {
                string value = e.FormattedValue.ToString();
                AssetBillDetailExportInfo detail = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                if (grdProductList.Columns[e.ColumnIndex].Name.Equals("Quantity") && !grdProductList.Rows[e.RowIndex].IsNewRow)
                {
                    int valueQ = 0;
                    decimal x;
                    if (decimal.TryParse(value, out x))
                        valueQ = (int)x;
                    if (valueQ <= 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (detail.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Nên chọn vật tư trước.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    // While validating, the bound item still holds the old quantity, so this
                    // detects a change. EndEdit then pushes the new value before Total is
                    // recomputed from it.
                    if (detail.Quantity != valueQ)
                    {

                        grdProductList.EndEdit();
                        // Quantity 1 changed to 3 at a price of 50,000 gives a total of 150,000.
                        detail.Total = detail.Price * detail.Quantity;
                        UpdateVAT();
                        grdProductList.Refresh();
                    }
                }
                else
                    if (grdProductList.Columns[e.ColumnIndex].Name.Equals("ForeignPrice") && !grdProductList.CurrentRow.IsNewRow)
                    {
                        decimal valueForeignPrice;
                        if (!decimal.TryParse(value, out valueForeignPrice) || valueForeignPrice < 0)
                        {
                            MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                            grdProductList.CancelEdit();
                            return;
                        }
                        if (detail.AssetId == 0)
                        {
                            MessageHelper.ShowMessage("Vui lòng chọn nhập tài sản.");
                            grdProductList.CancelEdit();
                            return;
                        }
                        // The item still holds the old foreign price here. After EndEdit commits
                        // the new one, the VND price is derived from it and the rate.
                        if (detail.ForeignPrice != valueForeignPrice)
                        {
                            grdProductList.EndEdit();
                            // A foreign price of 10 at a rate of 23,000 gives a price of 230,000,
                            // and with quantity 2 a total of 460,000.
                            detail.Price = valueForeignPrice * foreignCurrency1.ForeignRate;
                            detail.Total = (detail.Price) * detail.Quantity;
                            UpdateVAT();
                            grdProductList.Refresh();
                        }
                    }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
                return;
            }
        }
        #endregion

        #region Business rule
        /// <summary>
        /// Recomputes VAT from the items and rebuilds the posting rows. The rows are cleared even
        /// in View state, where the autofill is skipped.
        /// </summary>
        private void TinhTongTien()
        {
            if (listImportAssetDetail != null)
            {
                decimal totalAmount = 0, vatAmount = 0;
                // Uses Quantity × Price per line, not the stored Total field.
                totalAmount = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    vatAmount = (totalAmount * int.Parse(cboVAT.Text)) / 100;
                // The "###,###,##0" format drops decimals and groups thousands, so 100000.4 is
                // shown as 100,000.
                txtVATAmount.Text = vatAmount.ToString("###,###,##0");
                InitListDinhKhoan();
                if (iState == BillState.View)
                    return;
                DinhKhoan();
            }
        }

        /// <summary>
        /// Same recomputation as TinhTongTien, except that in View state it returns before touching
        /// the VAT box or the posting rows.
        /// </summary>
        private void UpdateVAT()
        {
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View)
                    return;
                decimal totalAmount = 0, vatAmount = 0;
                totalAmount = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    vatAmount = (totalAmount * int.Parse(cboVAT.Text)) / 100;
                txtVATAmount.Text = vatAmount.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// Recomputes the VAT amount box only and leaves the posting rows as they are; in View
        /// state it does nothing.
        /// </summary>
        private void UpdateVATNotDinhKhoan()
        {
            if (iState == BillState.View)
                return;
            decimal totalAmount = 0, vatAmount = 0;
            if (listImportAssetDetail != null)
                totalAmount = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (cboVAT.Text != "" && cboVAT.Text != "None")
                vatAmount = (totalAmount * int.Parse(cboVAT.Text)) / 100;
            txtVATAmount.Text = vatAmount.ToString("###,###,##0");
        }
        /// <summary>
        /// Callback for currency rate changes. The column layout follows the rate even in View
        /// state, but prices, VAT and posting rows are recomputed only outside View.
        /// </summary>
        private void CurrencyChanged()
        {
            setforeigncontrol();
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View)
                    return;
                decimal tt = 0, vatAmount = 0;
                foreach (AssetBillDetailExportInfo detail in listImportAssetDetail)
                {
                    // Every line is repriced from its foreign price, so changing the rate from 1
                    // to 23,000 turns a foreign price of 10 into 230,000.
                    detail.Price = detail.ForeignPrice * foreignCurrency1.ForeignRate;
                    detail.Total = detail.Price * detail.Quantity;
                    tt += detail.Total;
                }
                grdProductList.Refresh();
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    vatAmount = (tt * int.Parse(cboVAT.Text)) / 100;
                txtVATAmount.Text = vatAmount.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        #endregion

        #region DinhKhoan
        /// <summary>
        /// Fills posting rows 0 and 1 with the method's debit and credit accounts, both for the
        /// item total. With the flag set the amounts are 0, which the save filter later drops. It
        /// relies on InitListDinhKhoan having created the rows first.
        /// </summary>
        private void KhoiTaoTK(bool clear_debitandcredit)
        {
            if (cboMethod.SelectedItem == null) return;
            int method = (int)cboMethod.SelectedValue;
            decimal totalAmount = 0;
            if (listImportAssetDetail != null)
                totalAmount = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            // With the flag set, the accounts are still filled but both amounts are forced to 0.
            if (clear_debitandcredit)
                totalAmount = 0;
            var accountlist = SharedData.AccountList();
            Acc_GeneralDetailInfo acc = new Acc_GeneralDetailInfo();
            // The account code comes from the method id and a base code, and its id is looked up
            // in the shared account list by that code.
            acc.AccountCode = LedgerHelper.GetAccountCode((byte)method, "142");
            acc.AccountId = accountlist.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
            acc.Debit = totalAmount;
            // Row 0 is the debit side, so an item total of 300,000 gives Debit 300,000 here.
            listGeneralDetailInfo[0] = acc;
            acc = new Acc_GeneralDetailInfo();
            acc.AccountCode = LedgerHelper.GetAccountCode((byte)method, "153");
            acc.AccountId = accountlist.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
            // Row 1 carries the same amount as a credit, so the pair balances and passes the save
            // check. VAT is not included in either amount.
            acc.Credit = totalAmount;
            listGeneralDetailInfo[1] = acc;
        }

        /// <summary>
        /// Autofills the first two posting rows from the item total, except in View state or when
        /// the VAT selection is empty or "None".
        /// </summary>
        private void DinhKhoan()
        {
            if (iState == BillState.View)
                return;
            if (cboVAT.Text.Trim().Equals("") || (cboVAT.Text.Trim().Equals("None")))
                return;
            KhoiTaoTK(false);
        }

        /// <summary>
        /// Replaces the posting list with six blank rows and rebinds the grid. Every call discards
        /// posting lines entered by hand.
        /// </summary>
        private void InitListDinhKhoan()
        {
            listGeneralDetailInfo = new BindingList<Acc_GeneralDetailInfo>();
            for (int i = 0; i < 6; i++)
            {
                Acc_GeneralDetailInfo gdinfo = new Acc_GeneralDetailInfo();
                listGeneralDetailInfo.Add(gdinfo);
            }
            grdDinhKhoan.DataSource = listGeneralDetailInfo;
        }
        #endregion

        /// <summary>
        /// The ObjectBuilder CreateNew attribute has a new presenter injected through this setter,
        /// which also hands the presenter this view.
        /// </summary>
        [CreateNew]
        public View_PhieuXuatCongCuPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = (IView_PhieuXuatCongCu)this;
            }
        }

        #endregion

        #region Tab index
        /// <summary>
        /// Disposes the presenter together with the designer components when the control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Designer
        /// <summary>
        /// Designer container that owns the grids and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tblMain;
        private GroupBox grpThongTinPhieuXuat;
        private TableLayoutPanel tblExportInfo;
        /// <summary>
        /// Read-only voucher code; being non-empty is what allows printing.
        /// </summary>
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
        /// Designer items are "None", "0", "5" and "10". "None" means no VAT is stored, and the
        /// posting autofill is skipped for it.
        /// </summary>
        private ComboBox cboVAT;
        /// <summary>
        /// Starts at a rate of 1, which hides the VND price column until another currency is
        /// chosen.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency1;
        private Label label10;
        private TextBox txtDescription;
        private Label label9;
        private GroupBox grpDinhKhoan;
        /// <summary>
        /// Posting grid; its designer settings forbid adding or deleting rows, so it shows exactly
        /// the rows InitListDinhKhoan creates or ShowObject pads in.
        /// </summary>
        private DataGridViewEx grdDinhKhoan;
        private DataGridViewTextBoxColumn AccountCode;
        private DataGridViewTextBoxColumn Debit;
        private DataGridViewTextBoxColumn Credit;
        private DataGridViewEx grdProductList;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label13;
        private TextBox txtVATAmount;
        /// <summary>
        /// Read-only in the designer, so codes enter the item grid only through the F1 picker.
        /// </summary>
        private DataGridViewTextBoxColumn AssetCode;
        private DataGridViewTextBoxColumn AssetName;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn Quantity;
        /// <summary>
        /// The only editable price column; editing it recomputes the VND price from the current
        /// rate.
        /// </summary>
        private DataGridViewTextBoxColumn ForeignPrice;
        /// <summary>
        /// Read-only VND price derived from the foreign price; hidden while the rate is 1.
        /// </summary>
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Total;
        private Button btnPrintGTGT;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpBillDate;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpCreatedDay;
        private ObdaVel.Infrastructure.Module.Controls.ContactControl contactControl1;
        private ComboBox cboDepartment;
        private Label label14;

        /// <summary>
        /// Designer-generated layout: the header fields and the posting grid sit side by side above
        /// the item grid, with the VAT box and VAT invoice button in a bottom strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
           this.tblMain = new System.Windows.Forms.TableLayoutPanel();
           this.grpThongTinPhieuXuat = new System.Windows.Forms.GroupBox();
           this.tblExportInfo = new System.Windows.Forms.TableLayoutPanel();
           this.cboDepartment = new System.Windows.Forms.ComboBox();
           this.txtCode = new System.Windows.Forms.TextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.label2 = new System.Windows.Forms.Label();
           this.label11 = new System.Windows.Forms.Label();
           this.label12 = new System.Windows.Forms.Label();
           this.txtAddress = new System.Windows.Forms.TextBox();
           this.cboMethod = new System.Windows.Forms.ComboBox();
           this.label7 = new System.Windows.Forms.Label();
           this.txtTaxCode = new System.Windows.Forms.TextBox();
           this.label8 = new System.Windows.Forms.Label();
           this.cboVAT = new System.Windows.Forms.ComboBox();
           this.label10 = new System.Windows.Forms.Label();
           this.txtDescription = new System.Windows.Forms.TextBox();
           this.foreignCurrency1 = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
           this.label9 = new System.Windows.Forms.Label();
           this.contactControl1 = new ObdaVel.Infrastructure.Module.Controls.ContactControl();
           this.dtpBillDate = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
           this.dtpCreatedDay = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
           this.label3 = new System.Windows.Forms.Label();
           this.label5 = new System.Windows.Forms.Label();
           this.label4 = new System.Windows.Forms.Label();
           this.label6 = new System.Windows.Forms.Label();
           this.txtSeri = new System.Windows.Forms.TextBox();
           this.txtBillNo = new System.Windows.Forms.TextBox();
           this.label14 = new System.Windows.Forms.Label();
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
           this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
           this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
           this.label13 = new System.Windows.Forms.Label();
           this.txtVATAmount = new System.Windows.Forms.TextBox();
           this.btnPrintGTGT = new System.Windows.Forms.Button();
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
           this.tblMain.TabIndex = 35;
           // 
           // grpThongTinPhieuXuat
           // 
           this.grpThongTinPhieuXuat.Controls.Add(this.tblExportInfo);
           this.grpThongTinPhieuXuat.Dock = System.Windows.Forms.DockStyle.Fill;
           this.grpThongTinPhieuXuat.Location = new System.Drawing.Point(3, 3);
           this.grpThongTinPhieuXuat.Name = "grpThongTinPhieuXuat";
           this.grpThongTinPhieuXuat.Size = new System.Drawing.Size(605, 193);
           this.grpThongTinPhieuXuat.TabIndex = 0;
           this.grpThongTinPhieuXuat.TabStop = false;
           this.grpThongTinPhieuXuat.Text = "Thông tin phiếu xuất";
           // 
           // tblExportInfo
           // 
           this.tblExportInfo.ColumnCount = 6;
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tblExportInfo.Controls.Add(this.cboDepartment, 3, 5);
           this.tblExportInfo.Controls.Add(this.txtCode, 1, 0);
           this.tblExportInfo.Controls.Add(this.label1, 0, 0);
           this.tblExportInfo.Controls.Add(this.label2, 2, 0);
           this.tblExportInfo.Controls.Add(this.label11, 0, 2);
           this.tblExportInfo.Controls.Add(this.label12, 0, 3);
           this.tblExportInfo.Controls.Add(this.txtAddress, 1, 3);
           this.tblExportInfo.Controls.Add(this.cboMethod, 3, 0);
           this.tblExportInfo.Controls.Add(this.label7, 4, 3);
           this.tblExportInfo.Controls.Add(this.txtTaxCode, 5, 3);
           this.tblExportInfo.Controls.Add(this.label8, 0, 5);
           this.tblExportInfo.Controls.Add(this.cboVAT, 1, 5);
           this.tblExportInfo.Controls.Add(this.label10, 0, 6);
           this.tblExportInfo.Controls.Add(this.txtDescription, 1, 6);
           this.tblExportInfo.Controls.Add(this.foreignCurrency1, 5, 5);
           this.tblExportInfo.Controls.Add(this.label9, 4, 5);
           this.tblExportInfo.Controls.Add(this.contactControl1, 1, 2);
           this.tblExportInfo.Controls.Add(this.dtpBillDate, 3, 1);
           this.tblExportInfo.Controls.Add(this.dtpCreatedDay, 1, 1);
           this.tblExportInfo.Controls.Add(this.label3, 0, 1);
           this.tblExportInfo.Controls.Add(this.label5, 4, 2);
           this.tblExportInfo.Controls.Add(this.label4, 4, 1);
           this.tblExportInfo.Controls.Add(this.label6, 2, 1);
           this.tblExportInfo.Controls.Add(this.txtSeri, 5, 1);
           this.tblExportInfo.Controls.Add(this.txtBillNo, 5, 2);
           this.tblExportInfo.Controls.Add(this.label14, 2, 5);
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
           this.tblExportInfo.Size = new System.Drawing.Size(599, 172);
           this.tblExportInfo.TabIndex = 0;
           // 
           // cboDepartment
           // 
           this.cboDepartment.DisplayMember = "Name";
           this.cboDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
           this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cboDepartment.FormattingEnabled = true;
           this.cboDepartment.Location = new System.Drawing.Point(300, 115);
           this.cboDepartment.Name = "cboDepartment";
           this.cboDepartment.Size = new System.Drawing.Size(90, 22);
           this.cboDepartment.TabIndex = 11;
           this.cboDepartment.ValueMember = "Id";
           // 
           // txtCode
           // 
           this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtCode.Location = new System.Drawing.Point(79, 3);
           this.txtCode.Name = "txtCode";
           this.txtCode.ReadOnly = true;
           this.txtCode.Size = new System.Drawing.Size(126, 22);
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
           this.label2.Location = new System.Drawing.Point(211, 5);
           this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(83, 14);
           this.label2.TabIndex = 68;
           this.label2.Text = "Phương thức";
           this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
           this.label11.Text = "Đơn vị";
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
           this.tblExportInfo.SetColumnSpan(this.txtAddress, 3);
           this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtAddress.Location = new System.Drawing.Point(79, 87);
           this.txtAddress.MaxLength = 128;
           this.txtAddress.Name = "txtAddress";
           this.txtAddress.Size = new System.Drawing.Size(311, 22);
           this.txtAddress.TabIndex = 8;
           // 
           // cboMethod
           // 
           this.tblExportInfo.SetColumnSpan(this.cboMethod, 3);
           this.cboMethod.Dock = System.Windows.Forms.DockStyle.Fill;
           this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.cboMethod.FormattingEnabled = true;
           this.cboMethod.Location = new System.Drawing.Point(300, 3);
           this.cboMethod.Name = "cboMethod";
           this.cboMethod.Size = new System.Drawing.Size(296, 22);
           this.cboMethod.TabIndex = 1;
           // 
           // label7
           // 
           this.label7.AutoSize = true;
           this.label7.Dock = System.Windows.Forms.DockStyle.Top;
           this.label7.Location = new System.Drawing.Point(396, 89);
           this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label7.Name = "label7";
           this.label7.Size = new System.Drawing.Size(68, 14);
           this.label7.TabIndex = 82;
           this.label7.Text = "Mã số thuế";
           this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           // 
           // txtTaxCode
           // 
           this.txtTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtTaxCode.Location = new System.Drawing.Point(470, 87);
           this.txtTaxCode.MaxLength = 50;
           this.txtTaxCode.Name = "txtTaxCode";
           this.txtTaxCode.Size = new System.Drawing.Size(126, 22);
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
           this.cboVAT.Size = new System.Drawing.Size(126, 22);
           this.cboVAT.TabIndex = 10;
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
           this.txtDescription.Size = new System.Drawing.Size(517, 22);
           this.txtDescription.TabIndex = 13;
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
           this.foreignCurrency1.Location = new System.Drawing.Point(470, 115);
           this.foreignCurrency1.Name = "foreignCurrency1";
           this.foreignCurrency1.Size = new System.Drawing.Size(126, 22);
           this.foreignCurrency1.TabIndex = 12;
           this.foreignCurrency1.TabStop = false;
           // 
           // label9
           // 
           this.label9.AutoSize = true;
           this.label9.Dock = System.Windows.Forms.DockStyle.Top;
           this.label9.Location = new System.Drawing.Point(396, 117);
           this.label9.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label9.Name = "label9";
           this.label9.Size = new System.Drawing.Size(68, 14);
           this.label9.TabIndex = 86;
           this.label9.Text = "Ngoại tệ";
           this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           // 
           // contactControl1
           // 
           this.tblExportInfo.SetColumnSpan(this.contactControl1, 3);
           this.contactControl1.ContactId = null;
           this.contactControl1.ContactName = "";
           this.contactControl1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.contactControl1.Location = new System.Drawing.Point(78, 58);
           this.contactControl1.Margin = new System.Windows.Forms.Padding(2);
           this.contactControl1.Name = "contactControl1";
           this.contactControl1.SelectedItem = null;
           this.contactControl1.Size = new System.Drawing.Size(313, 24);
           this.contactControl1.TabIndex = 6;
           this.contactControl1.TabStop = false;
           // 
           // dtpBillDate
           // 
           this.dtpBillDate.Culture = new System.Globalization.CultureInfo("vi-VN");
           this.dtpBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
           this.dtpBillDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
           this.dtpBillDate.Location = new System.Drawing.Point(300, 31);
           this.dtpBillDate.Mask = "00/00/0000";
           this.dtpBillDate.Name = "dtpBillDate";
           this.dtpBillDate.Size = new System.Drawing.Size(90, 22);
           this.dtpBillDate.TabIndex = 4;
           this.dtpBillDate.Text = "09122010";
           this.dtpBillDate.ValidatingType = typeof(System.DateTime);
           this.dtpBillDate.Value = new System.DateTime(2010, 12, 9, 3, 6, 58, 774);
           // 
           // dtpCreatedDay
           // 
           this.dtpCreatedDay.Dock = System.Windows.Forms.DockStyle.Fill;
           this.dtpCreatedDay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
           this.dtpCreatedDay.Location = new System.Drawing.Point(79, 31);
           this.dtpCreatedDay.Mask = "00/00/0000";
           this.dtpCreatedDay.Name = "dtpCreatedDay";
           this.dtpCreatedDay.Size = new System.Drawing.Size(126, 22);
           this.dtpCreatedDay.TabIndex = 3;
           this.dtpCreatedDay.Text = "09122010";
           this.dtpCreatedDay.Value = new System.DateTime(2010, 12, 9, 3, 6, 58, 778);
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
           // label5
           // 
           this.label5.AutoSize = true;
           this.label5.Dock = System.Windows.Forms.DockStyle.Top;
           this.label5.Location = new System.Drawing.Point(396, 61);
           this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label5.Name = "label5";
           this.label5.Size = new System.Drawing.Size(68, 14);
           this.label5.TabIndex = 71;
           this.label5.Text = "Số HĐ";
           this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           // 
           // label4
           // 
           this.label4.AutoSize = true;
           this.label4.Dock = System.Windows.Forms.DockStyle.Top;
           this.label4.Location = new System.Drawing.Point(396, 33);
           this.label4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(68, 14);
           this.label4.TabIndex = 79;
           this.label4.Text = "Số Seri";
           this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           // 
           // label6
           // 
           this.label6.AutoSize = true;
           this.label6.Dock = System.Windows.Forms.DockStyle.Top;
           this.label6.Location = new System.Drawing.Point(211, 33);
           this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label6.Name = "label6";
           this.label6.Size = new System.Drawing.Size(83, 14);
           this.label6.TabIndex = 70;
           this.label6.Text = "Ngày hóa đơn";
           this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
           // 
           // txtSeri
           // 
           this.txtSeri.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtSeri.Location = new System.Drawing.Point(470, 31);
           this.txtSeri.Name = "txtSeri";
           this.txtSeri.Size = new System.Drawing.Size(126, 22);
           this.txtSeri.TabIndex = 5;
           // 
           // txtBillNo
           // 
           this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtBillNo.Location = new System.Drawing.Point(470, 59);
           this.txtBillNo.Name = "txtBillNo";
           this.txtBillNo.Size = new System.Drawing.Size(126, 22);
           this.txtBillNo.TabIndex = 7;
           // 
           // label14
           // 
           this.label14.AutoSize = true;
           this.label14.Dock = System.Windows.Forms.DockStyle.Top;
           this.label14.Location = new System.Drawing.Point(211, 117);
           this.label14.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
           this.label14.Name = "label14";
           this.label14.Size = new System.Drawing.Size(83, 14);
           this.label14.TabIndex = 94;
           this.label14.Text = "Phòng ban";
           // 
           // grpDinhKhoan
           // 
           this.grpDinhKhoan.Controls.Add(this.grdDinhKhoan);
           this.grpDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
           this.grpDinhKhoan.Location = new System.Drawing.Point(614, 3);
           this.grpDinhKhoan.Name = "grpDinhKhoan";
           this.grpDinhKhoan.Size = new System.Drawing.Size(350, 193);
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
           dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
           this.grdDinhKhoan.Size = new System.Drawing.Size(344, 172);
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
            this.Total});
           this.tblMain.SetColumnSpan(this.grdProductList, 2);
           dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
           this.AssetCode.FillWeight = 35F;
           this.AssetCode.HeaderText = "Mã CC";
           this.AssetCode.Name = "AssetCode";
           this.AssetCode.ReadOnly = true;
           // 
           // AssetName
           // 
           this.AssetName.DataPropertyName = "AssetName";
           this.AssetName.FillWeight = 65F;
           this.AssetName.HeaderText = "Tên công cụ";
           this.AssetName.Name = "AssetName";
           this.AssetName.ReadOnly = true;
           // 
           // UnitName
           // 
           this.UnitName.DataPropertyName = "UnitName";
           this.UnitName.FillWeight = 25F;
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
           this.Quantity.FillWeight = 30F;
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
           this.ForeignPrice.FillWeight = 40F;
           this.ForeignPrice.HeaderText = "Đơn giá";
           this.ForeignPrice.Name = "ForeignPrice";
           // 
           // Price
           // 
           this.Price.DataPropertyName = "Price";
           dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           dataGridViewCellStyle7.Format = "###,###,##0";
           this.Price.DefaultCellStyle = dataGridViewCellStyle7;
           this.Price.FillWeight = 40F;
           this.Price.HeaderText = "Đơn giá (VNĐ) ";
           this.Price.MaxInputLength = 18;
           this.Price.Name = "Price";
           this.Price.ReadOnly = true;
           // 
           // Total
           // 
           this.Total.DataPropertyName = "Total";
           dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
           dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle8.Format = "###,###,##0";
           this.Total.DefaultCellStyle = dataGridViewCellStyle8;
           this.Total.FillWeight = 55F;
           this.Total.HeaderText = "Thành tiền";
           this.Total.Name = "Total";
           this.Total.ReadOnly = true;
           // 
           // tableLayoutPanel3
           // 
           this.tableLayoutPanel3.ColumnCount = 4;
           this.tblMain.SetColumnSpan(this.tableLayoutPanel3, 2);
           this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
           this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
           this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
           this.tableLayoutPanel3.Controls.Add(this.label13, 0, 0);
           this.tableLayoutPanel3.Controls.Add(this.txtVATAmount, 1, 0);
           this.tableLayoutPanel3.Controls.Add(this.btnPrintGTGT, 3, 0);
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
           this.txtVATAmount.Size = new System.Drawing.Size(178, 22);
           this.txtVATAmount.TabIndex = 32;
           this.txtVATAmount.Text = "0";
           // 
           // btnPrintGTGT
           // 
           this.btnPrintGTGT.Dock = System.Windows.Forms.DockStyle.Fill;
           this.btnPrintGTGT.Location = new System.Drawing.Point(833, 3);
           this.btnPrintGTGT.Name = "btnPrintGTGT";
           this.btnPrintGTGT.Size = new System.Drawing.Size(125, 26);
           this.btnPrintGTGT.TabIndex = 33;
           this.btnPrintGTGT.Text = "In hóa đơn GTGT";
           this.btnPrintGTGT.UseVisualStyleBackColor = true;
           // 
           // View_PhieuXuatCongCu
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.tblMain);
           this.Name = "View_PhieuXuatCongCu";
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
        #endregion
    }

}
