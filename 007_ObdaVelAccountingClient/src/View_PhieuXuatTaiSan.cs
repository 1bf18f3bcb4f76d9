/*
 * Drives a fixed-asset export voucher screen: a header of dates, contact, method, VAT and
 * currency, a grid of asset lines, and a six-slot journal grid whose debit and credit rows are
 * derived from the asset totals. The constructor wires grid, combo and command events. OnLoad
 * fills lookups and then either resets for a new bill or asks the presenter to load one, which
 * comes back through ShowObject. Each edit to quantity, price, depreciation, VAT, method or
 * currency recomputes line totals and the VAT text, rebuilds the journal list with
 * InitListDinhKhoan and refills it through DinhKhoan and KhoiTaoTK. Saving validates the form,
 * builds Acc_General and Acc_AssetBill and hands them to the presenter's Insert or Update, whose
 * success calls ShowMessage; iState decides which path runs and whether controls stay editable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ObdaVel.Infrastructure.Module.Controls;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_PhieuXuatTaiSan : IXSATORUserControl, IView_PhieuXuatTaiSan
    {
        public DateTime NgayDinhChinh;
        public string LyDoDinhChinh;
        /// <summary>
        /// Id of the bill to open; OnLoad passes it to the presenter's ShowInvoice whenever iState
        /// is not AddNew, so it must be set before the view loads.
        /// </summary>
        public int AssetBillId;

        #region Properties

        /// <summary>
        /// Mode of the screen: AddNew and Edit choose the save path, and View makes handlers skip
        /// recalculation and blocks edits in both grids.
        /// </summary>
        public BillState iState = BillState.AddNew;
        /// <summary>
        /// Entry last loaded by ShowObject, or a blank one after ThemMoi; on edit its CreateDate,
        /// BranchId, Timestamp and details are carried into the update.
        /// </summary>
        private Acc_General generalold;
        /// <summary>
        /// Asset bill belonging to generalold; its method, dates, contact and lines populate the
        /// form in ShowObject.
        /// </summary>
        private Acc_AssetBill assetbillold;
        /// <summary>
        /// Asset lines bound to grdProductList; the sums of Quantity × Price, NguyenGia,
        /// DepreciationAmount and RemainValue feed VAT and the journal.
        /// </summary>
        private BindingList<AssetBillDetailExportInfo> listImportAssetDetail;
        /// <summary>
        /// Journal rows bound to grdDinhKhoan; InitListDinhKhoan replaces it with a new list of six
        /// empty rows, and KhoiTaoTK writes into those slots by index.
        /// </summary>
        private BindingList<Acc_GeneralDetailInfo> listGeneralDetailInfo;
        /// <summary>
        /// Journal rows that have an account and a positive debit or credit. It is recomputed on
        /// every save and reused by both print commands, which compute it themselves while it is
        /// still null.
        /// </summary>
        private List<Acc_GeneralDetailInfo> listGeneralDetailFinal;
        /// <summary>
        /// Payment due date printed on the GTGT invoice; it stays DateTime.MinValue until the user
        /// commits a method, and printing then uses three days after now.
        /// </summary>
        private DateTime hanthanhtoan;
        #endregion

        public View_PhieuXuatTaiSan()
        {
            InitializeComponent();
            // The designer allows column reordering; these lines turn it off again and stop the
            // grids from generating columns, so only the designer columns bound by
            // DataPropertyName are shown.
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

            // Both SelectedIndexChanged handlers also fire when code sets the combo, so loading a
            // bill or binding the method list triggers VAT and journal recalculation.
            cboVAT.SelectedIndexChanged += new EventHandler(cboVAT_SelectedIndexChanged);
            cboMethod.SelectedIndexChanged += new EventHandler(cboMethod_SelectedIndexChanged);
            cboMethod.SelectionChangeCommitted +=new EventHandler(cboMethod_SelectionChangeCommitted);
            grdProductList.KeyDown += new KeyEventHandler(grdProductList_KeyDown);
            grdProductList.CellBeginEdit +=new DataGridViewCellCancelEventHandler(grdProductList_CellBeginEdit);
            grdProductList.CellValidating += new DataGridViewCellValidatingEventHandler(grdProductList_CellValidating);
            
            // The journal grid gets the same key, begin-edit and validation hooks as the asset
            // grid, with its own rules for accounts and amounts.
            grdDinhKhoan.KeyDown += new KeyEventHandler(grdDinhKhoan_KeyDown);
            grdDinhKhoan.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdDinhKhoan_CellBeginEdit);
            grdDinhKhoan.CellValidating += new DataGridViewCellValidatingEventHandler(grdDinhKhoan_CellValidating);

            contactControl1.SelectionChanged +=new EventHandler(contactControl1_SelectionChanged);


            // CommandSave and CommandPrint are inherited commands whose Click carries a cancel
            // flag; the save handler sets that flag first.
            CommandSave.Click +=new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandPrint.Click +=new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
        }
        /// <summary>
        /// Prints the export voucher report. It only runs once txtCode holds a code, which happens
        /// after a save (ShowMessage) or after loading a bill (ShowObject).
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCode.Text != "")
            {

                // Header date taken from the posting date picker; ToString("0#") pads to two
                // digits, so day 9 becomes "09". Value is nullable, and .Value is read directly.
                string Day = "Ngày " + dtpCreatedDay.Value.Value.Day.ToString("0#") + " tháng " + dtpCreatedDay.Value.Value.Month.ToString("0#") + " năm " + dtpCreatedDay.Value.Value.Year;
                Viewer<ObdaVel.Infrastructure.Module.View_ShowReport> viewer = new Viewer<ObdaVel.Infrastructure.Module.View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                // These names and the values list built below line up one to one (eighteen each),
                // so a new report field needs an entry at the same position in both.
                IList<string> reportPropertyNames = new List<string>() { "CenterName", "CenterAddress", "MST", "Debt", "Credit", "ContactName", "ContactAddress", "MSTContact", "CreatedDate", "Seri", "BillNo", "AutoCode", "TotalAmountText", "Total", "VAT", "TotalVAT", "TongTienThanhToan", "Title" };
                // A bill opened from storage and never saved in this session still has a null
                // final list, so it is derived here with the same filter the save uses.
                if (listGeneralDetailFinal == null)
                    listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit > 0 && c.Credit != null) || (c.Debit > 0 && c.Debit != null))).ToList();
                string acc_debit = "";
                string acc_credit = "";
                List<string> checktaikhoanno = new List<string>();
                List<string> checktaikhoanco = new List<string>();
                // Collects distinct account codes for the report: a code goes to the debit list
                // only when its row has Debit set and Credit null, and the reverse for credit.
                // Rows with 131 debit, 711 credit and 214 debit give "131, 214, " and "711, ". A
                // row with both sides set is left out.
                foreach (Acc_GeneralDetailInfo item in listGeneralDetailFinal)
                {
                    if (item.Debit != null && item.Credit == null && (!checktaikhoanno.Contains(item.AccountCode)))
                    {
                        checktaikhoanno.Add(item.AccountCode);
                        acc_debit += item.AccountCode + ", ";
                    }
                    else if (item.Debit == null && item.Credit != null && (!checktaikhoanco.Contains(item.AccountCode)))
                    {
                        checktaikhoanco.Add(item.AccountCode);
                        acc_credit += item.AccountCode + ", ";
                    }
                }
                // Removes the trailing ", " added after the last code; an empty string is left as
                // is.
                if (acc_debit != "")
                    acc_debit = acc_debit.Substring(0, acc_debit.Length - 2);
                if (acc_credit != "")
                    acc_credit = acc_credit.Substring(0, acc_credit.Length - 2);
                // A is the sum of the line Total fields, not a fresh Quantity × Price, so it
                // reflects the last recalculation of each row.
                decimal A = listImportAssetDetail.Sum(c => c.Total);
                decimal VATcalo;
                decimal tienVAT = 0;
                // "None" or an empty combo means no VAT. Otherwise the text is a whole percent,
                // e.g. A = 1,000,000 with "10" gives tienVAT = 100,000 and tongtienmua =
                // 1,100,000.
                if (cboVAT.Text != "None" && !string.IsNullOrEmpty(cboVAT.Text))
                {
                    VATcalo = A * int.Parse(cboVAT.Text) / 100;
                    tienVAT = VATcalo;
                }
                decimal tongtienmua = tienVAT + A;
                // The grand total including VAT is turned into the TotalAmountText value, with
                // "đồng." and "xu" passed as the unit words.
                string mstexportname = ReadMoneyHelper.WriteMoneyVN(tongtienmua, "đồng.", "xu");

                IList<object> values = new List<object>() { 
                    SystemConfig.CompanyName, 
                    SystemConfig.CenterAddress,
                    SystemConfig.TaxCode,
                    acc_debit,
                    acc_credit,
                    contactControl1.ContactName,
                    txtAddress.Text,
                    txtTaxCode.Text,
                    Day,
                    txtSeri.Text,
                    txtBillNo.Text,
                    txtCode.Text,mstexportname,A,cboVAT.Text,tienVAT,tongtienmua,"PHIẾU XUẤT TÀI SẢN"
                 };
                // The report gets the asset lines as its data source plus the named values; the
                // document is closed and disposed once Show returns.
                ReportDocument doc = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhieuXuatTS_CC.rpt", listImportAssetDetail, reportPropertyNames, values);
                viewer.IsMaximum = true;
                viewer.Show("Xem báo cáo");
                if (doc != null)
                {
                    doc.Close();
                    doc.Dispose();
                }
            }
            else MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cancel flag is set before any check, so every early return below leaves the
            // command cancelled.
            e.Cancel = true;
            // Checks run in this order and stop at the first failure: posting date present, not in
            // a locked period, not after today, bill date present and not after the posting date,
            // contact chosen, at least one asset line, description filled.
            if (dtpCreatedDay.Value == null)
            {
                MessageHelper.ShowMessage("Ngày ghi sổ cần nhập vào.");
                return;
            }
            if (AccSecurity.IsLockBill(dtpCreatedDay.Value.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                return;
            }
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
            if (dtpBillDate.Value != null && dtpCreatedDay.Value != null &&
             dtpBillDate.Value.Value > dtpCreatedDay.Value.Value)
            {
                MessageHelper.ShowMessage("Ngày chứng từ phải nhỏ hơn hoặc bằng ngày ghi sổ");
                return;
            }
            if (contactControl1.ContactName.Trim() == "")
            {
                MessageHelper.ShowMessage("Bạn chưa chọn Đơn Vị");
                return;
            }
            // The asset grid keeps its new-row placeholder, so RowCount counts one extra row; more
            // than one row means at least one real line.
            if (!(grdProductList.RowCount > 1))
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
            string camessage = "";
            // Stops at the first line whose Price is zero or negative and reports its asset code;
            // the other lines are not checked.
            foreach (AssetBillDetailExportInfo obj in listImportAssetDetail)
            {
                if (obj.Price <= 0)
                {
                    check = true;
                    camessage = obj.AssetCode;
                    break;
                }
            }
            if (check)
            {
                MessageHelper.ShowMessage("Đơn giá của mặt hàng " + camessage + " phải lớn hơn 0");
                return;
            }
            decimal Total = 0;
            if (listImportAssetDetail != null)
                Total = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (!BigValue.AllowMoney(Total))
            {
                MessageHelper.ShowMessage("Tổng tiền vượt quá giới hạn cho phép");
                return;
            }

            // Keeps only journal rows with an account and a positive amount, so slots left empty
            // or built with zero (such as a depreciation row of 0) are neither saved nor printed.
            listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit > 0 && c.Credit != null) || (c.Debit > 0 && c.Debit != null))).ToList(); ;
            decimal Debit = listGeneralDetailFinal.Sum(c => c.Debit ?? 0);
            decimal Credit = listGeneralDetailFinal.Sum(c => c.Credit ?? 0);
            // The kept rows must balance; the rows built by KhoiTaoTK balance whenever each line's
            // RemainValue equals NguyenGia minus DepreciationAmount.
            if (Debit != Credit)
            {
                MessageHelper.ShowMessage("Bạn định khoản chưa đúng \n Tổng nợ và có phải bằng nhau");
                return;
            }
            // Each kept account code must appear in SharedData.AccountEditingList; the list is
            // fetched again for every row and the first code not found aborts the save.
            foreach (var acc in listGeneralDetailFinal)
            {
                List<Acc_Account> Account = SharedData.AccountEditingList(null);
                bool acco = Account.Any(c => c.Code == acc.AccountCode);
                if (!acco)
                {
                    MessageHelper.ShowMessage("Tài khoản " + acc.AccountCode + " này không dùng để định khoản");
                    return;
                }
            }

            // New header and bill objects are filled from the form and passed to the presenter
            // together with the asset lines and the filtered journal rows.
            Acc_General general = new Acc_General();
            Acc_AssetBill asb = new Acc_AssetBill();

            general.Description = txtDescription.Text;
            general.CreatedById = SystemConfig.UserLoginId;
            general.CurrencyId = foreignCurrency1.CurrencyId;
            general.ForeignRate = foreignCurrency1.ForeignRate;

            asb.BillDate = dtpBillDate.Value.Value;
            asb.SerriNo = txtSeri.Text;
            asb.BillNo = txtBillNo.Text;
            // VAT is stored as null unless the combo text parses as a byte: "None" stays null,
            // while "0", "5" and "10" are stored as numbers.
            asb.VAT = null;
            byte VAT;
            if (byte.TryParse(cboVAT.Text, out VAT)) asb.VAT = VAT;
            asb.TotalAmount = Total;
            asb.MethodId = (int)cboMethod.SelectedValue;
            // The blank department inserted at load has a default Id, so a selected 0 is turned
            // into null and no department is saved.
            if (cboDepartment.SelectedIndex >= 0)
                general.DepartmentId = (cboDepartment.SelectedValue as short?);
            if (general.DepartmentId == 0)
                general.DepartmentId = null;

            
            // Marks the bill as an export of assets rather than an import.
            asb.IsImportBill = false;
            asb.IsAsset = true;

            asb.ContactId = contactControl1.ContactId;
            asb.ContactName = contactControl1.ContactName;
            asb.ContactAddress = txtAddress.Text;
            asb.ContactTaxCode = txtTaxCode.Text;

            // Default change reason, used when the edit happens on the same day the entry was
            // created.
            string reason = "Sửa trong ngày";
            if (iState == BillState.Edit)
            {
                // An entry created on an earlier day needs a typed reason from a modal dialog;
                // closing it with an empty reason aborts the save.
                if (generalold.CreateDate.Date != DateTime.Now.Date)
                {
                    Viewer<View_ReasonUpdate> x = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    x.Show("Nhập lý do");
                    if (string.IsNullOrEmpty(x.Instance.Reason)) return;
                    reason = x.Instance.Reason;
                }
                // Moving the posting date needs confirmation, and the accounting term is then
                // looked up for the new date; otherwise the stored date is kept and its term is
                // looked up again.
                if (generalold.CreateDate.Date != dtpCreatedDay.Value.Value.Date)
                {
                    if (!MessageHelper.ShowQuestion("Việc thay đổi ngày nhập kho có thể ành hưởng tới hệ thống !\n Bạn có muốn lưu không?")) return;
                    general.CreateDate = dtpCreatedDay.Value.Value;
                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                }
                else
                {
                    general.CreateDate = generalold.CreateDate;
                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                }
                // Branch and Timestamp are copied from the loaded entry, so the update goes out
                // with the values that were read.
                general.BranchId = generalold.BranchId;
                general.Timestamp = generalold.Timestamp;

                // Snapshots of the stored journal rows and asset lines are rebuilt from generalold
                // and sent with the new data so the presenter gets both old and new versions.
                List<Acc_GeneralDetail> generalDetailOld = generalold.Acc_GeneralDetails.ToList();
                List<AssetBillDetailExportInfo> assetBillOld = generalold.Acc_AssetBill.Acc_AssetBillDetails.Select(c => new AssetBillDetailExportInfo
                {
                    Id=c.Id,
                    BillId=c.BillId,
                    AssetId=c.AssetId,
                    AssetCode=c.Acc_Asset.Code,
                    AssetName=c.Acc_Asset.Name,
                    ForeignPrice = c.ForeignPrice,
                    Price =c.Price,
                    Quantity=c.Quantity,
                    Total=c.Quantity * c.Price,
                    UnitName=c.Acc_Asset.ERP_Unit.Name,
                    ImportPrice=c.Acc_Asset.Price.GetValueOrDefault(0),
                    DepreciationAmount=c.Acc_Asset.DepreciationAmount.GetValueOrDefault(0),
                    RemainValue = c.Acc_Asset.Price.GetValueOrDefault(0) - c.Acc_Asset.DepreciationAmount.GetValueOrDefault(0)
                }).ToList();
                // On success the presenter is expected to call ShowMessage, which closes the view
                // in Edit state.
                _presenter.Update(generalold, assetbillold, general, asb, listImportAssetDetail, listGeneralDetailFinal, generalDetailOld, assetBillOld, reason);
            }
            else if (iState == BillState.DinhChinh)
            {
                // In the DinhChinh state the header takes its branch, date, term and timestamp
                // from the loaded entry, and the stored details are read into locals.
                general.BranchId = generalold.BranchId ;
                general.CreateDate = generalold.CreateDate;
                general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                general.Timestamp = generalold.Timestamp;

                List<Acc_GeneralDetail> generalDetailOld = generalold.Acc_GeneralDetails.ToList();
                List<Acc_AssetBillDetail> assetBillOld = generalold.Acc_AssetBill.Acc_AssetBillDetails.ToList();
            }
            else if (iState == BillState.AddNew)
            {

                // A new entry takes its branch from SystemConfig and its date from the picker; the
                // term is looked up for that date before Insert.
                general.BranchId = SystemConfig.SubBranchId;
                general.CreateDate = dtpCreatedDay.Value.Value;
                general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);

                _presenter.Insert(general, asb, listImportAssetDetail, listGeneralDetailFinal);
            }
            
        }

        /// <summary>
        /// Picking a contact copies its address and tax code into the editable fields; a null
        /// selection leaves both untouched.
        /// </summary>
        private void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            if (contactControl1.SelectedItem != null)
            {
                ObdaVel.Infrastructure.Shared.Shared_Contact selectedContact = contactControl1.SelectedItem;
                txtAddress.Text = selectedContact.Address;
                txtTaxCode.Text = selectedContact.TaxCode;
            }
        }

        /// <summary>
        /// Called from OnLoad, so each load adds one more Click handler to btnPrintGTGT.
        /// </summary>
        private void SetupCommand()
        {
            btnPrintGTGT.Click += new EventHandler(btnPrintGTGT_Click);
        }
        /// <summary>
        /// Load order matters: lookups are bound first, LoadMethod runs before ThemMoi or
        /// ShowInvoice because both read the method combo, and the presenter is readied before
        /// base.OnLoad raises Load.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            SetupCommand();

            List<Shared_Department> departs = new List<Shared_Department>(SharedData.DepartmentList(null));
            // A blank first department lets the user leave the department empty; the save turns
            // its 0 Id into null.
            departs.Insert(0, new Shared_Department { Name = "" });
            cboDepartment.DataSource = departs;

            AutoTabIndex.Register(this);
            // The rate-change callback is set before Setup, so rate changes from then on reprice
            // the lines through CurrencyChanged.
            foreignCurrency1.RateChanged = () => CurrencyChanged();
            foreignCurrency1.Setup();


           
            // Contacts are copied field by field into Shared_Contact objects, the type
            // ContactControl.Setup accepts.
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contacts =
                SharedData.ContactList(null, true)
                .Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact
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
            contactControl1.Setup(contacts);
            // Sets the Price column and Total header for the currency rate in effect after Setup.
            setforeigncontrol();

            List<Acc_Account> listacc = SharedData.AccountEditingList(null);
            if (listacc != null)
            {
                // Gives the journal's AccountCode column a completion list of the account codes
                // from SharedData.AccountEditingList; nothing is attached when that call returns
                // null.
                new AutoFillOnGrid(grdDinhKhoan, "AccountCode", listacc.Select(c => c.Code).ToList());
            }
            // load combobox
            LoadMethod();
            // For an existing bill the presenter loads it and calls ShowObject, with focus moved
            // to the method combo as the final step; otherwise the form is reset for a new bill.
            if (iState != BillState.AddNew)
                _presenter.ShowInvoice(AssetBillId).RunWithFinaly(() => cboMethod.Focus());
            else ThemMoi();
        }

        #region Helpers
        /// <summary>
        /// A rate of exactly 1 is treated as local currency, so the separate local-currency Price
        /// column is hidden and Total keeps the plain header; any other rate shows Price and marks
        /// Total as VNĐ. The header is then passed through Translator.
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
        /// Copies each method with its name translated, keeping the Id. DisplayMember and
        /// ValueMember are set before DataSource, so SelectedValue is the int Id when binding
        /// raises SelectedIndexChanged.
        /// </summary>
        private void LoadMethod()
        {
            List<Acc_AssetMethodBill> assetmethod = _presenter.GetMethod();
            List<Acc_AssetMethodBill> listmethod = new List<Acc_AssetMethodBill>();
            foreach (Acc_AssetMethodBill objmethod in assetmethod)
            {
                var objtranslate = new Acc_AssetMethodBill();
                objtranslate.Id = objmethod.Id;
                objtranslate.Name = Translator.Translate(objmethod.Name);
                listmethod.Add(objtranslate);
            }
            cboMethod.DisplayMember = "Name";
            cboMethod.ValueMember = "Id";
            cboMethod.DataSource = listmethod;
        }
        /// <summary>
        /// Resets the form for a new bill. ClearTableLayoutPanel runs first so the defaults set
        /// after it (seri, dates, description from the method name, VAT default) are not wiped.
        /// </summary>
        private void ThemMoi()
        {
            Common.ClearTableLayoutPanel(tblExportInfo, true); // clear thong tin treen table layout
            txtSeri.Text = AccSecurity.SeriNo;
            CommandSave.CustomEnable = true;
            generalold = new Acc_General();
            assetbillold = new Acc_AssetBill();
            dtpCreatedDay.Value = DateTime.Now;
            iState = BillState.AddNew;
            contactControl1.Reset();
            txtAddress.Text = "";
            txtVATAmount.Text = "0";
            txtDescription.Text = cboMethod.Text;
            dtpBillDate.Value = DateTime.Now;            
            // Fresh, empty line and journal lists; the final list becomes empty rather than null,
            // so the print commands will not rebuild it.
            listImportAssetDetail = new BindingList<AssetBillDetailExportInfo>();
            listGeneralDetailFinal = new List<Acc_GeneralDetailInfo>();
            grdProductList.DataSource = listImportAssetDetail;
            // Setting the VAT text to a listed value changes the selection and can raise
            // cboVAT_SelectedIndexChanged, which recalculates from the empty line list.
            cboVAT.Text = AccSecurity.VATDefault.ToString();
            // The journal is rebuilt as six blank slots and then filled from zero totals when a
            // method and a VAT value are selected.
            InitListDinhKhoan();
            DinhKhoan();
        }
        #endregion

        #region Sự kiện
        /// <summary>
        /// Prints the GTGT invoice report for a saved or loaded bill, with date parts, payment
        /// terms and currency as separate fields.
        /// </summary>
        void btnPrintGTGT_Click(object sender, EventArgs e)
        {
            if (txtCode.Text != "")
            {
                string Day = dtpCreatedDay.Value.Value.Day.ToString("0#");
                string Month = dtpCreatedDay.Value.Value.Month.ToString("0#");
                string Year = dtpCreatedDay.Value.Value.Year.ToString();

                Viewer<ObdaVel.Infrastructure.Module.View_ShowReport> viewer = new Viewer<ObdaVel.Infrastructure.Module.View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");

                // Seventeen names lined up one to one with the values below; the braces around
                // single names are ordinary collection-initializer elements, each adding one
                // string.
                IList<string> reportPropertyNames = new List<string>() {"Debt", "Credit",  "Contactname", "ContactAddress",
                {"TotalAmountText"}, {"Total"}, {"TotalVAT"}, {"TongTienThanhToan"}, 
                {"MSTContact"}, {"VAT"}, {"SoTaiKhoan"}, {"Ngay"}, {"Thang"}, {"Nam"}, {"HinhThucThanhToan"}, {"HanThanhToan"}, {"TienTe"} };

                // Same derivation of the final journal rows and distinct debit and credit account
                // codes as in CommandPrint_Click.
                if (listGeneralDetailFinal == null)
                    listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit > 0 && c.Credit != null) || (c.Debit > 0 && c.Debit != null))).ToList();
                string acc_debit = "";
                string acc_credit = "";
                List<string> checktaikhoanno = new List<string>();
                List<string> checktaikhoanco = new List<string>();
                foreach (Acc_GeneralDetailInfo item in listGeneralDetailFinal)
                {
                    if (item.Debit != null && item.Credit == null && (!checktaikhoanno.Contains(item.AccountCode)))
                    {
                        checktaikhoanno.Add(item.AccountCode);
                        acc_debit += item.AccountCode + ", ";
                    }
                    else if (item.Debit == null && item.Credit != null && (!checktaikhoanco.Contains(item.AccountCode)))
                    {
                        checktaikhoanco.Add(item.AccountCode);
                        acc_credit += item.AccountCode + ", ";
                    }
                }
                if (acc_debit != "")
                    acc_debit = acc_debit.Substring(0, acc_debit.Length - 2);
                if (acc_credit != "")
                    acc_credit = acc_credit.Substring(0, acc_credit.Length - 2);
                decimal A = listImportAssetDetail.Sum(c => c.Total);
                decimal VATcalo;
                int VAT = 0;
                // TryParse leaves VAT at 0 for "None" or empty text, so no VAT is added; e.g. A =
                // 2,000,000 with "5" gives VATcalo = 100,000 and tongtienmua = 2,100,000.
                int.TryParse(cboVAT.Text, out VAT);
                VATcalo = A * VAT / 100;
               
                decimal tongtienmua = VATcalo + A;
                string mstexportname = ReadMoneyHelper.WriteMoneyVN(tongtienmua, "đồng.", "xu");

                IList<object> values = new List<object>() { 
                    acc_debit,
                    acc_credit,
                    contactControl1.ContactName,
                    txtAddress.Text,
                    mstexportname,
                    A,
                    VATcalo,
                    tongtienmua,
                    txtTaxCode.Text,
                    cboVAT.Text,
                    "",
                    Day,
                    Month,
                    Year,
                    "TM/CK",
                    hanthanhtoan == DateTime.MinValue ? DateTime.Now.AddDays(3) : hanthanhtoan,
                    "VND"
                 };
                // Uses the GTGT template with the asset lines as data; the document is closed and
                // disposed after Show returns.
                ReportDocument doc = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhieuXuatTS_CC_GTGT.rpt", listImportAssetDetail, reportPropertyNames, values);
                viewer.IsMaximum = true;
                viewer.Show("Xem báo cáo");
                if (doc != null)
                {
                    doc.Close();
                    doc.Dispose();
                }
            }
            else MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }

        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any VAT change recomputes the VAT text and rebuilds the journal, except in View
            // state.
            UpdateVAT();
        }
        /// <summary>
        /// SelectionChangeCommitted is raised only when the user commits a choice, not when code
        /// sets SelectedValue, so loading a bill never sets the due date.
        /// </summary>
        private void cboMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
            // The payment due date printed on the invoice is set three days after the method is
            // committed, or after printing when it never was.
            hanthanhtoan = DateTime.Now.AddDays(3);
        }

        /// <summary>
        /// Runs for user and programmatic changes alike, including data binding and ShowObject, so
        /// the description is overwritten with the method name each time; ShowObject sets the
        /// stored description afterwards.
        /// </summary>
        private void cboMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
            if (cboMethod.SelectedValue != null)
            {
                int id = (int)cboMethod.SelectedValue;
                // Only method Ids 10 and 7 keep VAT selectable. Any other method forces VAT to "0"
                // and disables the combo, so its journal takes the five-row, no-VAT layout.
                if (id == 10 || id == 7)
                {
                    cboVAT.Enabled = true;
                    if (cboVAT.Text != "0")
                        UpdateVATNotDinhKhoan();
                    else txtVATAmount.Text = "0";
                }
                else
                {
                    cboVAT.Text = "0";
                    txtVATAmount.Text = "0";
                    cboVAT.Enabled = false;
                }
                // A method change always rebuilds the journal from six blank slots, which discards
                // manual edits in the journal grid.
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// Switches the header controls between read-only and editable together; the posting date
        /// is handled again by ShowObject.
        /// </summary>
        private void LockedControl(Boolean islock)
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

        /// <summary>
        /// Called back by the presenter with the stored entry. A null entry means the bill was
        /// changed elsewhere, and saving is then disabled.
        /// </summary>
        public void ShowObject(Acc_General general)
        {
            if (general != null)
            {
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
                // The posting date stays read-only for every loaded bill, whatever the state; in
                // Edit a different date can still reach the save only through the value shown.
                dtpCreatedDay.ReadOnly = true;
                generalold = general;
                assetbillold = general.Acc_AssetBill;
                txtCode.Text = generalold.AutoCode;

                if (general.DepartmentId != null) cboDepartment.SelectedValue = generalold.DepartmentId;
                else cboDepartment.SelectedIndex = -1;

                // The method is set before the description because its SelectedIndexChanged
                // handler writes the method name into txtDescription.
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
                else contactControl1.ContactId = null;

                contactControl1.ContactName = assetbillold.ContactName;
                txtAddress.Text = assetbillold.ContactAddress;
                txtTaxCode.Text = assetbillold.ContactTaxCode;

                // Lines are rebuilt from the stored details. NguyenGia is quantity × the asset's
                // price and RemainValue subtracts depreciation, e.g. 2 × 5,000,000 − 3,000,000 =
                // 7,000,000. Missing price or depreciation counts as 0.
                listImportAssetDetail = new BindingList<AssetBillDetailExportInfo>(
                assetbillold.Acc_AssetBillDetails
                .Select(c => new AssetBillDetailExportInfo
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
                    UnitName = c.Acc_Asset.ERP_Unit.Name,
                    ImportPrice = c.Acc_Asset.Price.GetValueOrDefault(0),
                    NguyenGia = c.Quantity * c.Acc_Asset.Price.GetValueOrDefault(0),
                    DepreciationAmount = c.Acc_Asset.DepreciationAmount.GetValueOrDefault(0),
                    RemainValue = c.Quantity * c.Acc_Asset.Price.GetValueOrDefault(0) - c.Acc_Asset.DepreciationAmount.GetValueOrDefault(0)
                }).ToList());

                // A stored null VAT selects the first item, "None", which also makes DinhKhoan
                // skip building the journal.
                if (assetbillold.VAT == null)
                    cboVAT.SelectedIndex = 0;// Chọn dòng "None"
                else
                    cboVAT.Text = assetbillold.VAT.ToString();
                grdProductList.DataSource = listImportAssetDetail;
                // Shows the VAT amount and, outside View state, rebuilds the journal from the
                // lines; the stored rows are then laid over it below.
                TinhTongTien();

                // THIẾT LẬP CHO DÒNG ĐỊNH KHOẢN
                BindingList<Acc_GeneralDetailInfo> listgeneral = new BindingList<Acc_GeneralDetailInfo>(
                    generalold.Acc_GeneralDetails.Select(c => new Acc_GeneralDetailInfo
                    {
                        Id = c.Id,
                        GeneralId = c.GeneralId,
                        AccountId = c.AccountId,
                        AccountCode = c.Acc_Account.Code,
                        Debit = c.Debit,
                        Credit = c.Credit
                    }).ToList());
                // The stored journal is copied over a fresh list of six slots by position; extra
                // empty slots are added first when more than six rows are stored, so every stored
                // row gets a slot.
                InitListDinhKhoan();
                if (listgeneral != null && listgeneral.Count > 0)
                {
                    if (listGeneralDetailInfo.Count < listgeneral.Count)
                    {
                        int num = listgeneral.Count - listGeneralDetailInfo.Count;
                        for (int i = 0; i < num; i++)
                            listGeneralDetailInfo.Add(new Acc_GeneralDetailInfo());
                    }
                    int index = 0;
                    foreach (Acc_GeneralDetailInfo item in listgeneral)
                    {
                        listGeneralDetailInfo[index] = item;
                        index++;
                    }
                }
                else KhoiTaoTK(true);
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
        /// Set true by ShowMessage after any successful save, so a caller can tell whether data
        /// changed.
        /// </summary>
        public bool isupdate { get; private set; }
        /// <summary>
        /// Success callback from the presenter: an edit closes the view; a new bill shows its code,
        /// binds the journal grid to the saved rows and switches to read-only View state.
        /// </summary>
        public void ShowMessage(string autocode)
        {
            isupdate = true;
            if (iState == BillState.Edit)
                CloseView();
            else
            {
                txtCode.Text = autocode;
                grdDinhKhoan.DataSource = listGeneralDetailFinal;
                CommandSave.CustomEnable = false;
                iState = BillState.View;
                LockedControl(true);
            }
        }
        public void ShowError(string Msg)
        {
            MessageHelper.ShowError(Msg);
        }


        /// <summary>
        /// Delete does not remove the row; it blanks the slot, so the journal keeps its fixed slot
        /// count and the blank row is dropped by the save filter.
        /// </summary>
        void grdDinhKhoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && iState != BillState.View)
            {
                Acc_GeneralDetailInfo row = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                grdDinhKhoan.EndEdit();
                row.Id = 0;
                row.AccountId = 0;
                row.AccountCode = null;
                row.Debit = null;
                row.Credit = null;
                grdDinhKhoan.Refresh();
            }

        }
        /// <summary>
        /// Journal cells are editable only outside View state and once at least one asset line
        /// exists; amount columns also need an account code in the row.
        /// </summary>
        void grdDinhKhoan_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (iState == BillState.View) e.Cancel = true;
            else if (listImportAssetDetail == null) e.Cancel = true;
            else if (listImportAssetDetail.Count == 0) e.Cancel = true;
            else if (!grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode"))
            {
                Acc_GeneralDetailInfo row1 = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                if (row1.AccountCode == null) e.Cancel = true;
                else if (row1.AccountCode == "") e.Cancel = true; 
            }
            
        }
        /// <summary>
        /// Validates journal cells and writes the looked-up account into the bound row. Any
        /// exception is logged and swallowed, so the cell is then accepted.
        /// </summary>
        void grdDinhKhoan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdDinhKhoan.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            try
            {
                // An empty entry is accepted without checks when the cell was already empty or
                // when it is a Debit or Credit cell.
                if (grdDinhKhoan[e.ColumnIndex, e.RowIndex].Value == null && e.FormattedValue.Equals("")) return;
                if (e.FormattedValue.Equals("") && (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") || grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit"))) return;

                string EnteredValue = e.FormattedValue.ToString();
                Acc_GeneralDetailInfo row = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode")
                      && !(grdDinhKhoan.CurrentRow.IsNewRow))
                {
                    // Clearing the account code blanks the whole row, amounts included.
                    if (EnteredValue.Trim().Equals(""))
                    {
                        grdDinhKhoan.EndEdit();
                        row.Id = 0;
                        row.AccountId = 0;
                        row.AccountCode = null;
                        row.Debit = null;
                        row.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                    else
                    {
                        // Re-entering the same code in any letter case changes nothing, so the row
                        // keeps its Id and amounts.
                        if (row.AccountCode != null && row.AccountCode.ToLower().Equals(EnteredValue.ToLower()))
                        {
                            return;
                        }
                        // Unknown codes are rejected through the presenter lookup and the edit is
                        // cancelled; known codes replace the row's account with the account's own
                        // Id and Code.
                        Acc_Account account = _presenter.GetAccountByCode(EnteredValue);
                        if (account == null)
                        {
                            MessageHelper.ShowMessage("Không tìm thấy tài khoản này.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }
                        if (row.Id == 0)
                        {
                            if (row.AccountId == 0)
                            {
                                // The edit is committed before the row fields are changed, and
                                // Refresh then repaints the row with the account's stored code.
                                grdDinhKhoan.EndEdit();
                                row.AccountId = account.Id;
                                row.AccountCode = account.Code;                                
                                grdDinhKhoan.Refresh();
                            }
                            else if (!(row.AccountCode.Equals(EnteredValue)))
                            {
                                grdDinhKhoan.EndEdit();
                                row.AccountId = account.Id;
                                row.AccountCode = account.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                        else
                        {
                            if (!row.AccountCode.Equals(EnteredValue))
                            {
                                grdDinhKhoan.EndEdit();
                                row.AccountId = account.Id;
                                row.AccountCode = account.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit")
                    && !(grdDinhKhoan.Rows[e.RowIndex].IsNewRow))
                {
                    decimal Debit;
                    // Amounts must parse and be zero or more, and the row needs an account first.
                    if (!decimal.TryParse(EnteredValue, out Debit) || Debit < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    if (row.AccountId == 0)
                    {
                        MessageHelper.ShowMessage("Mã tài sản cần nhập vào.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    // A changed debit clears the credit, so a row carries only one side; the
                    // credit branch below does the reverse.
                    if (row.Debit != Debit)
                    {
                        row.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit")
                    && !(grdDinhKhoan.CurrentRow.IsNewRow))
                {
                    decimal Credit;
                    if (!decimal.TryParse(EnteredValue, out Credit) || Credit < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    if (row.AccountId == 0)
                    {
                        MessageHelper.ShowMessage("Cần nhập tài khoản vào.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    if (row.Credit != Credit)
                    {
                        row.Debit = null;
                        grdDinhKhoan.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Cells other than AssetCode cannot be edited on a row with no bound line, such as the
        /// new-row placeholder.
        /// </summary>
        void grdProductList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                AssetBillDetailExportInfo row = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                if (row == null)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Delete removes the current line after confirmation and recalculates; F1 opens the asset
        /// picker and adds the chosen asset. Both do nothing in View state.
        /// </summary>
        void grdProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (iState != BillState.View)
            {
                if (grdProductList.SelectedCells.Count <= 0) return;
                if (grdProductList.Focused
                    && e.KeyCode == Keys.Delete
                    && !(grdProductList.Rows[grdProductList.SelectedCells[0].RowIndex].IsNewRow))
                {
                    // The prompt shows the asset code of the current row, read from its cell
                    // value.
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa vật tư " + grdProductList.CurrentRow.Cells["AssetCode"].Value.ToString()))
                    {
                        AssetBillDetailExportInfo row = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                        if (row != null)
                        {
                            listImportAssetDetail.Remove(row);
                            TinhTongTien();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F1 && grdProductList.Focused)
                {
                    // Errors while picking an asset are logged and the key press is otherwise
                    // ignored.
                    try
                    {
                        AssetBillDetailExportInfo row = listImportAssetDetail[grdProductList.CurrentRow.Index];
                        Viewer<View_ChonTS> viewer = new Viewer<View_ChonTS>("View_ChonTS", "ModalWindows");
                        viewer.Instance.AssetType = 1;
                        viewer.Instance.phieunhap = false;
                        viewer.Show("Danh sách tài sản");
                        if (viewer.Instance.asset != null)
                        {
                            AddAssetToGrid(viewer.Instance.asset);
                        }
                        grdProductList.Focus();
                    }
                    catch (Exception t)
                    {
                        ExceptionHelper.WriteLog(t);
                    }
                }
            }
        }



        /// <summary>
        /// Adds a picked asset at the current row unless a line with the same code in any letter
        /// case already exists, in which case the edit is cancelled and nothing changes.
        /// </summary>
        private void AddAssetToGrid(AssetSelectedInfo asset)
        {
            // The current row is put in edit mode so the slot at CurrentRow.Index can be
            // overwritten below; CancelEdit backs this out for a duplicate.
            grdProductList.BeginEdit(true);
                // thêm the so sanh xem ton tai chua... neu chua thi se them vao grid
                bool exists = listImportAssetDetail.Where(c => c.AssetCode != null).Select(c => c.AssetCode.ToLower()).Contains(asset.AssetCode.ToLower());
                if (exists)
                {
                    grdProductList.CancelEdit();
                    return;
                }
            AssetBillDetailExportInfo obj = new AssetBillDetailExportInfo();
            
            obj.AssetId = asset.AssetId;
            obj.AssetCode = asset.AssetCode;
            obj.AssetName = asset.AssetName;
            obj.DepreciationAccountCode = asset.DepreciationAccountCode;
            obj.UnitName = asset.UnitName;
            // A new line starts at quantity 1 priced at the import price. ForeignPrice divides by
            // the rate: 10,000,000 at a rate of 1 stays 10,000,000, and with depreciation
            // 4,000,000 RemainValue is 6,000,000.
            obj.Quantity = 1;
            obj.Price = asset.ImportPrice;
            obj.ForeignPrice = asset.ImportPrice / foreignCurrency1.ForeignRate;
            obj.Total = obj.Quantity * obj.Price;
            obj.ImportPrice = asset.ImportPrice;
            obj.NguyenGia = obj.Quantity * asset.ImportPrice;
            obj.DepreciationAmount = asset.DepreciationAmount;
            obj.RemainValue = obj.NguyenGia - obj.DepreciationAmount;
            
            // The current slot is replaced rather than appended, and ResetBindings repaints the
            // grid before the totals and journal are recomputed.
            listImportAssetDetail[grdProductList.CurrentRow.Index] = obj;
            listImportAssetDetail.ResetBindings();            
            TinhTongTien();
        }

        /// <summary>
        /// After the asset code is edited, a line that still has no asset is removed from the list.
        /// The index check skips the placeholder row, which has no list item.
        /// </summary>
        void grdProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                if (listImportAssetDetail.Count - 1 < e.RowIndex) return;
                AssetBillDetailExportInfo row = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;
                if (row != null && row.AssetId == 0)
                {
                    listImportAssetDetail.Remove(row);
                    listImportAssetDetail.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Validates quantity, foreign price and depreciation edits and recomputes the row and the
        /// journal. Exceptions are logged and swallowed.
        /// </summary>
        private void grdProductList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (grdProductList.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            try
            {
                string EnteredValue = e.FormattedValue.ToString();
                AssetBillDetailExportInfo row = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailExportInfo;

                if (grdProductList.Columns[e.ColumnIndex].Name.Equals("Quantity") && !(grdProductList.Rows[e.RowIndex].IsNewRow))
                {
                    // The quantity is parsed as a decimal and truncated, so "2.7" becomes 2 and
                    // "0.5" becomes 0, which is rejected like any value of zero or below.
                    int Quantity = 0;
                    decimal DecimalQuantity;
                    if (decimal.TryParse(EnteredValue, out DecimalQuantity))
                        Quantity = (int)DecimalQuantity;
                    if(Quantity <= 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (row.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Nên chọn vật tư trước.");
                        grdProductList.CancelEdit();                        
                        return;
                    }
                    // row still holds the old value here; EndEdit writes the new quantity into it
                    // before the derived fields use it. Going from 1 to 3 at Price 2,000,000 and
                    // ImportPrice 5,000,000 gives Total 6,000,000 and NguyenGia 15,000,000.
                    if (row.Quantity != Quantity)
                    {                       
                        grdProductList.EndEdit();
                        row.Total = row.Price * row.Quantity;
                        row.NguyenGia = row.Quantity * row.ImportPrice;
                        row.RemainValue = row.NguyenGia - row.DepreciationAmount;
                        UpdateVAT();
                        grdProductList.Refresh();
                    }
                }
                else if (grdProductList.Columns[e.ColumnIndex].Name.Equals("ForeignPrice") && !(grdProductList.CurrentRow.IsNewRow))
                {
                    decimal ForeignPrice;
                    if (!decimal.TryParse(EnteredValue, out ForeignPrice) || ForeignPrice < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (row.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Vui lòng chọn nhập tài sản.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (row.ForeignPrice != ForeignPrice)
                    {
                        grdProductList.EndEdit();
                        // The local price follows the foreign price: 1,000 at a rate of 23,000
                        // gives Price 23,000,000, and Total then multiplies by the quantity.
                        row.Price = ForeignPrice * foreignCurrency1.ForeignRate;
                        row.Total = row.Price * row.Quantity;
                        UpdateVAT();
                        grdProductList.Refresh();
                    }
                   

                }
                else if (grdProductList.Columns[e.ColumnIndex].Name.Equals("DepreciationAmount") && !(grdProductList.CurrentRow.IsNewRow))
                {
                    decimal DepreciationAmount;
                    if (!decimal.TryParse(EnteredValue, out DepreciationAmount) || DepreciationAmount < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (row.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Vui lòng chọn nhập tài sản.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    // After EndEdit writes the new depreciation into the row, RemainValue is
                    // recomputed as NguyenGia minus that amount.
                    if (row.DepreciationAmount != DepreciationAmount)
                    {
                        grdProductList.EndEdit();
                        row.RemainValue = row.NguyenGia - row.DepreciationAmount;
                        UpdateVAT();
                        grdProductList.Refresh();
                    }
                   

                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Recomputes the VAT text from the lines, e.g. 2,000,000 at "10" shows 200,000 with group
        /// separators from the current culture. It always rebuilds the journal slots, but fills
        /// them only outside View state.
        /// </summary>
        private void TinhTongTien()
        {
            if (listImportAssetDetail != null)
            {
                decimal Total = 0;
                decimal AmountVAT = 0;

                Total = listImportAssetDetail.Sum(c => c.Quantity * c.Price);                
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    AmountVAT = Total * int.Parse(cboVAT.Text) / 100;
                txtVATAmount.Text = AmountVAT.ToString("###,###,##0");
                InitListDinhKhoan();
                if (iState == BillState.View) return;
                DinhKhoan();
            }
        }
        /// <summary>
        /// Like TinhTongTien, but it returns before touching anything in View state.
        /// </summary>
        private void UpdateVAT()
        {
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View) return;
                decimal Total = 0;
                decimal AmountVAT = 0;
                Total = listImportAssetDetail.Sum(c => c.Quantity * c.Price);                
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    AmountVAT = Total * int.Parse(cboVAT.Text) / 100;
                txtVATAmount.Text = AmountVAT.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// Updates only the VAT text and leaves the journal alone; the method handler calls it and
        /// then rebuilds the journal itself.
        /// </summary>
        private void UpdateVATNotDinhKhoan()
        {
            if (iState == BillState.View) return;
            decimal Total = 0;
            decimal AmountVAT = 0;
            if (listImportAssetDetail != null)
                Total = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (cboVAT.Text != "" && cboVAT.Text != "None")
                AmountVAT = Total * int.Parse(cboVAT.Text) / 100;
            txtVATAmount.Text = AmountVAT.ToString("###,###,##0");
        }

        /// <summary>
        /// A rate change reprices every line from its foreign price (Price = ForeignPrice × rate)
        /// and rebuilds VAT and the journal; in View state only the columns are adjusted.
        /// </summary>
        private void CurrencyChanged()
        {
            setforeigncontrol();
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View) return;
                decimal Total = 0;
                decimal AmountVAT = 0;
                foreach (AssetBillDetailExportInfo obj in listImportAssetDetail)
                {
                    obj.Price = obj.ForeignPrice * foreignCurrency1.ForeignRate;
                    obj.Total = obj.Price * obj.Quantity;
                    Total += obj.Total;
                }
                grdProductList.Refresh();
                
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    AmountVAT = Total * int.Parse(cboVAT.Text) / 100;
                txtVATAmount.Text = AmountVAT.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// Fills journal slots by index with the accounts for the chosen method and the totals from
        /// the lines. Passing true keeps every amount at zero, to lay out accounts only. It must
        /// run after InitListDinhKhoan, since it writes into existing slots 0–5.
        /// </summary>
        private void KhoiTaoTK(Boolean clear_debitandcredit)
        {
            // SelectedValue is unboxed as int, so a method must be selected; DinhKhoan checks this
            // before calling.
            int PaymentMethod = (int)cboMethod.SelectedValue;
            int VATPercent = 0;
            int.TryParse(cboVAT.Text, out VATPercent);
           
           
           
            decimal Total = 0;
            decimal GiaVonHangBan = 0;
            decimal TongKhauHao = 0;
            decimal TongGiaTriConLai = 0;
            if (listImportAssetDetail != null)
            {
                if (clear_debitandcredit == false)
                {
                    Total = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                    GiaVonHangBan = listImportAssetDetail.Sum(c => c.NguyenGia);
                    TongKhauHao = listImportAssetDetail.Sum(c => c.DepreciationAmount);
                    TongGiaTriConLai = listImportAssetDetail.Sum(c => c.RemainValue);
                }
            }
            // VAT is a whole percent of the sale amount, e.g. 7,000,000 × 10 / 100 = 700,000.
            decimal VATAmount = Total * VATPercent / 100;
            if (clear_debitandcredit)
            {
                VATAmount = 0;
            }
            Acc_GeneralDetailInfo acc = null;

            List<Acc_Account> listacc = SharedData.AccountList(null);

            // Without VAT five slots are filled and the sixth stays empty. Each code goes through
            // LedgerHelper.GetAccountCode with the method, and its Id comes from
            // SharedData.AccountList.
            if (VATPercent == 0)
            {
                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "131");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = Total;

                listGeneralDetailInfo[0] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "711");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Credit = Total;

                listGeneralDetailInfo[1] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "214");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = TongKhauHao;

                listGeneralDetailInfo[2] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "811");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = TongGiaTriConLai;

                listGeneralDetailInfo[3] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "211");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Credit = GiaVonHangBan;

                listGeneralDetailInfo[4] = acc;
            }
            else
            {
                // With VAT six slots balance, e.g. sale 7,000,000, VAT 700,000, NguyenGia
                // 10,000,000, depreciation 4,000,000, remain 6,000,000: debits 7,700,000 +
                // 4,000,000 + 6,000,000 = 17,700,000, credits 7,000,000 + 700,000 + 10,000,000 =
                // 17,700,000.
                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "131");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = Total;

                listGeneralDetailInfo[0] = acc;
                listGeneralDetailInfo[0].Debit += VATAmount;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "711");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Credit = Total;

                listGeneralDetailInfo[1] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "3331");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Credit = VATAmount;

                listGeneralDetailInfo[2] = acc;


                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "214");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = TongKhauHao;

                listGeneralDetailInfo[3] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "811");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Debit = TongGiaTriConLai;

                listGeneralDetailInfo[4] = acc;

                acc = new Acc_GeneralDetailInfo();
                acc.AccountCode = LedgerHelper.GetAccountCode((byte)PaymentMethod, "211");
                acc.AccountId = listacc.FirstOrDefault(c => c.Code == acc.AccountCode).Id;
                acc.Credit = GiaVonHangBan;

                listGeneralDetailInfo[5] = acc;
            }
        }
        /// <summary>
        /// Leaves the journal as blank slots in View state, when VAT is empty or "None", or when no
        /// method is selected; otherwise fills it with real amounts.
        /// </summary>
        private void DinhKhoan()
        {
            if (iState == BillState.View) return;
            if (cboVAT.Text.Trim().Equals("") || cboVAT.Text.Trim().Equals("None")) return;
            if (cboMethod.SelectedItem == null) return;

            KhoiTaoTK(false);
        }

        /// <summary>
        /// Each call creates a new list of six blank slots and rebinds the grid, so any journal
        /// rows entered by hand are lost whenever totals are recomputed.
        /// </summary>
        private void InitListDinhKhoan()
        {
            listGeneralDetailInfo = new BindingList<Acc_GeneralDetailInfo>();
            for (int i = 0; i < 6; i++)
            {
                Acc_GeneralDetailInfo obj = new Acc_GeneralDetailInfo();
                listGeneralDetailInfo.Add(obj);
            }
            grdDinhKhoan.DataSource = listGeneralDetailInfo;
        }


        #endregion

        #region Presenter and ViewModel properties

        private View_PhieuXuatTaiSanPresenter _presenter = null;
        /// <summary>
        /// The presenter is created and injected through this setter, which also links it back to
        /// this view; OnLoad uses it, so injection must happen before load.
        /// </summary>
        [CreateNew]
        public View_PhieuXuatTaiSanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion

        /// <summary>
        /// The presenter is disposed along with the designer components when the view is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
