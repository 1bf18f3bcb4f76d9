/*
 * Drives the asset import voucher screen. The header holds the dates, contact, method, VAT and
 * import-duty rates, and currency. The asset-line grid is bound to listImportAssetDetail and the
 * journal grid to listGeneralDetailInfo. OnLoad fills the lookups and LoadMethod, then either asks
 * the presenter for the bill numbered AssetBillId or resets the form through ThemMoi. Changes to
 * quantity, price, method, VAT or currency recompute the tax amounts and rebuild the journal:
 * InitListDinhKhoan makes six blank rows and KhoiTaoTK fills the first two or three.
 * CommandSave_Click validates everything and hands new Acc_General and Acc_AssetBill objects to
 * the presenter's Insert or Update. ShowObject, ShowMessage and ShowError are the public methods
 * that fill the form or react to a save, and iState gates which edits and recalculations are
 * allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using System.Linq;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]	
	[ToolboxItem(false)]
    public partial class View_PhieuNhapTaiSan : IXSATORUserControl, IView_PhieuNhapTaiSan
    {
        #region variable

        public DateTime NgayDinhChinh;
        public string LyDoDinhChinh;
        /// <summary>
        /// Id of the bill to load. OnLoad passes it to the presenter's ShowInvoice only when iState
        /// is not AddNew, so it must be set before the view loads.
        /// </summary>
        public int AssetBillId = 0;
        /// <summary>
        /// Current mode of the form. AddNew builds a new bill on save, Edit sends an update, and
        /// View cancels grid edits and skips most recalculation. ShowMessage switches a freshly
        /// inserted bill to View.
        /// </summary>
        public BillState iState = BillState.AddNew;
        /// <summary>
        /// The bill as loaded by ShowObject. ThemMoi replaces it with an empty Acc_General. The
        /// Edit branch of save reads CreateDate, BranchId, Timestamp and the saved detail and
        /// journal lists from it.
        /// </summary>
        private Acc_General generalold;
        private Acc_AssetBill assetbillold;
        /// <summary>
        /// Bound to grdProductList; each entry carries Quantity, Price (local currency) and Total.
        /// ThemMoi and ShowObject assign a new list instead of clearing it, so they also reassign
        /// the grid's DataSource.
        /// </summary>
        private BindingList<AssetBillDetailInfo> listImportAssetDetail;
        /// <summary>
        /// Previously saved lines (Id above zero) that the user deleted or overwrote. Edit saves
        /// pass it to Update and use it to filter the original lines. It is recreated empty on
        /// every load or reset.
        /// </summary>
        private List<AssetBillDetailInfo> listDelete;
        /// <summary>
        /// Working journal rows shown in grdDinhKhoan. InitListDinhKhoan replaces this list on each
        /// recalculation, and rows with AccountId 0 are blank placeholders.
        /// </summary>
        BindingList<Acc_GeneralDetailInfo> listGeneralDetailInfo;
        /// <summary>
        /// Journal rows kept for saving: only rows with an account and a positive debit or credit.
        /// Save computes it, and both printing and ShowMessage reuse it.
        /// </summary>
        List<Acc_GeneralDetailInfo> listGeneralDetailFinal;

        /// <summary>
        /// Assigned through the Presenter setter and disposed together with the view.
        /// </summary>
        private View_PhieuNhapTaiSanPresenter _presenter = null;

        private System.ComponentModel.IContainer components = null;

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
        private GroupBox grpDinhKhoan;
        private DataGridViewEx grdDinhKhoan;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private DataGridViewEx grdProductList;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label3;
        private Label label7;
        private TextBox txtTaxCode;
        private Label label8;
        private ComboBox cboVAT;
        private Label label9;
        private ComboBox cboTNK;
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency1;
        private Label label10;
        private TextBox txtDescription;
        private Label label13;
        private TextBox txtVATAmount;
        private Label label14;
        private TextBox txtTNKAmount;	
        private DataGridViewTextBoxColumn AssetCode;
        private DataGridViewTextBoxColumn AssetName;
        private DataGridViewTextBoxColumn UnitName;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn ForeignPrice;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Total;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpBillDate;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpCreatedDay;
        private ObdaVel.Infrastructure.Module.Controls.ContactControl contactControl1;
        private Label label16;
        private ComboBox cboDepartment;
        private Label label15;
        private Label label17;
        private TextBox txtReportTaxCode;
        #endregion

        #region Constructor region

        /// <summary>
        /// The settings below run after InitializeComponent, so they override what the designer
        /// set. For example, the designer allows column reordering on both grids, and these lines
        /// turn it off.
        /// </summary>
        public View_PhieuNhapTaiSan()
        {
            InitializeComponent();
            this.grdProductList.AllowDrop = false;
            this.grdProductList.AllowUserToOrderColumns = false;
            grdProductList.AutoGenerateColumns = false;
            this.grdProductList.MoveNextColumnWhenEnter = true;
            this.grdProductList.AllowAddNewRow = true;		 
            #region new
            // The journal grid gets the same behaviour as the asset grid; the designer already
            // forbids adding or deleting rows by hand there.
            this.grdDinhKhoan.AutoGenerateColumns = false;
            this.grdDinhKhoan.MoveNextColumnWhenEnter = true;
            this.grdDinhKhoan.AllowAddNewRow = true;		
            this.grdDinhKhoan.AllowDrop = false;
            this.grdDinhKhoan.AllowUserToOrderColumns = false;
            #endregion
            ////Register event
            this.cboVAT.SelectedIndexChanged += new System.EventHandler(this.cboVAT_SelectedIndexChanged);
            // Import-duty changes only refresh the duty amount text. cboVAT changes go through
            // UpdateVAT, which also rebuilds the journal.
            this.cboTNK.SelectedIndexChanged += new System.EventHandler(this.cboTNK_SelectedIndexChanged);
            this.cboMethod.SelectedIndexChanged += new EventHandler(cboMethod_SelectedIndexChanged);
            this.cboMethod.SelectionChangeCommitted += new EventHandler(cboMethod_SelectionChangeCommitted);
            // CommandSave and CommandPrint come from the base control and raise CancelEventArgs;
            // the save handler sets Cancel on every path.
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            #region grid events
            this.grdProductList.KeyDown += new KeyEventHandler(grdProductList_KeyDown);
            this.grdProductList.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdProductList_CellBeginEdit);
            this.grdProductList.CellValidating += new DataGridViewCellValidatingEventHandler(grdProductList_CellValidating);
            this.grdDinhKhoan.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdDinhKhoan_CellBeginEdit);
            this.grdDinhKhoan.CellValidating += new DataGridViewCellValidatingEventHandler(grdDinhKhoan_CellValidating);
            contactControl1.SelectionChanged += new EventHandler(contactControl1_SelectionChanged);
            #endregion          

        }

        #endregion

        /// <summary>
        /// Printing needs a voucher code, which appears only after a successful insert
        /// (ShowMessage) or when an existing bill is shown (ShowObject).
        /// </summary>
        private void CommandPrint_Click(object sender, EventArgs e)
        {
            if (txtCode.Text != "")
            {
                // Builds the posting-date caption with two-digit day and month, so 5 March becomes
                // "05" and "03". It reads dtpCreatedDay.Value.Value, so the posting date must be
                // set.
                string phieungay = "Ngày " + this.dtpCreatedDay.Value.Value.Day.ToString("0#") + " tháng " + this.dtpCreatedDay.Value.Value.Month.ToString("0#") + " năm " + dtpCreatedDay.Value.Value.Year;
                string phieungayhientai = "Ngày " + DateTime.Now.Day.ToString("0#") + " tháng " + DateTime.Now.Month.ToString("0#") + " năm " + DateTime.Now.Year;
                //#2 Viewer Instancing
                Viewer<View_ShowReport> myView = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                // These 21 names pair by position with paramValue below. "VAT" receives the
                // percent text such as "10%", while "TotalVAT" receives the computed amount; the
                // same split applies to TNK and TotalTNK.
                IList<string> paramName = new List<string>() { "CenterName"
                                                                ,"CenterAddress"
                                                                ,"MST","Debit","Credit"
                                                                ,"DonVi","DonViAddress","TaxCode"
                                                                ,"VAT","TotalVAT","TNK","TotalTNK","Total"
                                                                ,"TongTienThanhToan","TotalAmountText","BillNo","Code","CreatedDate","Date","StoreImportName","Title"};
                // A bill opened through ShowObject has not been saved in this session, so the
                // field is still null. The rows are then filtered here with the same rule the save
                // uses.
                if (listGeneralDetailFinal == null) listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit != null && c.Credit > 0) || (c.Debit != null && c.Debit > 0))).ToList();
                string debit = "",credit="";
                List<string> listdebit = new List<string>();
                List<string> listcredit = new List<string>();
                // Collects distinct account codes per side. A row with only Debit set adds its
                // code to the debit text and a row with only Credit set adds to the credit text,
                // while a repeated code is skipped. Rows A debit, B debit and C credit give "A, B"
                // and "C".
                foreach (var it in listGeneralDetailFinal)
                {
                    if (it.Debit != null && it.Credit == null && !listdebit.Contains(it.AccountCode))
                    {
                        listdebit.Add(it.AccountCode);
                        debit += it.AccountCode + ", ";
                    }
                    else
                    {
                        if (it.Debit == null && it.Credit != null && !listcredit.Contains(it.AccountCode))
                        {
                            listcredit.Add(it.AccountCode);
                            credit += it.AccountCode + ", ";
                        }
                    }
                }
                // Each appended code ends with ", ", so the last two characters are cut once the
                // list is not empty.
                if (debit != "")
                    debit = debit.Substring(0, debit.Length - 2);
                if (credit != "")
                    credit = credit.Substring(0, credit.Length - 2);
                // The base is the sum of each line's Total, and a rate of "None" or an empty text
                // counts as zero. A total of 20,000,000 at VAT 10 and duty 5 gives 2,000,000 and
                // 1,000,000, so the grand total is 23,000,000.
                decimal total = listImportAssetDetail.Sum(c => c.Total);
                decimal tiengtgt = 0;
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    tiengtgt = total * int.Parse(cboVAT.Text) / 100;
                decimal tienthuenk = 0;
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    tienthuenk = total * int.Parse(cboTNK.Text) / 100;

                decimal TotalAmount = total + tiengtgt + tienthuenk;

                // The grand total and the two unit words are passed to
                // ReadMoneyHelper.WriteMoneyVN; the returned text becomes the TotalAmountText
                // parameter.
                string TotalAmountText = ReadMoneyHelper.WriteMoneyVN(TotalAmount, "đồng.", "xu");
                string TotalVAT = "";
                int tvat = 0;
                // TryParse is used here so that "None" leaves the percent text empty instead of
                // throwing.
                if (int.TryParse(cboVAT.Text, out tvat))
                    TotalVAT = string.Format("{0}%", tvat);
                string TotalTNK = "";
                int ttnk = 0;
                if (int.TryParse(cboTNK.Text, out ttnk))
                    TotalTNK = string.Format("{0}%", ttnk);

                // Header values are prefixed with their captions before being sent; the order must
                // match paramName exactly.
                IList<object> paramValue = new List<object>() { SystemConfig.CompanyName
                                                                 ,"ĐC: "+SystemConfig.CenterAddress
                                                                 ,"MST: "+SystemConfig.TaxCode, debit,credit
                                                                 ,contactControl1.ContactName, txtAddress.Text, txtTaxCode.Text
                                                                 ,TotalVAT, tiengtgt, TotalTNK, tienthuenk, total
                                                                 ,TotalAmount, TotalAmountText,txtBillNo.Text,txtCode.Text,phieungay,phieungayhientai, cboMethod.Text,"PHIẾU NHẬP TÀI SẢN" };
                // The asset lines become the report's data source; the journal rows reach the
                // report only as the joined debit and credit code texts.
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = myView.Instance.SetupReport("ReportDocuments\\RPT_PhieuNhapTS_CC.rpt", listImportAssetDetail, paramName, paramValue, null);
                myView.IsMaximum = true;
                myView.Show("Xem báo cáo");
                // The report document is closed and disposed once Show returns.
                if (reportDocument != null)
                {
                    reportDocument.Close();
                    reportDocument.Dispose();
                }
            }
            else
            {
                // Shown when no voucher code exists yet, that is, before the first save.
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
            }
        }

        /// <summary>
        /// Each validation step below shows a message and sets e.Cancel on the first failure. After
        /// all checks pass, the bill is built and handed to the presenter, and e.Cancel is still
        /// set to true.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The first checks cover the posting date: it must be set, must not fall in a period
            // that AccSecurity.IsLockBill reports as locked, and must not be later than today.
            if (dtpCreatedDay.Value == null)
            {
                MessageHelper.ShowMessage("Ngày ghi sổ cần nhập vào.");
                e.Cancel = true;
            }
            else if (AccSecurity.IsLockBill(dtpCreatedDay.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                e.Cancel = true;
            }
            else if (dtpCreatedDay.Value.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowMessage("Ngày ghi sổ nên nhỏ hơn hoặc bằng ngày hiện tại");
                e.Cancel = true;
            }
            else if (dtpBillDate.Value == null)
            {
                MessageHelper.ShowMessage("Ngày chứng từ cần nhập vào.");
                e.Cancel = true;
            }
            else if (dtpBillDate.Value != null && dtpBillDate.Value.Value > dtpCreatedDay.Value)
            {
                // The document date must be set and must not be later than the posting date.
                MessageHelper.ShowMessage("Ngày chứng từ phải nhỏ hơn hoặc bằng ngày ghi sổ");
                e.Cancel = true;
            }
            else if (contactControl1.ContactName.Trim() == "")
            {
                MessageHelper.ShowMessage("Bạn chưa chọn Đơn Vị");
                e.Cancel = true;
            }
            else if (!(grdProductList.RowCount > 1))
            {
                // The asset grid always shows a blank new row, so a RowCount above one means at
                // least one real asset line exists.
                MessageHelper.ShowMessage("Danh sách tài sản không được rỗng");
                e.Cancel = true;
            }
            else if (txtDescription.Text.Equals(""))
            {
                MessageHelper.ShowMessage("Diễn giải cần nhập vào.");
                e.Cancel = true;
            }
            else
            {                
                // Stops at the first line whose local-currency Price is below 10,000,000 and names
                // its code in the message. AddAssetToGrid starts each line at price zero, so every
                // picked asset needs a price entered before it can be saved.
                bool bcheckGiaTri = false;
                string codeTS = "";
                foreach (var item in listImportAssetDetail)
                {
                    if (item.Price < 10000000)
                    {
                        bcheckGiaTri = true;
                        codeTS = item.AssetCode;
                        break;
                    }
                }
                if (bcheckGiaTri)
                {
                    MessageHelper.ShowMessage("Đơn giá của mặt hàng " + codeTS + " phải lớn hơn hoặc bằng 10 triệu");
                    e.Cancel = true;
                }
                else
                {
                    // The bill total is the sum of Quantity times Price; BigValue.AllowMoney
                    // decides whether that amount is acceptable.
                    decimal totalMoney = 0;
                    if (listImportAssetDetail != null)
                        totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                    if (!BigValue.AllowMoney(totalMoney))
                    {
                        MessageHelper.ShowMessage("Tổng tiền vượt quá giới hạn cho phép");
                        e.Cancel = true;
                    }
                    else
                    {                        
                        // Blank and zero-amount journal rows are dropped before the balance check.
                        listGeneralDetailFinal = listGeneralDetailInfo.Where(c => c.AccountId != 0 && ((c.Credit != null && c.Credit > 0) || (c.Debit != null && c.Debit > 0))).ToList();
                        // Nulls count as zero on both sides. Debits of 100 and 10 against a credit
                        // of 110 pass; a credit of 100 alone would stop the save.
                        decimal totalDebit = listGeneralDetailFinal.Sum(c => (decimal?)c.Debit ?? 0);
                        decimal totalCredit = listGeneralDetailFinal.Sum(c => (decimal?)c.Credit ?? 0);
                        if (totalDebit != totalCredit)
                        {
                            MessageHelper.ShowMessage("Bạn định khoản chưa đúng \n Tổng nợ và có phải bằng nhau");
                            e.Cancel = true;
                        }
                        else
                        {
                            // Every used account must appear in SharedData.AccountEditingList. The
                            // first account that does not appear stops the save.
                            foreach (var item in listGeneralDetailFinal)
                            {
                                var accountEditingList = SharedData.AccountEditingList();
                                bool check = (accountEditingList.Any(c => c.Code == item.AccountCode));
                                if (!check)
                                {
                                    MessageHelper.ShowMessage("Tài khoản " + item.AccountCode + " này không dùng để định khoản");
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            // Fresh objects are filled from the form rather than changing
                            // generalold and assetbillold; in Edit mode both versions go to
                            // Update.
                            Acc_General general = new Acc_General();
                            Acc_AssetBill assetbill = new Acc_AssetBill();
                            assetbill.BillDate = dtpBillDate.Value.Value;
                            assetbill.SerriNo = txtSeri.Text;
                            assetbill.BillNo = txtBillNo.Text;
                            assetbill.ReportTaxCode = txtReportTaxCode.Text;
                            general.Description = txtDescription.Text;
                            general.CreatedById = SystemConfig.UserLoginId;
                            general.CurrencyId = foreignCurrency1.CurrencyId;
                            general.ForeignRate = foreignCurrency1.ForeignRate;
                            // The rate combos list "None", "0", "5" and "10"; "None" or an empty
                            // text is stored as null, and any other item as a byte.
                            if (cboVAT.Text == "" || cboVAT.Text == "None")
                                assetbill.VAT = null;
                            else
                                assetbill.VAT = byte.Parse(cboVAT.Text);
                            assetbill.TotalAmount = totalMoney;
                            // LoadMethod binds cboMethod with ValueMember "Id", so SelectedValue
                            // is the method's int id.
                            assetbill.MethodId = (int)cboMethod.SelectedValue;
                            // The blank first department added in OnLoad has no Id, so it, an
                            // unselected combo and a zero id all end as a null DepartmentId.
                            if (cboDepartment.SelectedIndex >= 0)
                            {
                                general.DepartmentId = (cboDepartment.SelectedValue as short?) ?? 0;
                            }
                            if (general.DepartmentId == 0) general.DepartmentId = null;
                            if (cboTNK.Text == "" || cboTNK.Text == "None")
                                assetbill.ImportDuty = null;
                            else
                                assetbill.ImportDuty = byte.Parse(cboTNK.Text);
                            // Both flags are fixed for this screen: the bill is an import and
                            // concerns assets.
                            assetbill.IsImportBill = true;
                            assetbill.IsAsset = true;
                            assetbill.ContactId = contactControl1.ContactId;
                            assetbill.ContactName = contactControl1.ContactName;
                            assetbill.ContactAddress = txtAddress.Text;
                            assetbill.ContactTaxCode = txtTaxCode.Text;
                            // In Edit mode the default reason text applies when the original
                            // posting date is today. Otherwise View_ReasonUpdate asks for a
                            // reason, and an empty answer aborts the save.
                            if (iState == BillState.Edit)
                            {
                                string LyDoUpdate = "Sửa trong ngày";

                                //kiểm tra ngày lập chứng từ cũ hoặc mới có đúng là trong ngày hay k                            
                                if (generalold.CreateDate.Date != DateTime.Now.Date)
                                {
                                    //nếu k phải trong ngày thì thông báo yêu cầu nhập lý do
                                    //mở form nhập lý do lên
                                    Viewer<View_ReasonUpdate> view = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                                    view.Show("Nhập lý do");
                                    // The reason is read from the view instance after Show
                                    // returns; null or empty means the user gave none.
                                    if (string.IsNullOrEmpty(view.Instance.Reason))
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    else
                                    {
                                        //lấy thông tin lý do sửa
                                        LyDoUpdate = view.Instance.Reason;
                                    }
                                }


                                //kiểm tra nếu sửa khác ngày nhập kho thì thông báo hỏi có muốn lưu không
                                if (generalold.CreateDate.Date != dtpCreatedDay.Value.Value.Date)
                                {
                                    // Moving the posting date needs confirmation. On agreement the
                                    // new date is stored and its term id recomputed for the
                                    // current center; declining aborts the save.
                                    if (!MessageHelper.ShowQuestion("Việc thay đổi ngày nhập kho có thể ành hưởng tới hệ thống !\n Bạn có muốn lưu không?"))
                                    {
                                        e.Cancel = true;
                                        return;
                                    }
                                    //lưu ngày hóa đơn mới = ngày ghi sổ
                                    general.CreateDate = dtpCreatedDay.Value.Value;

                                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                                }
                                else
                                {
                                    // When the date is unchanged, the original creation date is
                                    // kept and the term id is looked up again for it.
                                    general.CreateDate = generalold.CreateDate;
                                    general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);
                                }
                                // Branch and Timestamp come from the loaded record, so Update
                                // receives them unchanged.
                                general.BranchId = generalold.BranchId;
                                general.Timestamp = generalold.Timestamp;
                                //KEEP LAI DU LIEU + THAY MOI DU LIEU PHUC VU CLASS THONGTINDINHKHOAN + GHI SO
                                List<Acc_GeneralDetail> acc_GeneralDetails = generalold.Acc_GeneralDetails.ToList();
                                // Rebuilds the lines as they were saved, using the same projection
                                // as ShowObject, with Total set to Quantity times Price.
                                List<AssetBillDetailInfo> _listAssetDetail = generalold.Acc_AssetBill.Acc_AssetBillDetails.Select(c => new AssetBillDetailInfo { Id = c.Id, BillId = c.BillId, AssetId = c.AssetId, AssetCode = c.Acc_Asset.Code, AssetName = c.Acc_Asset.Name, ForeignPrice = c.ForeignPrice, Price = c.Price, Quantity = c.Quantity, Total = c.Quantity * c.Price, UnitName = c.Acc_Asset.ERP_Unit.Name }).ToList();
                                // Keeps only the saved lines whose AssetId is not in listDelete.
                                // Saved lines A, B and C with B deleted leave A and C.
                                List<AssetBillDetailInfo> _aitemded = _listAssetDetail.Where(c => !listDelete.Select(s => s.AssetId).Contains(c.AssetId)).ToList();
                                // Update receives the old and new header objects, the current
                                // lines and journal rows, the deleted lines, the old journal rows,
                                // the surviving saved lines and the reason, in that order.
                                _presenter.Update(generalold,
                                                assetbillold,
                                                general,
                                                assetbill,
                                                listImportAssetDetail,
                                                listGeneralDetailFinal,
                                                listDelete,
                                                acc_GeneralDetails,
                                                _aitemded,
                                                LyDoUpdate);
                            }
                            else if (iState == BillState.AddNew)
                            {
                                // A new bill takes the sub-branch from SystemConfig and the
                                // posting date from the form, and its term is derived from that
                                // date and the center.
                                general.BranchId = SystemConfig.SubBranchId;
                                general.CreateDate = dtpCreatedDay.Value.Value;
                                general.TermId = AccSecurity.GetTermId(general.CreateDate, SystemConfig.CenterId);

                                _presenter.Insert(general,
                                                assetbill,
                                                listImportAssetDetail,
                                                listGeneralDetailFinal
                                            );
                            }
                            // Cancel is set after the hand-off as well; the result comes back
                            // through ShowMessage or ShowError.
                            e.Cancel = true;
                            
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies address and tax code from the chosen contact; a null selection leaves both boxes
        /// as they are.
        /// </summary>
        private void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            if (contactControl1.SelectedItem != null)
            {
                var row = contactControl1.SelectedItem;
                txtAddress.Text = row.Address;
                txtTaxCode.Text = row.TaxCode;
            }

        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load and before any lookups
            // are bound.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // CurrencyChanged is attached before Setup; it recomputes every line's local price
            // whenever the rate changes.
            foreignCurrency1.RateChanged = () => CurrencyChanged();
            foreignCurrency1.Setup();
            var departments = new List<Shared_Department>(SharedData.DepartmentList());
            // A blank first entry lets the user leave the department empty; save turns it into a
            // null DepartmentId.
            departments.Insert(0, new Shared_Department { Name = "" });
            this.cboDepartment.DataSource = departments;
            // Contacts are copied into Infrastructure.Shared.Shared_Contact objects, the type
            // contactControl1.Setup receives here.
            var data = SharedData.ContactList(null, true).Select(c => new Infrastructure.Shared.Shared_Contact { Id = c.Id, Address = c.Address, Name = c.Name, CenterId = c.CenterId, Code = c.Code, Email = c.Email, Fax = c.Fax, Phone = c.Phone, TaxCode = c.TaxCode, Inactive = c.Inactive }).ToList();
            contactControl1.Setup(data);
            // Sets the Price column visibility and the Total header from the starting exchange
            // rate.
            setforeigncontrol();
            #region 18/07/2011
            AutoTabIndex.Register(this);

            // Offers the same editable account codes as suggestions in the AccountCode column of
            // the journal grid that save later checks against.
            var customers = SharedData.AccountEditingList();
            if (customers != null)
            {
                new AutoFillOnGrid(grdDinhKhoan, "AccountCode", customers.Select(c => c.Code).ToList());

            }
            #endregion
            //set du lieu Phương pháp nhập kho
            LoadMethod();
            if (iState != BillState.AddNew)
            {
                // Existing bills are requested from the presenter by AssetBillId, and focus moves
                // to the method combo when that call finishes.
                _presenter.ShowInvoice(AssetBillId).RunWithFinaly(() => cboMethod.Focus());
            }
            else
            {
                // A new voucher starts from ThemMoi's defaults.
                ThemMoi();
            }
        }

        /// <summary>
        /// Thiết lập cho Control tiền ngoại tệ
        /// </summary>
        private void setforeigncontrol()
        {
            // At a rate of 1 the local price equals the entered price, so the read-only Price
            // column is hidden. The header text is chosen first and translated afterwards.
            if (foreignCurrency1.ForeignRate == 1)
            {
                Price.Visible = false;
                //Đổi tên cột
                Total.HeaderText = "Thành tiền";
            }
            else
            {
                Price.Visible = true;
                //đổi tên cột 
                Total.HeaderText = "Thành tiền (VNĐ)";
            }
            Total.HeaderText = Translator.Translate(Total.HeaderText);

        }
        /// <summary>
        /// set du lieu phương pháp nhập kho
        /// </summary>
        private void LoadMethod()
        {
            // Each method is copied with its name passed through Translator, so the combo shows
            // translated names while keeping the ids.
            var data = _presenter.GetMethod();
            var methodLists = new List<Acc_AssetMethodBill>();
            foreach (var method in data)
            {
                var m = new Acc_AssetMethodBill();
                m.Id = method.Id;
                m.Name = Translator.Translate(method.Name);
                methodLists.Add(m);
            }
            // DisplayMember and ValueMember are set before DataSource so the first binding already
            // uses Name and Id.
            cboMethod.DisplayMember = "Name";
            cboMethod.ValueMember = "Id";
            cboMethod.DataSource = methodLists;
        }
        /// <summary>
        /// Reset view lại khi người dùng bam them moi
        /// </summary>
        private void ThemMoi()
        {
            // Resets the header panel, then loads the serial and report tax code defaults from
            // AccSecurity.
            Common.ClearTableLayoutPanel(tblExportInfo, true);
            txtSeri.Text = AccSecurity.SeriNo;
            txtReportTaxCode.Text = AccSecurity.ReportTaxCode;
            // Save is re-enabled here because ShowMessage disables it after an insert.
            this.CommandSave.CustomEnable = true;
            generalold = new Acc_General();
            assetbillold = new Acc_AssetBill();
            dtpCreatedDay.Value = DateTime.Now;
            // The state is set back to AddNew before the recalculations below, since they return
            // early in View mode.
            iState = BillState.AddNew;
            contactControl1.Reset();
            txtAddress.Text = "";
            txtVATAmount.Text = "0";
            txtTNKAmount.Text = "0";
            // The description defaults to the chosen method's name, the same text the method
            // handlers write.
            txtDescription.Text = cboMethod.Text;
            dtpBillDate.Value = DateTime.Now;
            // The new empty lists must exist before the VAT combo changes and DinhKhoan run, so
            // the journal amounts come out as zero.
            listImportAssetDetail = new BindingList<AssetBillDetailInfo>();
            listDelete = new List<AssetBillDetailInfo>();
            listGeneralDetailFinal = new List<Acc_GeneralDetailInfo>();
            this.grdProductList.DataSource = listImportAssetDetail;
            // Selects the combo item matching AccSecurity.VATDefault; the resulting UpdateVAT call
            // already rebuilds the journal once.
            cboVAT.Text = AccSecurity.VATDefault.ToString();
            // Index 0 is "None", so import duty starts at zero.
            cboTNK.SelectedIndex = 0;
            // Rebuilds the six journal rows and fills the account layout for the current method
            // and VAT rate with zero amounts.
            InitListDinhKhoan();
            DinhKhoan();
        }
        
        /// <summary>
        /// A VAT change both recomputes the VAT amount and rebuilds the journal, because KhoiTaoTK
        /// splits the VAT onto its own row.
        /// </summary>
        private void cboVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVAT();
        }

        private void cboTNK_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty or "None" is ignored. Otherwise only the duty amount text changes, because the
            // journal layout built by KhoiTaoTK has no import-duty row.
            if (cboTNK.Text.Trim().Equals("") ||cboTNK.Text.Trim().Equals("None")) return;
            if (cboTNK.Text !="0")
                UpdateTNKNotDinhKhoan();
            else
                txtTNKAmount.Text ="0";
        }
        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, while SelectedIndexChanged also
        /// fires on programmatic changes; both keep the description equal to the method name.
        /// </summary>
        void cboMethod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
        }
        /// <summary>
        /// Sets which tax rates apply for the chosen method, then rebuilds the journal.
        /// </summary>
        private void cboMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDescription.Text = cboMethod.Text;
            // SelectedValue can be null while the combo is being bound, so nothing is recalculated
            // then.
            if (cboMethod.SelectedValue != null)
            {
                int val = (int)cboMethod.SelectedValue;
                // Methods 1 and 2 keep VAT editable, and method 1 also keeps import duty editable.
                // Method 2 forces duty to "0" and locks it.
                if (val == 1 || val == 2)
                {
                    if (val == 2)//không có thuế nhập khẩu
                    {
                        cboTNK.Text = "0";
                        cboTNK.Enabled = false;
                        txtTNKAmount.Text = "0";
                    }
                    else
                    {
                        cboTNK.Enabled = true;
                        if (cboTNK.Text != "0")
                            UpdateTNKNotDinhKhoan();
                        else
                            txtTNKAmount.Text = "0";
                    }
                    cboVAT.Enabled = true;
                    if (cboVAT.Text != "0" || cboVAT.Text != "None")
                        UpdateVATNotDinhKhoan();
                    else
                        txtVATAmount.Text = "0";

                }
                else
                {
                    // Any other method forces both rates to "0" and locks both combos; the
                    // resulting VAT handler already rebuilds the journal once.
                    cboTNK.Text = "0";
                    cboVAT.Text = "0";
                    txtTNKAmount.Text = "0";
                    txtVATAmount.Text = "0";
                    cboTNK.Enabled = false;
                    cboVAT.Enabled = false;

                }
                // A final rebuild runs after the rates are settled, so the journal follows the
                // method's layout; for example, VAT "0" gives the two-row form.
                this.InitListDinhKhoan();
                this.DinhKhoan();
            }
        }
        
        
        /// <summary>
        /// Toggles every header input together. ShowObject calls this before it sets
        /// cboMethod.SelectedValue, so the method handler can still lock the tax combos afterwards.
        /// </summary>
        private void LockedControl(bool islock)
        {
            this.dtpBillDate.ReadOnly = islock;
            this.dtpCreatedDay.ReadOnly = islock;
            this.txtSeri.ReadOnly = islock;
            this.txtBillNo.ReadOnly = islock;
            this.txtReportTaxCode.ReadOnly = islock;

            this.txtAddress.ReadOnly = islock;
            this.txtTaxCode.ReadOnly = islock;
            this.txtDescription.ReadOnly = islock;
            
            this.cboMethod.Enabled = !islock;
            this.cboVAT.Enabled = !islock;
            this.cboTNK.Enabled = !islock;
            this.foreignCurrency1.Enabled = !islock;
            this.contactControl1.ReadOnly(islock);
        }

        /// <summary>
        /// Fills the form from a loaded bill; a null bill is reported as changed and leaves the
        /// form unsaveable.
        /// </summary>
        public void ShowObject(Acc_General general)
        {
            if (general != null)
            {
                // View mode locks the inputs and disables Save; Add and Edit unlock them.
                if (iState != BillState.View)
                { LockedControl(false); this.CommandSave.CustomEnable = true; }
                else
                { 
                    LockedControl(true);  this.CommandSave.CustomEnable = false;
                }
                // The posting date stays read-only for any shown bill, even in Edit mode.
                this.dtpCreatedDay.ReadOnly = true;
                // Keeps the loaded records for the Edit branch of the save, which compares against
                // and reuses them.
                generalold = general;
                assetbillold = general.Acc_AssetBill;
                this.txtCode.Text = generalold.AutoCode;
                // A null department clears the selection, so save skips the department lookup and
                // stores null.
                if (generalold.DepartmentId != null)
                    this.cboDepartment.SelectedValue = generalold.DepartmentId;
                else
                    this.cboDepartment.SelectedIndex = -1;
                // Setting the method can fire its handler, which rebuilds the journal from the
                // earlier lines. The saved journal rows restored further down replace that result.
                cboMethod.SelectedValue = assetbillold.MethodId;
                dtpBillDate.Value = assetbillold.BillDate;
                dtpCreatedDay.Value = generalold.CreateDate;
                txtDescription.Text = generalold.Description;
                txtSeri.Text = assetbillold.SerriNo;
                txtBillNo.Text = assetbillold.BillNo;
                txtReportTaxCode.Text = assetbillold.ReportTaxCode;
                
                // The currency id is cast to short before going to the currency control; the rate
                // is copied as stored.
                foreignCurrency1.CurrencyId = (short)generalold.CurrencyId;
                foreignCurrency1.ForeignRate = generalold.ForeignRate;
                if (assetbillold.ContactId != null)
                {
                    contactControl1.ContactId = assetbillold.ContactId;
                }
                else contactControl1.ContactId = null;                
                contactControl1.ContactName = assetbillold.ContactName;
                txtAddress.Text = assetbillold.ContactAddress;
                txtTaxCode.Text = assetbillold.ContactTaxCode;

                // Projects the saved lines into grid items, computing Total as Quantity times
                // Price.
                listImportAssetDetail = new BindingList<AssetBillDetailInfo>(assetbillold.Acc_AssetBillDetails.Select(
                                                c => new AssetBillDetailInfo
                                                {
                                                    Id=c.Id,
                                                    BillId=c.BillId,
                                                    AssetId=c.AssetId,
                                                    AssetCode=c.Acc_Asset.Code,
                                                    AssetName=c.Acc_Asset.Name,
                                                    ForeignPrice=c.ForeignPrice,
                                                    Price=c.Price,
                                                    Quantity=c.Quantity,
                                                    Total=c.Quantity * c.Price,
                                                    UnitName=c.Acc_Asset.ERP_Unit.Name
                                                })
                                              .ToList());
                // A null rate selects "None" at index 0; otherwise the stored number selects the
                // matching item.
                if (assetbillold.VAT == null) cboVAT.SelectedIndex = 0; else
                    cboVAT.Text = assetbillold.VAT.ToString();
                if (assetbillold.ImportDuty == null) cboTNK.SelectedIndex = 0;
                else
                    cboTNK.Text = assetbillold.ImportDuty.GetValueOrDefault(0).ToString();
                // Binding the lines first lets TinhTongTien compute the tax amounts from them. In
                // View mode it stops after creating blank journal rows.
                this.grdProductList.DataSource = listImportAssetDetail;
                this.TinhTongTien();

                // Saved journal rows are projected with their account codes so they can be shown
                // exactly as stored.
                BindingList<Acc_GeneralDetailInfo> listGeneralDetailOld = new BindingList<Acc_GeneralDetailInfo>(generalold.Acc_GeneralDetails.Select(
                                                                    c => new Acc_GeneralDetailInfo
                                                                    {                                                                        
                                                                        Id=c.Id,
                                                                        GeneralId=c.GeneralId,
                                                                        AccountId=c.AccountId,
                                                                        AccountCode=c.Acc_Account.Code,
                                                                        Debit=c.Debit,
                                                                        Credit=c.Credit
                                                                    })
                                                                    .ToList());

                // Starts from six blank rows and appends blanks when more rows were saved, then
                // overwrites by position. Three saved rows fill rows 0 to 2 and leave 3 to 5
                // blank; eight saved rows first add two blanks.
                InitListDinhKhoan();
                // Without saved journal rows, KhoiTaoTK(true) lays out the method's accounts with
                // zero amounts.
                if (listGeneralDetailOld != null && listGeneralDetailOld.Count > 0)
                {
                    if (listGeneralDetailInfo.Count < listGeneralDetailOld.Count)
                    {
                        int n = listGeneralDetailOld.Count - listGeneralDetailInfo.Count;
                        for (int i = 0; i < n; i++)
                            listGeneralDetailInfo.Add(new Acc_GeneralDetailInfo());
                    }
                    int count = 0;
                    foreach (var item in listGeneralDetailOld)
                    {
                        listGeneralDetailInfo[count] = item;
                        count++;
                    }
                    
                }
                else
                    KhoiTaoTK(true);

                // Forces the journal grid to repaint after the rows were replaced by index.
                listGeneralDetailInfo.ResetBindings();
                // Starts a fresh deletion list for this editing session.
                listDelete = new List<AssetBillDetailInfo>();
            }
            else
            {
                MessageHelper.ShowMessage("Phiếu đã bị thay đổi");
                this.txtCode.Text = "";
                this.CommandSave.CustomEnable = false;
            }

        }
        /// <summary>
        /// Set once a save has succeeded; only this view can set it.
        /// </summary>
        public bool isupdate { get; private set; }
        /// <summary>
        /// Called with the generated voucher code after a successful save.
        /// </summary>
        public void ShowMessage(string autocode)
        {
            this.isupdate = true;
            // After an update the view closes; after an insert it stays open showing the result.
            if (this.iState == BillState.Edit)
            {
                this.CloseView();
            }
            else
            {
                this.txtCode.Text = autocode;
                // The grid now shows only the filtered rows that were saved, not the six working
                // rows.
                grdDinhKhoan.DataSource = listGeneralDetailFinal;


                // The inserted bill becomes read-only: Save is disabled, the state moves to View,
                // the inputs are locked and EditMode is set.
                this.CommandSave.CustomEnable = false;
                this.iState = BillState.View;
                this.LockedControl(true);
                this.EditMode = true;
            }
        }

        /// <summary>
        /// Shows an error passed in from outside the view as a message box.
        /// </summary>
        public void ShowError(string Msg)
        {
            MessageHelper.ShowMessage(Msg);
        }
        #region grid
        #region grid định khoản
        private void grdDinhKhoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && iState != BillState.View)
            {
                Acc_GeneralDetailInfo item = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                grdDinhKhoan.EndEdit();
                item.Id = 0;
                item.AccountId = 0;
                item.AccountCode = null;
                item.Debit = null;
                item.Credit = null;
                grdDinhKhoan.Refresh();
            }
        }
        void grdDinhKhoan_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Journal cells cannot be edited in View mode or while there are no asset lines.
            if (iState == BillState.View)
            {
                e.Cancel = true;
            }
            else if (listImportAssetDetail == null)
            {
                e.Cancel = true;
            }
            else if (listImportAssetDetail.Count == 0)
            {
                e.Cancel = true;
            }
            else if (!grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode"))
            {
                // Amount cells stay closed until the row has an account code.
                Acc_GeneralDetailInfo item = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                if (item.AccountCode == null) e.Cancel = true;
                else if (item.AccountCode == "") e.Cancel = true;
            }
        }
        /// <summary>
        /// Checks an edited journal cell and writes the change into the bound row.
        /// </summary>
        void grdDinhKhoan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The new row and a cell left empty when it was already empty need no checks; clearing
            // a debit or credit is also accepted.
            if (grdDinhKhoan.Rows[e.RowIndex].IsNewRow) return; 
            try
            {
                if (grdDinhKhoan[e.ColumnIndex,e.RowIndex].Value == null && e.FormattedValue.Equals("")) return;
                if (e.FormattedValue.Equals("") && (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") || grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit"))) return;                
                string str = e.FormattedValue.ToString();
               
                Acc_GeneralDetailInfo item = grdDinhKhoan.CurrentRow.DataBoundItem as Acc_GeneralDetailInfo;
                // A blank account code clears the entire row, including its amounts. Each write to
                // the bound row is preceded by EndEdit and followed by Refresh so the grid shows
                // the row's values.
                if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("AccountCode") && !grdDinhKhoan.CurrentRow.IsNewRow)
                {
                    if (str.Trim().Equals(""))
                    {
                        grdDinhKhoan.EndEdit();
                        item.Id = 0;
                        item.AccountId = 0;
                        item.AccountCode = null;
                        item.Debit = null;
                        item.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                    else
                    {
                        // Retyping the current code in another letter case is accepted without a
                        // lookup.
                        if (item.AccountCode != null && item.AccountCode.ToLower().Equals(str.ToLower()))
                        {
                            return;
                        }
                        // The code is looked up through the presenter. An unknown code shows a
                        // message and reverts the cell.
                        Acc_Account acc = _presenter.GetAccountByCode(str);
                        if (acc == null)
                        {
                            MessageHelper.ShowMessage("Không tìm thấy tài khoản này.");
                            grdDinhKhoan.CancelEdit();
                            return;
                        }
                        // When the code differs, the row takes the found account's id and its
                        // stored code; a row without an account takes them unconditionally.
                        if (item.Id == 0)
                        {
                            if (item.AccountId == 0)
                            {
                                grdDinhKhoan.EndEdit();
                                item.AccountId = acc.Id;
                                item.AccountCode = acc.Code;
                                grdDinhKhoan.Refresh();
                            }
                            else if (!item.AccountCode.Equals(str))
                            {
                                grdDinhKhoan.EndEdit();
                                item.AccountId = acc.Id;
                                item.AccountCode = acc.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                        else
                        {
                            if (!item.AccountCode.Equals(str))
                            {
                                grdDinhKhoan.EndEdit();
                                item.AccountId = acc.Id;
                                item.AccountCode = acc.Code;
                                grdDinhKhoan.Refresh();
                            }
                        }
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Debit") && !grdDinhKhoan.Rows[e.RowIndex].IsNewRow)
                {
                    decimal val;
                    // Amounts must parse as non-negative decimals on a row that already has an
                    // account.
                    if (!decimal.TryParse(str, out val) || val < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    else if (item.AccountId == 0)
                    {
                        MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    // A changed debit clears the credit, so each row keeps one side only; the
                    // credit branch below mirrors this.
                    if (item.Debit != val)
                    {
                        item.Credit = null;
                        grdDinhKhoan.Refresh();
                    }
                }
                else if (grdDinhKhoan.Columns[e.ColumnIndex].Name.Equals("Credit") && !grdDinhKhoan.CurrentRow.IsNewRow)
                {
                    decimal val;
                    if (!decimal.TryParse(str, out val) || val < 0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    else if (item.AccountId == 0)
                    {
                        MessageHelper.ShowMessage("Vui lòng chọn nhập mã tài khoản vào.");
                        grdDinhKhoan.CancelEdit();
                        return;
                    }
                    if (item.Credit != val)
                    {
                        item.Debit = null;
                        grdDinhKhoan.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the edit is not blocked.
                ExceptionHelper.WriteLog(ex);
            }
        }
        #endregion

        /// <summary>
        /// Event Grid key Delete & F1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region grid danh sách mặt hàng
        void grdProductList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cells other than AssetCode cannot be edited on a row without a bound item; AssetCode
            // itself is read-only and is filled through F1.
            if (!grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                AssetBillDetailInfo item = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                if (item == null)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Delete removes the current asset line after confirmation, and F1 opens the asset picker;
        /// neither works in View mode.
        /// </summary>
        void grdProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (iState != BillState.View)
            {
                if (grdProductList.SelectedCells.Count <= 0) return;
                // Deletion needs grid focus and a real row, not the blank new row.
                if (grdProductList.Focused && e.KeyCode == Keys.Delete && !grdProductList.Rows[grdProductList.SelectedCells[0].RowIndex].IsNewRow)
                {
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa vật tư " + grdProductList.CurrentRow.Cells["AssetCode"].Value.ToString()))
                    {
                        AssetBillDetailInfo item = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                        if (item != null)
                        {
                            // Only lines saved before (Id above zero) are recorded for deletion;
                            // unsaved lines are simply removed.
                            if (item.Id > 0)
                                listDelete.Add(item);
                            listImportAssetDetail.Remove(item);
                            TinhTongTien();
                        }
                    }
                }
                else if(e.KeyCode == Keys.F1 && grdProductList.Focused)
                {
                    try
                    {
                        if (grdProductList.CurrentRow != null)
                        {
                            var outDetail = listImportAssetDetail[grdProductList.CurrentRow.Index];
                            Viewer<View_ChonTS> view = new Viewer<View_ChonTS>("View_ChonTS", "ModalWindows");
                            // The picker is opened with AssetType 1 and phieunhap set before it is
                            // shown.
                            view.Instance.AssetType = 1;
                            view.Instance.phieunhap = true;
                            view.Show("Danh sách tài sản");
                            if (view.Instance.asset != null)
                            {
                                AddAssetToGrid(view.Instance.asset);
                            }
                            grdProductList.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.WriteLog(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Puts the picked asset into the current row. A code already in the list, compared without
        /// case, cancels the edit and leaves the list unchanged.
        /// </summary>
        private void AddAssetToGrid(AssetSelectedInfo asset)
        {
            grdProductList.BeginEdit(true);
            bool result = listImportAssetDetail.Where(c => c.AssetCode != null).Select(c => c.AssetCode.ToLower()).Contains(asset.AssetCode.ToLower());
            if (result)
            {
                grdProductList.CancelEdit();
            }
            else
            {
                // A saved line being overwritten is recorded in listDelete so the update removes
                // it.
                var outDetail = listImportAssetDetail[grdProductList.CurrentRow.Index];
                if (outDetail != null && outDetail.Id > 0)
                    listDelete.Add(outDetail);
                AssetBillDetailInfo item = new AssetBillDetailInfo();
                item.AssetId = asset.AssetId;
                item.AssetCode = asset.AssetCode;
                item.AssetName = asset.AssetName;
                item.DepreciationAccountCode = asset.DepreciationAccountCode;
                item.UnitName = asset.UnitName;
                // A new line starts with quantity 1 and all prices zero; the price must be entered
                // before a save can pass the price check.
                item.Quantity = 1;
                item.ForeignPrice = 0;
                item.Price = 0;
                item.Total = 0;
                listImportAssetDetail[grdProductList.CurrentRow.Index] = item;
                listImportAssetDetail.ResetBindings();
                TinhTongTien();
            }
        }
        void grdProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdProductList.Columns[e.ColumnIndex].Name.Equals("AssetCode"))
            {
                if (listImportAssetDetail.Count - 1 < e.RowIndex) return;
                AssetBillDetailInfo item = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                if (item != null && item.AssetId == 0)
                {
                    listImportAssetDetail.Remove(item);
                    listImportAssetDetail.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Checks quantity and price edits on the asset grid and recalculates the line, taxes and
        /// journal.
        /// </summary>
        void grdProductList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The blank new row is never validated.
            if (grdProductList.Rows[e.RowIndex].IsNewRow) return;
            try
            {
                string str = e.FormattedValue.ToString();

                AssetBillDetailInfo item = grdProductList.CurrentRow.DataBoundItem as AssetBillDetailInfo;
                if (grdProductList.Columns[e.ColumnIndex].Name.Equals("Quantity") && !grdProductList.Rows[e.RowIndex].IsNewRow)
                {
                    int val = 0;
                    decimal i;
                    // The text is parsed as decimal and truncated, so "2.7" becomes 2. "0.5",
                    // zero, negatives and text that does not parse all count as zero or less and
                    // are rejected.
                    if (decimal.TryParse(str, out i))
                        val = (int)i;
                    if (val<=0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (item.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Nên chọn vật tư trước.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    // An unchanged quantity needs no recalculation. A changed one updates Total,
                    // refreshes the VAT text, and lets UpdateTNK recompute the duty and rebuild
                    // the journal.
                    if (item.Quantity != val)
                    {
                        grdProductList.EndEdit();
                        // The new quantity is written to the bound item first, so Total and the
                        // tax amounts are computed from it.
                        item.Quantity = val;
                        item.Total = item.Price * item.Quantity;
                        UpdateVATNotDinhKhoan();
                        UpdateTNK();
                        grdProductList.Refresh();
                    }
                }
                else if (grdProductList.Columns[e.ColumnIndex].Name.Equals("ForeignPrice") && !grdProductList.CurrentRow.IsNewRow)
                {
                    // The entered price must be a non-negative decimal on a row that already has
                    // an asset.
                    decimal val;
                    if (!decimal.TryParse(str, out val)||val<0)
                    {
                        MessageHelper.ShowMessage("Giá trị vừa nhập chưa đúng.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    else if (item.AssetId == 0)
                    {
                        MessageHelper.ShowMessage("Vui lòng chọn nhập tài sản.");
                        grdProductList.CancelEdit();
                        return;
                    }
                    if (item.ForeignPrice != val)
                    {
                        grdProductList.EndEdit();
                        // Price is the entered foreign price times the rate; 500 at a rate of
                        // 23,000 gives 11,500,000. ForeignPrice itself is left for the grid's
                        // binding to store.
                        item.Price = val * foreignCurrency1.ForeignRate;
                        item.Total = item.Price * item.Quantity;                        
                        UpdateVATNotDinhKhoan();
                        UpdateTNK();
                        grdProductList.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }
        #endregion

        /// <summary>
        /// Recomputes both tax amounts from the lines and refreshes the journal.
        /// </summary>
        private void TinhTongTien()
        {
            if (listImportAssetDetail != null)
            {
                decimal totalMoney = 0;
                decimal tiengtgt = 0;
                decimal tienthuenk = 0;
                // The base is Quantity times Price per line, not the stored Total, so a stale
                // Total does not affect it.
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    tiengtgt = totalMoney * int.Parse(cboVAT.Text) / 100;
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    tienthuenk = totalMoney * int.Parse(cboTNK.Text) / 100;
                // The custom format groups thousands and drops decimals: 2000000 shows as
                // "2,000,000" with the current culture's separator, and zero shows as "0".
                txtVATAmount.Text = tiengtgt.ToString("###,###,##0");
                txtTNKAmount.Text = tienthuenk.ToString("###,###,##0");
                InitListDinhKhoan();                
                // In View mode the journal is left as six blank rows; ShowObject then restores the
                // saved rows.
                if (iState == BillState.View) return;
                DinhKhoan();
            }
        }
        /// <summary>
        /// Update lai so tien Vat theo phan mem tinh
        /// </summary>
        private void UpdateVAT()
        {
            // Recomputes the VAT amount and rebuilds the journal, so hand-entered journal rows are
            // lost; View mode and a missing line list do nothing.
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View) return;                
                decimal totalMoney = 0, VAT = 0;                
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    VAT = totalMoney * int.Parse(cboVAT.Text) / 100;

                txtVATAmount.Text = VAT.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// update lai so tien vat do nguoi dung tu nhap
        /// </summary>
        private void UpdateVATNotDinhKhoan()
        {
            // Refreshes only the VAT amount text; a missing line list gives zero, and the journal
            // is left as it is.
            if (iState == BillState.View) return;
            decimal totalMoney = 0, VAT = 0;
            if (listImportAssetDetail != null)
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (cboVAT.Text != "" && cboVAT.Text != "None")
                VAT = totalMoney * int.Parse(cboVAT.Text) / 100;
            txtVATAmount.Text = VAT.ToString("###,###,##0");
        }
        /// <summary>
        /// update lai so tien thue nhap khau theo phan mem tinh
        /// </summary>
        private void UpdateTNK()
        {
            // Recomputes the import-duty amount and rebuilds the journal, even though the rebuilt
            // rows contain no duty amount.
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View) return;
                decimal totalMoney = 0;
                decimal TNK = 0;
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TNK = totalMoney * int.Parse(cboTNK.Text) / 100;
                txtTNKAmount.Text = TNK.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// update lai so tien thuế theo phan mem ko tinh
        /// </summary>
        private void UpdateTNKNotDinhKhoan()
        {
            // Refreshes only the duty amount text without touching the journal.
            if (iState == BillState.View) return;
            decimal totalMoney = 0;
            decimal TNK = 0;
            if (listImportAssetDetail != null)
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            if (cboTNK.Text != "" && cboTNK.Text != "None")
                TNK = totalMoney * int.Parse(cboTNK.Text) / 100;
            txtTNKAmount.Text = TNK.ToString("###,###,##0");
        }
        /// <summary>
        /// The column layout follows the new rate even in View mode; line prices change only while
        /// editing.
        /// </summary>
        private void CurrencyChanged()
        {
            setforeigncontrol();
            if (listImportAssetDetail != null)
            {
                if (iState == BillState.View) return;                
                decimal totalMoney = 0;
                decimal VAT = 0;
                decimal TNK = 0;
                foreach (AssetBillDetailInfo item in listImportAssetDetail)
                {
                    // Each line's local price is rebuilt from its foreign price: 1,000 at rate 2
                    // with quantity 3 gives Price 2,000 and Total 6,000.
                    item.Price = item.ForeignPrice * foreignCurrency1.ForeignRate;
                    item.Total = item.Price * item.Quantity;
                    totalMoney += item.Total;
                }
                grdProductList.Refresh();
                if (cboVAT.Text != "" && cboVAT.Text != "None")
                    VAT = totalMoney * int.Parse(cboVAT.Text) / 100;

                if (cboTNK.Text != "" && cboTNK.Text != "None")
                    TNK = totalMoney * int.Parse(cboTNK.Text) / 100;

                txtVATAmount.Text = VAT.ToString("###,###,##0");
                txtTNKAmount.Text = TNK.ToString("###,###,##0");
                InitListDinhKhoan();
                DinhKhoan();
            }
        }
        /// <summary>
        /// khởi tạo tài khoản định khoản
        /// </summary>
        /// <param name="clear_debitandcredit"></param>
        private void KhoiTaoTK(bool clear_debitandcredit)
        {
            // Lays the method's accounts into the first journal rows. listGeneralDetailInfo must
            // already hold at least three rows from InitListDinhKhoan. Every code from
            // LedgerHelper.GetAccountCode must exist in SharedData.AccountList, since AccountId is
            // read from the match.
            int x = (int)cboMethod.SelectedValue;// phương pháp nhập kho
            int VAT = 0; // Thuế GTGT
            // "None" or an empty text fails to parse and leaves the rate at zero, which selects
            // the two-row layout.
            int.TryParse(cboVAT.Text, out VAT);
            decimal totalMoney = 0;// thanh tien tong
            if (listImportAssetDetail != null)
                totalMoney = listImportAssetDetail.Sum(c => c.Quantity * c.Price);
            // A total of 20,000,000 at VAT 10 gives 2,000,000. Passing true zeroes both amounts so
            // only the accounts are placed.
            decimal totalVAT = totalMoney * VAT / 100;
            if (clear_debitandcredit)
            {
                totalMoney = 0;
                totalVAT = 0;
            }
            Acc_GeneralDetailInfo generalDetail = null;
            // TAcc_AssetAccount  Mua về sử dụng cho sản xuất hoặc cho thuê
            var accounts = SharedData.AccountList();
            // At a zero rate, row 0 debits the total and row 1 credits the same total, so the
            // entry balances.
            if (VAT == 0)// GTGT 0%
            {
                generalDetail = new Acc_GeneralDetailInfo();
                generalDetail.AccountCode = LedgerHelper.GetAccountCode((byte)x, "211");
                generalDetail.AccountId = accounts.FirstOrDefault(c => c.Code == generalDetail.AccountCode).Id;
                generalDetail.Debit = totalMoney;
                listGeneralDetailInfo[0] = generalDetail; // Tong dong hop   

                generalDetail = new Acc_GeneralDetailInfo();
                generalDetail.AccountCode = LedgerHelper.GetAccountCode((byte)x, "331");
                generalDetail.AccountId = accounts.FirstOrDefault(c => c.Code == generalDetail.AccountCode).Id;
                generalDetail.Credit = totalMoney;
                listGeneralDetailInfo[1] = generalDetail;// định khoản nha cung cap
            }
            else
            {
                // Otherwise row 0 debits the total, row 1 debits the VAT, and row 2 credits their
                // sum. For example, 20,000,000 plus 2,000,000 gives a 22,000,000 credit, and rows
                // 3 to 5 stay blank.
                generalDetail = new Acc_GeneralDetailInfo();
                generalDetail.AccountCode = LedgerHelper.GetAccountCode((byte)x, "211");
                generalDetail.AccountId = accounts.FirstOrDefault(c => c.Code == generalDetail.AccountCode).Id;
                generalDetail.Debit = totalMoney;
                listGeneralDetailInfo[0] = generalDetail; // Tong dong hop

                generalDetail = new Acc_GeneralDetailInfo();
                generalDetail.AccountCode = LedgerHelper.GetAccountCode((byte)x, "1331");
                generalDetail.AccountId = accounts.FirstOrDefault(c => c.Code == generalDetail.AccountCode).Id;
                generalDetail.Debit = totalVAT;
                listGeneralDetailInfo[1] = generalDetail; // VAT

                generalDetail = new Acc_GeneralDetailInfo();
                generalDetail.AccountCode = LedgerHelper.GetAccountCode((byte)x, "331");
                generalDetail.AccountId = accounts.FirstOrDefault(c => c.Code == generalDetail.AccountCode).Id;
                generalDetail.Credit = totalMoney;
                listGeneralDetailInfo[2] = generalDetail;// nha cung cap

                // The credit row is created with the total first, and the VAT is added on this
                // line so both debits are covered.
                listGeneralDetailInfo[2].Credit += totalVAT;

            }

        }
        /// <summary>
        /// hàm định khoản
        /// </summary>
        private void DinhKhoan()
        {
            // Fills the layout with live amounts; callers run InitListDinhKhoan first so the rows
            // start blank.
            KhoiTaoTK(false);
        }

        /// <summary>
        /// hàm khởi tạo grid tài khoản định khoản
        /// </summary>
        private void InitListDinhKhoan()
        {
            // Always six rows, since the journal grid forbids adding rows by hand. Replacing the
            // list and rebinding discards any journal values typed by hand.
            listGeneralDetailInfo = new BindingList<Acc_GeneralDetailInfo>();
            for (int i = 0; i < 6; i++)
            {
                var item = new Acc_GeneralDetailInfo();
                listGeneralDetailInfo.Add(item);
            }
            grdDinhKhoan.DataSource = listGeneralDetailInfo;
        }
        #endregion

        private void label5_Click(object sender, EventArgs e)
        {

        }
		#region IView Members

		/// <summary>
		/// ObjectBuilder creates a new presenter for each view through this attribute.
		/// </summary>
		[CreateNew]
		public View_PhieuNhapTaiSanPresenter Presenter
		{
			// The setter stores the presenter and links it back to this view, so the presenter can
			// call ShowObject, ShowMessage and ShowError.
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}

		#endregion
        #region clean
        /// <summary>
        /// When disposing, the presenter and the designer components are released before the base
        /// control.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.contactControl1 = new ObdaVel.Infrastructure.Module.Controls.ContactControl();
            this.foreignCurrency1 = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSeri = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBillDate = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCreatedDay = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.label15 = new System.Windows.Forms.Label();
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
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tblMain.TabIndex = 33;
            // 
            // grpThongTinPhieuXuat
            // 
            this.grpThongTinPhieuXuat.Controls.Add(this.tblExportInfo);
            this.grpThongTinPhieuXuat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpThongTinPhieuXuat.Location = new System.Drawing.Point(3, 3);
            this.grpThongTinPhieuXuat.Name = "grpThongTinPhieuXuat";
            this.grpThongTinPhieuXuat.Size = new System.Drawing.Size(665, 193);
            this.grpThongTinPhieuXuat.TabIndex = 1;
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
            this.tblExportInfo.Controls.Add(this.contactControl1, 1, 2);
            this.tblExportInfo.Controls.Add(this.foreignCurrency1, 7, 5);
            this.tblExportInfo.Controls.Add(this.label16, 6, 5);
            this.tblExportInfo.Controls.Add(this.txtSeri, 5, 1);
            this.tblExportInfo.Controls.Add(this.label4, 4, 1);
            this.tblExportInfo.Controls.Add(this.dtpBillDate, 3, 1);
            this.tblExportInfo.Controls.Add(this.label6, 2, 1);
            this.tblExportInfo.Controls.Add(this.label3, 0, 1);
            this.tblExportInfo.Controls.Add(this.dtpCreatedDay, 1, 1);
            this.tblExportInfo.Controls.Add(this.label15, 4, 5);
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
            this.cboDepartment.TabIndex = 13;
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
            this.label1.TabIndex = 0;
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
            this.label5.Click += new System.EventHandler(this.label5_Click);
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
            this.txtAddress.TabIndex = 9;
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
            this.txtTaxCode.TabIndex = 10;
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
            this.cboVAT.TabIndex = 11;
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
            this.cboTNK.TabIndex = 12;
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
            this.txtDescription.TabIndex = 15;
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
            // foreignCurrency1
            // 
            this.foreignCurrency1.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency1.CurrencyId = ((short)(0));
            this.foreignCurrency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foreignCurrency1.ForeignRate = 1;
            this.foreignCurrency1.Location = new System.Drawing.Point(588, 115);
            this.foreignCurrency1.Name = "foreignCurrency1";
            this.foreignCurrency1.Size = new System.Drawing.Size(68, 22);
            this.foreignCurrency1.TabIndex = 14;
            this.foreignCurrency1.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Location = new System.Drawing.Point(459, 117);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(123, 14);
            this.label16.TabIndex = 93;
            this.label16.Text = "Ngoại tệ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.dtpBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBillDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpBillDate.Location = new System.Drawing.Point(241, 31);
            this.dtpBillDate.Mask = "00/00/0000";
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(67, 22);
            this.dtpBillDate.TabIndex = 0;
            this.dtpBillDate.Text = "09122010";
            this.dtpBillDate.ValidatingType = typeof(System.DateTime);
            this.dtpBillDate.Value = new System.DateTime(2010, 12, 9, 3, 6, 53, 815);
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
            this.dtpCreatedDay.Value = new System.DateTime(2010, 12, 9, 3, 6, 53, 824);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Location = new System.Drawing.Point(314, 117);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(66, 14);
            this.label15.TabIndex = 95;
            this.label15.Text = "Phòng ban";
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
            this.label17.Click += new System.EventHandler(this.label5_Click);
            // 
            // txtReportTaxCode
            // 
            this.txtReportTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportTaxCode.Location = new System.Drawing.Point(588, 143);
            this.txtReportTaxCode.Name = "txtReportTaxCode";
            this.txtReportTaxCode.Size = new System.Drawing.Size(68, 22);
            this.txtReportTaxCode.TabIndex = 6;
            // 
            // grpDinhKhoan
            // 
            this.grpDinhKhoan.Controls.Add(this.grdDinhKhoan);
            this.grpDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDinhKhoan.Location = new System.Drawing.Point(674, 3);
            this.grpDinhKhoan.Name = "grpDinhKhoan";
            this.grpDinhKhoan.Size = new System.Drawing.Size(290, 193);
            this.grpDinhKhoan.TabIndex = 4;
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
            this.grdDinhKhoan.Size = new System.Drawing.Size(284, 172);
            this.grdDinhKhoan.TabIndex = 17;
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
            this.grdProductList.TabIndex = 16;
            // 
            // AssetCode
            // 
            this.AssetCode.DataPropertyName = "AssetCode";
            this.AssetCode.FillWeight = 35F;
            this.AssetCode.HeaderText = "Mã TS";
            this.AssetCode.Name = "AssetCode";
            this.AssetCode.ReadOnly = true;
            // 
            // AssetName
            // 
            this.AssetName.DataPropertyName = "AssetName";
            this.AssetName.FillWeight = 65F;
            this.AssetName.HeaderText = "Tên tài sản";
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
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tblMain.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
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
            this.tableLayoutPanel3.TabIndex = 3;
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
            this.txtVATAmount.TabIndex = 17;
            this.txtVATAmount.TabStop = false;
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
            this.txtTNKAmount.TabIndex = 18;
            this.txtTNKAmount.TabStop = false;
            this.txtTNKAmount.Text = "0";
            // 
            // View_PhieuNhapTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "View_PhieuNhapTaiSan";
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
        
        #endregion
    }
}
