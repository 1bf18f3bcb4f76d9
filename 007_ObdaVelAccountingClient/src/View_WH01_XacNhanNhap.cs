/*
 * Shows one stock-import bill as a read-only form: header fields, a product grid with summed
 * quantity and scanned-IMEI columns, and buttons to lock or unlock the bill, scan IMEIs per line,
 * and print the bill or an IMEI appendix. Setting IdCurrent asks the presenter to load the bill,
 * and Show_DataById keeps the loaded bill in generalOld, storeBillOld and listStoreDetailInfo.
 * Locking, printing and the appendix all read those fields, so they only make sense after a bill
 * has been shown. The appendix goes through the presenter's GetImei, and ShowImei passes the
 * details it receives to PrintAppendix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Linq;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.ReportClass;
using C1.Win.C1FlexGrid;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_WH01_XacNhanNhap : IXSATORUserControl, IView_WH01_XacNhanNhap
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent because the buttons and grid view only
        /// exist once it has run.
        /// </summary>
        public View_WH01_XacNhanNhap()
        {
            InitializeComponent();
            btnIsLocked.Click += new EventHandler(btnIsLocked_Click);
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            dradelixGridViewProduct.DoubleClick += new EventHandler(dradelixGridViewProduct_DoubleClick);
            this.KeyDown += new KeyEventHandler(View_WH01_XacNhanNhap_KeyDown);
            btnPrintAppendix.Click += new EventHandler(btnPrintAppendix_Click);
            
        }

        /// <summary>
        /// Keyboard shortcuts. Enter behaves like a double-click on the focused grid row. F8 and F6
        /// check Enabled and Visible, so a shortcut cannot do what the button state set by
        /// IdCurrent, Show_DataById or OnLoad forbids. The handlers are called with null sender and
        /// args, which they do not read.
        /// </summary>
        void View_WH01_XacNhanNhap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dradelixGridViewProduct_DoubleClick(null,null);
            else if (e.KeyCode == Keys.F8 && btnPrintAppendix.Enabled && btnPrintAppendix.Visible)
                btnPrintAppendix_Click(null, null);
            else if (e.KeyCode == Keys.F6 && btnIsLocked.Enabled&&btnIsLocked.Visible)
                btnIsLocked_Click(null, null);

        }

        /// <summary>
        /// Asks the presenter for the IMEI data of the shown bill, keyed by generalOld.Id, so a
        /// bill must already be loaded.
        /// </summary>
        void btnPrintAppendix_Click(object sender, EventArgs e)
        {
            _presenter.GetImei(generalOld.Id);
        }

        /// <summary>
        /// When true, the lock button stays disabled after loading, and the IMEI scanning window is
        /// opened in view mode.
        /// </summary>
        public bool IsView;
        #region Variable

        /// <summary>
        /// Set only by Show_DataById. The lock, print and appendix actions pass or read these as
        /// the current bill.
        /// </summary>
        Acc_General generalOld;
        Acc_StoreBill storeBillOld;
        int idCurrent;
        /// <summary>
        /// Assigning an id reloads the whole view for that bill.
        /// </summary>
        public int IdCurrent
        {
            get
            {
                return idCurrent;
            }
            set
            {
                idCurrent = value;
                // Adjusts the browse row before loading, based on whether a list of Ids was
                // supplied.
                HideControl();
                // The callback given to RunWithFinaly enables locking only for an editable,
                // non-replaced bill. For example, IsView false and ReplaceById null gives Enabled
                // true, while any ReplaceById value gives false.
                _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
                {
                    if (IsView || (generalOld != null && generalOld.ReplaceById.HasValue))
                        btnIsLocked.Enabled = false;
                    else btnIsLocked.Enabled = true;
                });
            }
        }
        /// <summary>
        /// Only its Count is read here, by HideControl. An empty list hides the browse control row.
        /// </summary>
        public List<int> Ids = new List<int>();
        /// <summary>
        /// Rows bound to the grid; Print sums its amounts and copies its rows into the report.
        /// </summary>
        List<StoreBillDetailInfo> listStoreDetailInfo = new List<StoreBillDetailInfo>();

        #endregion

        #region MethodCaller

        /// <summary>
        /// The direction comes from the button caption that Show_DataById sets from FireCompleted:
        /// "Khóa phiếu" means lock, and "Mở phiếu" or any other text means unlock. Locking with
        /// unscanned IMEIs needs a second confirmation; unlocking never does.
        /// </summary>
        void btnIsLocked_Click(object sender, EventArgs e)
        {
            bool isLocked = false;
            if (this.btnIsLocked.Text == "Mở phiếu")
                isLocked = false;
            else if (this.btnIsLocked.Text == "Khóa phiếu")
                isLocked = true;
            if (MessageHelper.ShowQuestion("Bạn có muốn " + this.btnIsLocked.Text + " phiếu không?"))
            {
                if (isLocked && IsNotEnoughFireIMEI)
                {
                    if(MessageHelper.ShowQuestion("CHƯA BẮN ĐỦ IMEI!!!\n Bạn muốn khóa phiếu không?"))
                        _presenter.LockedBill(generalOld, storeBillOld, isLocked);
                }
                else _presenter.LockedBill(generalOld, storeBillOld, isLocked);
            }
        }

        /// <summary>
        /// True when some grid line has fewer scanned IMEIs than its quantity and its product type
        /// has IsFireIMEI set. Example: Quantity 10 with FiredImei null counts as 0 &lt; 10, so
        /// that line's ProductTypeId is checked against the type list. Returns false when the data
        /// source is not a List&lt;StoreBillDetailInfo&gt; or every line is fully scanned.
        /// </summary>
        bool IsNotEnoughFireIMEI
        {
            get
            {
                var ds = dradelixGridViewProduct.DataSource as List<StoreBillDetailInfo>;
                if (ds != null)
                {
                    var  listid = ds.Where(c => c.FiredImei.GetValueOrDefault() < c.Quantity)
                                            .Select(c => c.ProductTypeId).Distinct().ToList();
                    if (listid.Count > 0)
                    {

                        var listProductType = SharedData.ProductTypeList();
                        return listProductType.Any(c => c.IsFireIMEI && listid.Contains(c.Id));
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Opens the IMEI scanning window for the focused line. Nothing happens unless the user has
        /// IMEI rights, a row is focused and the line's product type is flagged IsFireIMEI.
        /// </summary>
        void dradelixGridViewProduct_DoubleClick(object sender, EventArgs e)
        {
            
            bool isIMEI = AccSecurity.IsIMEI;
            if (!isIMEI)
                return;
            var item = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
            if (item == null)
                return;
            var listProductType = SharedData.ProductTypeList();
            if (listProductType.First(c=>c.Id == item.ProductTypeId).IsFireIMEI)
            {
                // The window is modal, so IsSaved is read only after it closes. A save reloads the
                // bill so the FiredImei counts in the grid refresh.
                var viewWH05 = new Viewer<View_WH05_BanIMEI>("View_WH05_BanIMEI", "ModalWindows");
                viewWH05.Instance.StoreBillDetailId = item.Id;
                viewWH05.Instance.BillType = 3;
                viewWH05.Instance.IsView = IsView;
                viewWH05.Show("Bắn IMEI");
                if (viewWH05.Instance.IsSaved)
                {
                    CommandReload.Run(null, null);
                }
            }

        }
        /// <summary>
        /// Builds appendix rows holding up to five IMEIs each, every IMEI followed by four spaces.
        /// For 12 IMEIs on one line, i takes 0, 5 and 10, giving rows of 5, 5 and 2, each repeating
        /// the product code and name. Lines whose Store_LogImeis is null or empty add no rows.
        /// </summary>
        void PrintAppendix(List<Acc_StoreBillDetail> storeBillDetails)
        {
            var listImei = new List<ImeiAppendix>();
            foreach (var item in storeBillDetails)
            {
                if (item.Store_LogImeis != null && (item.Store_LogImeis.Count > 0))
                {
                    var imeis = item.Store_LogImeis.ToList();
                    for (int i = 0; i < imeis.Count; i += 5)
                    {
                        ImeiAppendix imeiAppendix = new ImeiAppendix();
                        imeiAppendix.ProductCode = item.ERP_Product.Shared_Product.Code;
                        imeiAppendix.ProductName = item.ERP_Product.Shared_Product.Name;
                        for (int j = 0; j < 5; j++)
                        {
                            if ((i + j) < imeis.Count)
                                imeiAppendix.ImeiList += imeis[i + j].ImeiId + "    ";
                        }
                        listImei.Add(imeiAppendix);
                    }
                }
            }
            // Parameter names and values are matched by position, so both lists must be kept in
            // the same order and length.
            Viewer<View_ShowReport> frm = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            var listparameterName = new List<string>();
            listparameterName.Add("CenterName");
            listparameterName.Add("CenterAddress");
            listparameterName.Add("CreateDate");
            listparameterName.Add("CurrentDate");
            listparameterName.Add("AutoCode");
            listparameterName.Add("ContactName");
            listparameterName.Add("ContactAddress");
            listparameterName.Add("Description");
            var listparameterValue = new List<object>();
            listparameterValue.Add(SystemConfig.CompanyName);
            listparameterValue.Add(SystemConfig.CenterAddress);
            // CreateDate and CurrentDate both get the bill's creation date as "Ngày dd tháng MM
            // năm yyyy". Format "0#" pads one digit, so day 5 becomes "05".
            listparameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year);
            listparameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year);
            listparameterValue.Add(generalOld.AutoCode);
            // A bill without a contact prints empty name and address instead of reading through
            // null.
            listparameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "");
            listparameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "");
            listparameterValue.Add(generalOld.Description);

            // The report document is closed and disposed only after the modal viewer returns from
            // Show.
            ReportDocument r = frm.Instance.SetupReport(@"ReportDocuments\RPT_PhuLuc.rpt",
                listImei, listparameterName, listparameterValue, null);
            frm.IsMaximum = true;

            frm.Show("Xem báo cáo");

            if (r != null)
            {
                r.Close();
                r.Dispose();
            }
        }
        /// <summary>
        /// Reloads after printing so the view shows the bill's state after the report window
        /// closes.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            Print();
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Prints the import bill report from the cached bill and grid rows. Totals are computed
        /// here, not read from the header.
        /// </summary>
        void Print()
        {
            var frm = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            var listparameterName = new List<string>();
            listparameterName.Add("CenterName");
            listparameterName.Add("CenterAddress");
            listparameterName.Add("CenterTaxCode");
            listparameterName.Add("CreateDate");
            listparameterName.Add("Date");
            listparameterName.Add("CreatedBy");
            listparameterName.Add("Accounting");
            listparameterName.Add("AutoCode");
            listparameterName.Add("BillNo");
            listparameterName.Add("SeriNo");
            listparameterName.Add("ContactName");
            listparameterName.Add("ContactAddress");
            listparameterName.Add("VAT");
            listparameterName.Add("VATAmount");
            listparameterName.Add("ImportTaxRate");
            listparameterName.Add("ImportTaxAmount");
            listparameterName.Add("FeeAmount");
            listparameterName.Add("Amount");
            listparameterName.Add("TotalAmount");

            var listparameterValue = new List<object>();
            listparameterValue.Add(SystemConfig.CompanyName);
            listparameterValue.Add(SystemConfig.CenterAddress);
            listparameterValue.Add(SystemConfig.TaxCode);
            listparameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + 
                generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year);
            listparameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + 
                generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year);
            listparameterValue.Add(SystemConfig.FullName);
            listparameterValue.Add(AccSecurity.KeToanTruong);
            listparameterValue.Add(generalOld.AutoCode);
            listparameterValue.Add(storeBillOld.BillNo);
            listparameterValue.Add(storeBillOld.SerriNo);
            listparameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "");
            listparameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "");
            // VAT comes from the bill header, while the import tax rate comes from the first
            // detail line only, with null shown as 0. Example: rates 10 and 5 on two lines print
            // "10%".
            listparameterValue.Add(storeBillOld.VAT + "%");
            // Summing nullable amounts skips null lines, and an empty list gives 0.
            var value = listStoreDetailInfo.Sum(c => c.VATAmount);
            listparameterValue.Add(value);
            listparameterValue.Add(listStoreDetailInfo.Select(c => c.ImportTaxRate).FirstOrDefault().GetValueOrDefault() + "%");
            value = listStoreDetailInfo.Sum(c => c.ImportTaxAmount);
            listparameterValue.Add(value);
            value = listStoreDetailInfo.Sum(c => c.FeeAmount);
            listparameterValue.Add(value);
            decimal amount = listStoreDetailInfo.Sum(c => c.Amount);
            listparameterValue.Add(amount);
            // TotalAmount is Amount spelled out in words by WriteMoneyVN with the given currency
            // unit names.
            listparameterValue.Add(amount.WriteMoneyVN("đồng", "xu"));

          
            // Copies each grid row into the report's row type, turning nullable amounts into 0.
            var listreport = new List<CR_StoreBillDetail>();
            foreach (var item in listStoreDetailInfo)
            {
                listreport.Add(new CR_StoreBillDetail
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    BatchNo = "",
                    DiscountAmount = item.DiscountAmount.GetValueOrDefault(),
                    FeeAmount = item.FeeAmount.GetValueOrDefault(),
                    FiredImei = item.FiredImei.GetValueOrDefault(),
                    ForeignAmount = item.ForeignAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount.GetValueOrDefault() + item.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = item.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = item.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = item.ForeignPrice,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ForeignVATAmount = item.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = item.GeneralId,
                    ImportCostPrice = item.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = item.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = item.ImportTaxRate.GetValueOrDefault(),
                    IsStock = item.IsStock,
                    PaidAmount = item.PaidAmount.GetValueOrDefault(),
                    Price = item.Price,
                    ProductAmount = item.ProductAmount,
                    ProductCode = item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = item.ProductName,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    VATAmount = item.VATAmount.GetValueOrDefault(),
                    UnitName = item.UnitName
                });
            }
            ReportDocument r = frm.Instance.SetupReport(@"ReportDocuments\RPT_PhieuNhapKho.rpt",
                listreport, listparameterName, listparameterValue, null);
            frm.IsMaximum = true;
            frm.Show("In báo cáo");

            if (r != null)
            {
                r.Close();
                r.Dispose();
            }
        }
        /// <summary>
        /// Reloads the current id. The callback is empty, so the lock button's Enabled state is
        /// left as Show_DataById sets it.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
            {

            });
        }
        #endregion
        #region LoadView
        /// <summary>
        /// The presenter is readied before base.OnLoad runs. The IMEI count column and the appendix
        /// button appear only for users with IMEI rights, which also gates the F8 shortcut.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            bool isIMEI = AccSecurity.IsIMEI;
            if (!isIMEI)
            {
                colFiredImei.Visible = false;
                btnPrintAppendix.Visible = false;
            }
            else{
                colFiredImei.Visible = true;
                btnPrintAppendix.Visible = true;
            }
        }
        #endregion
        #region Control Method
        /// <summary>
        /// Fills the form from a loaded bill, or clears it and reports a missing bill when given
        /// null.
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            if (storeBill != null)
            {
                // A replaced bill is disabled here too, so a reload through CommandReload keeps it
                // locked from edits.
                if (storeBill.Acc_General.ReplaceById.HasValue)
                {
                    btnIsLocked.Enabled = false;
                }
                Acc_General acc_General = storeBill.Acc_General;
                List<Acc_StoreBillDetail> listDetail = storeBill.Acc_StoreBillDetails.ToList();
                this.generalOld = acc_General;
                this.storeBillOld = storeBill;

                txtCode.Text = acc_General.AutoCode;
                this.dtpCreateDate.Value = acc_General.CreateDate;

                // The store name comes from the first detail line that has an input store. Lines
                // are not checked for a shared store.
                var detail = listDetail.FirstOrDefault(c => c.InputStoreId.HasValue);
                if (detail != null && detail.ERP_Store != null)
                    txtInputStoreName.Text = detail.ERP_Store.Name;
                // The contact name is only written when ContactId has a value. Otherwise the text
                // box keeps its previous content.
                if (storeBill.ContactId.HasValue)
                    this.txtContactName.Text = storeBill.Shared_Contact.Name;
                this.txtDescription.Text = acc_General.Description;

                // A null or false FireCompleted shows the lock caption; true shows the unlock
                // caption. btnIsLocked_Click reads this caption back.
                if (!storeBill.FireCompleted.GetValueOrDefault())
                    btnIsLocked.Text = "Khóa phiếu";
                else
                    btnIsLocked.Text = "Mở phiếu";

                // Flattens each detail into a grid row. GeneralId is filled with the store bill's
                // Id, not the general record's Id.
                var ds = listDetail.Select(c => new StoreBillDetailInfo
                {
                    Id = c.Id,
                    GeneralId = c.Acc_StoreBill.Id,
                    ProductId = c.ProductId,
                    ProductCode = c.ERP_Product.Shared_Product.Code,
                    ProductName = c.ERP_Product.Shared_Product.Name,
                    UnitId = c.UnitId,
                    UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                    ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                    IsStock = c.ERP_Product.IsStock,
                    InputStoreId = c.InputStoreId,
                    OutputStoreId = c.OutputStoreId,
                    Quantity = c.Quantity,
                    Price = c.Price,
                    ForeignPrice = c.ForeignPrice,
                    ProductAmount = c.ProductAmount,
                    ForeignProductAmount = c.ForeignProductAmount,
                    DiscountAmount = c.DiscountAmount,
                    UnpaidAmount = c.UnpaidAmount,
                    ForeignDiscountAmount = c.ForeignDiscountAmount,
                    ForeignUnpaidAmount = c.ForeignUnpaidAmount,
                    ImportTaxRate = c.ImportTaxRate,
                    ImportTaxAmount = c.ImportTaxAmount,
                    ForeignImportTaxAmount = c.ForeignImportTaxAmount,
                    FeeAmount = c.FeeAmount,
                    ForeignFeeAmount = c.ForeignFeeAmount,
                    PaidAmount = c.PaidAmount,
                    ForeignPaidAmount = c.ForeignPaidAmount,
                    ImportCostPrice = c.ImportCostPrice,
                    Amount = c.Amount,
                    ForeignAmount = c.ForeignAmount,
                    VATAmount = c.VATAmount,
                    ForeignVATAmount = c.ForeignVATAmount,
                    FiredImei = c.FiredImei
                }).ToList();
                listStoreDetailInfo = ds;
                dradelixGridControlProduct.DataSource = listStoreDetailInfo;
                dradelixGridControlProduct.Focus();

            }
            else
            {
                ClearControl();
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }
        /// <summary>
        /// Turns EditMode back on.
        /// </summary>
        public void Show_Error()
        {
            EditMode = true;
        }
        /// <summary>
        /// After a lock or unlock, the view reloads, shows the message with code "0001", then
        /// closes.
        /// </summary>
        public void Show_LockedBill()
        {
            EditMode = true;
            _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
            {

            });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CloseView();
        }
        /// <summary>
        /// Callback for the appendix request started by btnPrintAppendix_Click.
        /// </summary>
        public void ShowImei(List<Acc_StoreBillDetail> storeBillDetails)
        {
            PrintAppendix(storeBillDetails);
        }
        #endregion

        /// <summary>
        /// Binds an empty list to the grid and clears every TextBox in the header panel. The date
        /// picker and the button captions are not reset.
        /// </summary>
        void ClearControl()
        {
            listStoreDetailInfo = new List<StoreBillDetailInfo>();
            dradelixGridControlProduct.DataSource = listStoreDetailInfo;
            dradelixGridControlProduct.Focus();
            foreach (Control ctrl in tableLayoutPanel3.Controls)
            {
                if (ctrl is TextBox)
                {
                    var tText = ctrl as TextBox;
                    tText.Clear();
                }
            }
        }

        /// <summary>
        /// With no Ids, the first row (the browse control) becomes a fixed row 1 pixel high, which
        /// effectively hides it. Otherwise the row sizes to its content.
        /// </summary>
        void HideControl()
        {
            if (Ids.Count <= 0)
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[0].Height = 1;
            }
            else
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.AutoSize;
            }
        }
        #region Presenter
        /// <summary>
        /// The ObjectBuilder CreateNew attribute injects a new presenter. The setter links the
        /// presenter back to this view, so _presenter stays null until injection.
        /// </summary>
        [CreateNew]
        public View_WH01_XacNhanNhapPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        private View_WH01_XacNhanNhapPresenter _presenter = null;
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the presenter and the designer components only on explicit disposal, then lets
        /// the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null)
                    this._presenter.Dispose();

                if (components != null)
                    components.Dispose();

            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
