/*
 * A UserControl that shows one stored bill read-only, with its header fields and a grid of detail
 * lines, and lets the user lock or unlock it, scan IMEIs, and print it or an IMEI appendix.
 * Setting IdCurrent asks the presenter for the bill, and the presenter hands it back through
 * Show_DataById, which caches the bill in generalOld and storeBillOld and binds the grid. Locking,
 * unlocking, printing and the appendix all read that cached bill, so a successful load must come
 * first. After an IMEI dialog reports a save, or after printing, the same id is loaded again
 * through CommandReload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Accounting.Client.Entities;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ObdaVel.Accounting.Client.Utility;


namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_WH03_XacNhanChuyen : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_WH03_XacNhanChuyen
    {
        #region InjectionProperty

        /// <summary>
        /// The attribute makes the container build a fresh presenter and pass it to this setter.
        /// The setter links the presenter back to this view, and every handler below calls
        /// _presenter without a null check.
        /// </summary>
        [CreateNew]
        public View_WH03_XacNhanChuyenPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
        #region MyRegion
    

        #region Variable

        /// <summary>
        /// When true, loading leaves the lock and unlock buttons disabled, and the value is passed
        /// on to the batch IMEI dialog.
        /// </summary>
        public bool IsView = false;
        /// <summary>
        /// Set only by Show_DataById from the last bill loaded, and null until the first load
        /// succeeds. ClearControl does not reset it or storeBillOld.
        /// </summary>
        Acc_General generalOld;
        Acc_StoreBill storeBillOld;
        /// <summary>
        /// Reloads read this field directly, so they skip the header resizing and button
        /// re-enabling that the property setter does.
        /// </summary>
        private int idCurrent = 0;
        public int IdCurrent
        {
            get { return idCurrent; }
            // The order matters: store the id, size the browse row from Ids, then load and set the
            // button state once loading finishes. For example, with IsView false and a bill whose
            // ReplaceById is set, both buttons end up disabled.
            set
            {               
                idCurrent = value;
                HideControl();
                _presenter.GetDataById(idCurrent).RunWithFinaly(delegate()
                {
                      // This runs after Show_DataById, so it keeps the disabled state that
                      // method sets for a replaced slip even when IsView is false.
                      btnIsLocked.Enabled=btn_MoPhieu.Enabled = !IsView && !(generalOld != null && generalOld.ReplaceById != null);
                });
             }
        }

        /// <summary>
        /// Only its Count is read here, by HideControl, to decide whether the browse row is shown.
        /// </summary>
        public List<int> Ids = new List<int>();
        /// <summary>
        /// The grid's data source. Each load or clear replaces it with a new list rather than
        /// editing it, and the batch IMEI check scans it.
        /// </summary>
        private List<StoreBillDetailInfo> listStoreDetailInfo = new List<StoreBillDetailInfo>();

        #endregion

        #region Constructor

        /// <summary>
        /// CommandReload and CommandPrint are wired here together with the buttons, so each toolbar
        /// command and button has exactly one handler.
        /// </summary>
        public View_WH03_XacNhanChuyen()
        {
            InitializeComponent();
            btnIsLocked.Click += btnIsLocked_Click;
            btn_MoPhieu.Click += btn_MoPhieu_Click;
            CommandReload.Click += CommandReload_Click;
            CommandPrint.Click += CommandPrint_Click;
            tqcGridViewProduct.DoubleClick += tqcGridViewProduct_DoubleClick;
            tqcGridViewProduct.KeyDown += tqcGridViewProduct_KeyDown;
            btnBanSLNhieu.Click += btnBanSLNhieu_Click;
            btnBanSLIt.Click += btnBanSLIt_Click;
            btnPhuLuc.Click += btnPhuLuc_Click;
            this.KeyDown += View_WH03_XacNhanChuyen_KeyDown;
        }

        /// <summary>
        /// F6 serves both lock and unlock, and the Visible checks pick between them. Show_DataById
        /// and the click handlers keep exactly one of the two visible. For example, if
        /// FireCompleted is true, the lock button is hidden, so F6 unlocks. Each key works only
        /// while its button is both enabled and visible.
        /// </summary>
        private void View_WH03_XacNhanChuyen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && btnBanSLIt.Enabled && btnBanSLIt.Visible)
                btnBanSLIt_Click(null, null);
            else
                if (e.KeyCode == Keys.F9 && btnBanSLNhieu.Enabled && btnBanSLNhieu.Visible)
                    btnBanSLNhieu_Click(null, null);
                else
                    if (e.KeyCode == Keys.F8 && btnPhuLuc.Enabled && btnPhuLuc.Visible)
                        btnPhuLuc_Click(null, null);
                    else
                        if (e.KeyCode == Keys.F6 && btnIsLocked.Enabled && btnIsLocked.Visible)
                            btnIsLocked_Click(null, null);
                        else
                            if (e.KeyCode == Keys.F6 && btn_MoPhieu.Enabled && btn_MoPhieu.Visible)
                                btn_MoPhieu_Click(null, null);
        }

        /// <summary>
        /// Asks for the detail lines with IMEI logs of the cached bill's general record, so a bill
        /// must already be loaded.
        /// </summary>
        void btnPhuLuc_Click(object sender, EventArgs e)
        {
            _presenter.GetImei(generalOld.Id);
        }


        #endregion

        #region Control Event

        /// <summary>
        /// Receives the detail lines for the appendix and renders them at once.
        /// </summary>
        public void ShowImei(List<Acc_StoreBillDetail> storeBillDetails)
        {
            PrintAppendix(storeBillDetails);
        }


        /// <summary>
        /// Opens the batch IMEI dialog only if the user has IMEI rights and at least one line's
        /// product type is marked IsFireIMEI. The loop stops at the first such line.
        /// </summary>
        void btnBanSLIt_Click(object sender, EventArgs e)
        {
            if (!AccSecurity.IsIMEI) return;
            bool isIMEI = false;
            List<Shared_ProductType> proTypes = SharedData.ProductTypeList(null);
            foreach (StoreBillDetailInfo item in listStoreDetailInfo)
            {
                if (proTypes.First(c => c.Id == item.ProductTypeId).IsFireIMEI)
                {
                    isIMEI = true;
                    break;
                }
            }
            if (isIMEI)
            {
                Viewer<View_WH10_BanIMEIPhieu> viewer = new Viewer<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", "ModalWindows");
                viewer.Instance.GeneralId = IdCurrent;
                viewer.Instance.BillType =1;
                viewer.Instance.IsView = IsView;
                viewer.IsMaximum = true;
                viewer.Show("Bắn IMEI");
                // IsSaved is read once Show returns, so the bill is reloaded only when the dialog
                // reports a save.
                if (viewer.Instance.IsSaved)
                {
                    CommandReload.Run(null, null);
                }
            }
        }


        /// <summary>
        /// F9 and this button scan one line at a time, using the focused row, through the
        /// double-click handler.
        /// </summary>
        void btnBanSLNhieu_Click(object sender, EventArgs e)
        {
            tqcGridViewProduct_DoubleClick(null, null);
        }

        private void tqcGridViewProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid opens the batch dialog, not the single-line one used by
            // double-click.
            if (e.KeyCode == Keys.Return)
                btnBanSLIt_Click(null, null);
        }

        private void btn_MoPhieu_Click(object sender, EventArgs e)
        {
            // The buttons are swapped right away, without waiting for the presenter.
            // Show_LockedBill then reloads the bill and closes the view.
            _presenter.LockedBill(generalOld, storeBillOld, false);    
            btn_MoPhieu.Visible = false;
            btnIsLocked.Visible = true;
        }

        private void btnIsLocked_Click(object sender, EventArgs e)
        {
            _presenter.LockedBill(generalOld, storeBillOld, true);
            btn_MoPhieu.Visible = true;
            btnIsLocked.Visible = false;
        }

        void tqcGridViewProduct_DoubleClick(object sender, EventArgs e)
        {
            if (!AccSecurity.IsIMEI) return;
            // GetRow returns null when no data row has focus, for example in an empty grid, and
            // the handler then does nothing.
            StoreBillDetailInfo item = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
            if (item == null) return;
            List<Shared_ProductType> proTypes = SharedData.ProductTypeList(null);
            if (proTypes.First(c => c.Id == item.ProductTypeId).IsFireIMEI)
            {
                // The single-line dialog is keyed by the detail line's Id, whereas the batch
                // dialog is keyed by the bill's id.
                Viewer<View_WH05_BanIMEI> viewer = new Viewer<View_WH05_BanIMEI>("View_WH05_BanIMEI", "ModalWindows");
                viewer.Instance.StoreBillDetailId = item.Id;
                viewer.Instance.BillType = 1;
                viewer.Show("Bắn IMEI");
                if (viewer.Instance.IsSaved)
                {
                    CommandReload.Run(null, null);
                }
            }
        }

       

        #endregion

        #region Helper Function

        void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The bill is reloaded after the report window is shown.
            Print();
            CommandReload.Run(null, null);
        }

        private void Print()
        {
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Reports are built for this one bill id with the admin flag, and only the first is
            // shown. If the list is empty, the viewer gets null and nothing is disposed.
            var reports = SmartPrint.PrintTransfer(new List<int> { IdCurrent }, IsAdmin);
            ReportDocument report = reports.FirstOrDefault();
            viewer.Instance.ReportSouce = report;
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }


        private void PrintAppendix(List<Acc_StoreBillDetail> storeBillDetails)
        {
            // Each product's IMEIs are split into appendix rows of at most five, each IMEI
            // followed by four spaces. For example, 12 IMEIs give i = 0, 5 and 10, so rows of 5, 5
            // and 2. Lines with no IMEI log add no row.
            List<ImeiAppendix> imeiAppendices = new List<ImeiAppendix>();
            foreach (Acc_StoreBillDetail item in storeBillDetails)
            {
                if (item.Store_LogImeis != null && item.Store_LogImeis.Count > 0)
                {
                    List<Store_LogImei> imeis = item.Store_LogImeis.ToList();
                    for (int i = 0; i < imeis.Count; i += 5)
                    {
                        ImeiAppendix append = new ImeiAppendix();
                        append.ProductCode = item.ERP_Product.Shared_Product.Code;
                        append.ProductName = item.ERP_Product.Shared_Product.Name;
                        for (int j = 0; j < 5; j++)
                        {
                            if (i + j < imeis.Count)
                                append.ImeiList += imeis[i + j].ImeiId + "    ";
                        }
                        imeiAppendices.Add(append);
                    }
                }
            }

            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Parameter names and values are paired by index, so the two lists must stay in the
            // same order and length.
            List<string> parameterField = new List<string>();
            parameterField.Add("CenterName");
            parameterField.Add("CenterAddress");
            parameterField.Add("CreateDate");
            parameterField.Add("CurrentDate");
            parameterField.Add("AutoCode");
            parameterField.Add("ContactName");
            parameterField.Add("ContactAddress");
            parameterField.Add("Description");
            List<object> parameterValue = new List<object>();
            parameterValue.Add(SystemConfig.CompanyName);
            parameterValue.Add(SystemConfig.CenterAddress);
            // "0#" pads the day and month to two digits, so day 5 becomes "05" and day 28 stays
            // "28".
            parameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            parameterValue.Add("Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year.ToString());
            parameterValue.Add(generalOld.AutoCode);
            // A bill with no contact prints empty strings for the contact name and address.
            parameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "");
            parameterValue.Add(storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "");
            parameterValue.Add(generalOld.Description);
            ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\RPT_PhuLuc.rpt", imeiAppendices, parameterField, parameterValue, null);
            viewer.IsMaximum = true;
            viewer.Show("Xem báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The callback is empty, so a reload refreshes the data but leaves the button enabled
            // states as they were.
            _presenter.GetDataById(idCurrent).RunWithFinaly(delegate()
            {
            });
        }
        #endregion

        #endregion



        #region Overload

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises the Load event.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion

        #region Interface Implement

        public void Show_DataById(Acc_StoreBill storeBill)
        {
            // A null bill clears the fields and shows a not-found message instead of binding.
            if (storeBill != null)
            {
                // A replaced bill disables both lock buttons. This method never re-enables them.
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    btnIsLocked.Enabled = false;
                    btn_MoPhieu.Enabled = false;
                }
                Acc_General general = storeBill.Acc_General;
                List<Acc_StoreBillDetail> lst=storeBill.Acc_StoreBillDetails.ToList();
                generalOld = general;
                storeBillOld = storeBill;
                txtCode.Text = general.AutoCode;
                dtpCreateDate.Value = general.CreateDate;
                // The store names come from the first detail line only. ERP_Store1 fills the
                // output field and ERP_Store fills the input field.
                Acc_StoreBillDetail firstDetail = lst.FirstOrDefault();
                if (firstDetail != null && firstDetail.ERP_Store != null)
                {
                    txtOutputStoreName.Text = firstDetail.ERP_Store1.Name;
                    txtInputStoreName.Text = firstDetail.ERP_Store.Name;
                }

               
                txtSaleEmployee.Text = storeBill.SaleEmployeeId.HasValue ? storeBill.ERP_Employee.Shared_Person.FullName : "";                
                txtDescription.Text = general.Description;

                // A null FireCompleted counts as false, so the lock button shows and the unlock
                // button hides.
                btnIsLocked.Visible = !storeBill.FireCompleted.GetValueOrDefault(false);
                btn_MoPhieu.Visible = storeBill.FireCompleted.GetValueOrDefault(false);

                // Each detail line is flattened into a StoreBillDetailInfo for the grid. GeneralId
                // takes the owning store bill's Id, and FiredImei feeds the IMEI-count column.
                List<StoreBillDetailInfo> info = lst.Select(c => new StoreBillDetailInfo
                {
                    Id = c.Id,
                    GeneralId = c.Acc_StoreBill.Id,
                    ProductId = c.ProductId,
                    ProductCode = c.ERP_Product.Shared_Product.Code,
                    ProductName = c.ERP_Product.Shared_Product.Name,
                    UnitId = c.UnitId,
                    UnitName = c.ERP_Unit.Name,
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
                    ForeignDiscountAmount = c.ForeignDiscountAmount,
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
                    FiredImei=c.FiredImei
                }).ToList();
                listStoreDetailInfo = new List<StoreBillDetailInfo>(info);
                tqcGridControlProduct.DataSource = listStoreDetailInfo;
                tqcGridControlProduct.Focus();
            }
            else
            {
                ClearControl();
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }

        public void Show_Error()
        {
            EditMode = true;
        }

        /// <summary>
        /// Khóa phiếu
        /// </summary>
        public void Show_LockedBill()
        {
            // Run after a lock or unlock: the bill is reloaded, the message for code "0001" is
            // shown, and the view is closed.
            EditMode = true;
            _presenter.GetDataById(idCurrent).RunWithFinaly(delegate()
            {
            });
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CloseView();
        }
        #endregion

        #region PrivateMethod

        void ClearControl()
        {
            // Only the grid and the TextBoxes in the header panel are cleared. The date picker
            // keeps its last value.
            listStoreDetailInfo = new List<StoreBillDetailInfo>();
            tqcGridControlProduct.DataSource = listStoreDetailInfo;
            tqcGridControlProduct.Focus();
            foreach (Control item in tableLayoutPanel3.Controls)
            {
                if (item is TextBox)
                {
                    TextBox x = item as TextBox;
                    x.Clear();
                }
            }
        }

        private void HideControl()
        {
            // Row 0 holds browseControl1. With no Ids, that row is collapsed to a fixed 1-pixel
            // height. Otherwise it sizes itself to the control.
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
        #endregion


    }
}
