/*
 * Shows an inventory-by-value report in a banded grid: for each product, opening, inbound by kind,
 * outbound by kind and closing quantities, each with a cost amount. OnLoad asks the presenter for
 * configuration data, which comes back through ShowDataConfig to fill the branch, store,
 * product-group and product-type filters. Reload reads the week range and checked filters, stores
 * the dates in fromDate/toDate, and calls the presenter's GetData; the result returns through
 * ShowData into sources and the grid. Print and Excel export read sources and the stored dates, so
 * they reflect the last reload. The presenter must be injected through the Presenter setter before
 * OnLoad runs, because OnLoad dereferences _presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.ReportClass;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Registered as a smart part so the composite UI can host it; it implements the view interface
    /// the presenter calls back through.
    /// </summary>
    [SmartPart]
    public class View_INVRPT06_TonTheoTriGia : IXSATORUserControl, IView_INVRPT06_TonTheoTriGia
    {
        /// <summary>
        /// Full store list from ShowDataConfig, kept so a branch change can narrow the store lookup
        /// without another request; it is null until ShowDataConfig runs.
        /// </summary>
        private List<ERP_Store> localStoreList;
        /// <summary>
        /// Start of the range captured at the last reload, time part stripped; until the first
        /// reload it holds default(DateTime).
        /// </summary>
        private DateTime fromDate;
        /// <summary>
        /// End of the range captured at the last reload; Print also uses it for the report's
        /// signing-date line.
        /// </summary>
        private DateTime toDate;

        /// <summary>
        /// ObjectBuilder creates a new presenter for each view and injects it here.
        /// </summary>
        [CreateNew]
        public View_INVRPT06_TonTheoTriGiaPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Links the presenter back to this view so it can call ShowData and
                // ShowDataConfig.
                this._presenter.View = this;
            }
        }

        public View_INVRPT06_TonTheoTriGia()
        {
            // Handlers are attached after InitializeComponent because the controls do not exist
            // before it.
            InitializeComponent();
            this.cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
            this.CommandReload.Click += CommandReload_Click;
            this.CommandPrint.Click += CommandPrint_Click;
            this.CommandExcel.Click += CommandExcel_Click;
            bandedGridView1.DoubleClick += bandedGridView1_DoubleClick;
            bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(bandedGridView1_RowStyle);
            button_CapNhat.Click += button_CapNhat_Click;
        }

        private void button_CapNhat_Click(object sender, EventArgs e)
        {
            // Opens the period-end cost update window; this report is not reloaded afterwards.
            new Viewer<View_CapNhatGiaVonCuoiKy>("View_CapNhatGiaVonCuoiKy", "ModalWindows") { ShowCommandBar = true }.Show("Cập nhật giá vốn cuối kỳ");
        }

        /// <summary>
        /// Colours a row red when closing quantity is negative, when a positive closing quantity
        /// has a negative closing amount, or when IsFail is set. Example: End = 5, EndAmount = -100
        /// is red; End = 0, EndAmount = -100 is red only if IsFail is true.
        /// </summary>
        private void bandedGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            InventoryAmountItem row = this.bandedGridView1.GetRow(e.RowHandle) as InventoryAmountItem;
            if (row != null)
            {
                if (row.End < 0 || (row.End > 0 && row.EndAmount < 0) || row.IsFail)  //Số âm hoặc giá vốn < 0
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Opens the quantity stock card for the focused product. It uses the week control's
        /// current dates, not fromDate/toDate, so if the week was changed without reloading, the
        /// card's range differs from the grid's.
        /// </summary>
        void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            InventoryAmountItem localRow = this.bandedGridView1.GetRow(this.bandedGridView1.FocusedRowHandle) as InventoryAmountItem;
            if (localRow != null && localRow.ProductId > 0 && this.weekControl1.FromDate != null && this.weekControl1.ToDate != null)
            {
                new Viewer<View_INVRPT07_TheKho>("View_INVRPT07_TheKho", "ModalWindows") { ShowCommandBar = true, IsMaximum = true, Instance = { IsStore = false, productId = localRow.ProductId, fromDate = weekControl1.FromDate.Value, toDate = weekControl1.ToDate.Value } }.Show("Thẻ kho (Số lượng)");
            }
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Like Print, the export header uses the dates captured at the last reload, so it
            // matches the exported rows even if the week has been changed since.
            ERPExcelSource.QuickExport(this.dradelixGridControl1, "nxttheotrigia.xls", "TỒN KHO THEO TRỊ GIÁ", this.cboInputStoreId.Text, string.Format("Từ ngày {0} đến ngày {1}", this.fromDate.ToString("dd/MM/yyyy"), this.toDate.ToString("dd/MM/yyyy")));
        }

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Print();
        }

        /// <summary>
        /// Builds the Crystal report from sources. Nothing is shown when sources is empty.
        /// </summary>
        private void Print()
        {
            if (this.sources.Count <= 0) return;
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // paraNames and paraValues are matched by position: the n-th name takes the n-th
            // value, so both lists must be extended in the same order.
            List<string> paraNames = new List<string>();
            paraNames.Add("CenterName");
            paraNames.Add("CenterAddress");
            paraNames.Add("CenterTaxCode");
            paraNames.Add("FromToDate");
            paraNames.Add("CurrentDate");
            paraNames.Add("Director");
            paraNames.Add("CreatedBy");
            paraNames.Add("Accounting");
            List<object> paraValues = new List<object>();
            paraValues.Add(SystemConfig.CompanyName);
            paraValues.Add(SystemConfig.CenterAddress);
            paraValues.Add(SystemConfig.TaxCode);
            paraValues.Add(string.Format("Từ ngày {0} đến ngày {1}", this.fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // The date line comes from toDate, not today, padded to two digits: 5 Jan 2014 gives
            // day 05, month 01, year 2014.
            paraValues.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            paraValues.Add(AccSecurity.GiamDoc);
            paraValues.Add(ObdaVel.Infrastructure.Library.SystemConfig.FullName);
            paraValues.Add(AccSecurity.KeToanTruong);

            // Only opening, purchase-in, sale-out and closing figures plus identifying fields are
            // copied into the print rows; the return, transfer and assembly columns are not.
            List<CR_InventoryAmount> printList = new List<CR_InventoryAmount>();
            foreach (var item in sources)
            {
                printList.Add(new CR_InventoryAmount()
                {
                    Begin = item.Begin,
                    BeginAmount = item.BeginAmount,
                    Code = item.Code,
                    End = item.End,
                    EndAmount = item.EndAmount,
                    Export = item.Export,
                    ExportAmount = item.ExportAmount,
                    Import = item.Import,
                    ImportAmount = item.ImportAmount,
                    Name = item.Name,
                    ProductGroupCode = item.ProductGroupCode,
                    ProductGroupName = item.ProductGroupName,
                    ProductId = item.ProductId,
                    UnitName = item.UnitName,
                });
            }

            // SetupReport returns the report document, which is closed and disposed once Show
            // returns.
            var report = viewer.Instance.SetupReport("ReportDocuments\\rpt_NhapXuatTonTheoTriGia.rpt", printList, paraNames, paraValues, null);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        /// <summary>
        /// Missing week dates fall back to SystemConfig.WorkingDate. The fields are assigned before
        /// the range check, so they change even when no request is made.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.fromDate = this.weekControl1.FromDate.GetValueOrDefault(ObdaVel.Infrastructure.Library.SystemConfig.WorkingDate).Date;
            this.toDate = this.weekControl1.ToDate.GetValueOrDefault(ObdaVel.Infrastructure.Library.SystemConfig.WorkingDate).Date;
            // Zero means no store; the blank entry added on branch change also has Id 0.
            short inputStoreId = 0;
            if (this.cboInputStoreId.EditValue != null)
                inputStoreId = (short)this.cboInputStoreId.EditValue;

            // A reversed range sends no request and leaves the previous rows in the grid.
            if (this.fromDate <= this.toDate)
            {
                // Each filter sends only the values of checked items; with nothing checked, the
                // list is empty.
                List<short> branchIds = cboBranchId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == System.Windows.Forms.CheckState.Checked).Select(c => (short)c.Value).ToList();
                List<int> productGroupIds = cboProductGroupId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == System.Windows.Forms.CheckState.Checked).Select(c => (int)c.Value).ToList();
                List<short> productTypeIds = cboProductTypeId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == System.Windows.Forms.CheckState.Checked).Select(c => (short)c.Value).ToList();
                this._presenter.GetData(SystemConfig.CenterId,
                    this.fromDate,
                    this.toDate,
                    branchIds,
                    inputStoreId,
                    productGroupIds,
                    productTypeIds);
            }
        }

        /// <summary>
        /// Narrows the store lookup to stores belonging to the checked branches and puts a blank Id
        /// 0 entry first so the store filter can be cleared.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (localStoreList != null && this.cboBranchId.EditValue != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList();
                // With no branch checked, stores of every branch the user may read in the current
                // center are offered instead. Example: branches 1 and 2 readable, none checked, so
                // stores with BranchId 1 or 2 are listed.
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Read).Select(c => c.Id).ToList();
                var result = localStoreList.Where(c => branchIds.Contains(c.BranchId)).ToList();
                result.Insert(0, new ERP_Store() { Id = 0, Name = "" });
                this.cboInputStoreId.Properties.DisplayMember = "Name";
                this.cboInputStoreId.Properties.ValueMember = "Id";
                this.cboInputStoreId.Properties.DataSource = result;
            }
            else
            {
                // Before ShowDataConfig, or with no edit value, the full list is bound and has no
                // blank entry.
                this.cboInputStoreId.Properties.DisplayMember = "Name";
                this.cboInputStoreId.Properties.ValueMember = "Id";
                this.cboInputStoreId.Properties.DataSource = localStoreList;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad, and the current week is selected
            // before configuration data is requested.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
            // IsAdmin is passed through to the presenter; the completion callback is empty.
            this._presenter.GetDataConfig(this.IsAdmin)
            .RunWithFinaly(() =>
            {
            });
        }

        public void ShowDataConfig(List<ERP_SubBranch> BranchByList,
                                List<ERP_Store> StoreList,
                                List<Shared_ProductGroup> ProductGroupList,
                                List<Shared_ProductType> ProductTypeList,
                                List<Caches_ProductFull> ProductList)
        {
            // Kept for later filtering in cboBranchId_EditValueChanged; the store lookup initially
            // shows every store.
            this.localStoreList = StoreList;
            this.cboInputStoreId.Properties.DisplayMember = "Name";
            this.cboInputStoreId.Properties.ValueMember = "Id";
            this.cboInputStoreId.Properties.DataSource = this.localStoreList;

            this.cboBranchId.Properties.DataSource = BranchByList;
            this.cboProductGroupId.Properties.DataSource = ProductGroupList;
            this.cboProductTypeId.Properties.DataSource = ProductTypeList;
        }

        /// <summary>
        /// Rows currently bound to the grid, replaced as a whole by ShowData and read by Print.
        /// </summary>
        private List<InventoryAmountItem> sources = new List<InventoryAmountItem>();
        private View_INVRPT06_TonTheoTriGiaPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        public void ShowData(List<InventoryAmountItem> result, short CostMethodId)
        {
            // The list is bound directly, so sources and the grid share the same list instance.
            this.sources = result;
            this.dradelixGridControl1.DataSource = this.sources;
            this.bandedGridView1.BestFitColumns();

            // Only negative closing quantity triggers the warning, which gives the count and lists
            // product names one per line; rows that are red only because of amount or IsFail are
            // not listed.
            var resultWithEmpty = result.Where(c => c.End < 0).ToList();
            if (resultWithEmpty.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("Có {0} hàng bị âm kho.", resultWithEmpty.Count));
                foreach (var item in resultWithEmpty) sb.AppendLine(item.Name);
                MessageHelper.ShowWarning(sb.ToString());
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The injected presenter is disposed together with the designer components.
            if (disposing)
            {
                if (this._presenter != null) this._presenter.Dispose();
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
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboInputStoreId = new DevExpress.XtraEditors.LookUpEdit();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductTypeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSubCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsFail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.band = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBeginAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BnNhapTra = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImportReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportReturnAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.banImportTransfer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImportTransfer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportTransferAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandImportScnap = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImportScnap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportScnapAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportReturnAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.banExportTransfer = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportTransfer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportTransferAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandExportScnap = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportScnap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportScnapAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEndAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_CapNhat = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(701, 28);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 27);
            this.lblProductTypeId.TabIndex = 145;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(398, 28);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 27);
            this.lblProductGroupId.TabIndex = 146;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(773, 31);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Size = new System.Drawing.Size(218, 20);
            this.cboProductTypeId.TabIndex = 148;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(481, 31);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Size = new System.Drawing.Size(214, 20);
            this.cboProductGroupId.TabIndex = 149;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 27);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(398, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(77, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBranchId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboBranchId, 3);
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(481, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Size = new System.Drawing.Size(510, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 2);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(389, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.76958F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.23042F));
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(994, 53);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(62, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboInputStoreId.Properties.Appearance.Options.UseFont = true;
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 60, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 100, "Tên")});
            this.cboInputStoreId.Properties.DisplayMember = "Name";
            this.cboInputStoreId.Properties.DropDownRows = 30;
            this.cboInputStoreId.Properties.NullText = "";
            this.cboInputStoreId.Properties.ValueMember = "Id";
            this.cboInputStoreId.Size = new System.Drawing.Size(330, 21);
            this.cboInputStoreId.TabIndex = 150;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 62);
            this.dradelixGridControl1.MainView = this.bandedGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(994, 415);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.BandPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand1,
            this.band,
            this.gridBand3,
            this.BnNhapTra,
            this.banImportTransfer,
            this.bandImportScnap,
            this.gridBand4,
            this.gridBand2,
            this.banExportTransfer,
            this.bandExportScnap,
            this.gridBand5});
            this.bandedGridView1.BestFitMaxRowCount = 24;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colProductTypeName,
            this.colProductGroupName,
            this.colCode,
            this.colSubCode,
            this.colName,
            this.colBegin,
            this.colBeginAmount,
            this.colImport,
            this.colImportAmount,
            this.colImportReturn,
            this.colImportReturnAmount,
            this.colExport,
            this.colExportAmount,
            this.colExportReturn,
            this.colExportReturnAmount,
            this.colEnd,
            this.colEndAmount,
            this.colIsFail,
            this.colImportTransfer,
            this.colImportTransferAmount,
            this.colExportTransfer,
            this.colExportTransferAmount,
            this.colImportScnap,
            this.colImportScnapAmount,
            this.colExportScnap,
            this.colExportScnapAmount,
            this.bandedGridColumn2});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Begin", this.colBegin, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BeginAmount", this.colBeginAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Import", this.colImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportAmount", this.colImportAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Export", this.colExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportAmount", this.colExportAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "End", this.colEnd, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EndAmount", this.colEndAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportReturn", this.colImportReturn, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportReturnAmount", this.colImportReturnAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportReturn", this.colExportReturn, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportReturnAmount", this.colExportReturnAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTransfer", this.colImportTransfer, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportTransferAmount", this.colExportTransferAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportTransfer", this.colExportTransfer, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportTransferAmount", this.colExportTransferAmount, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "TT";
            this.gridBand6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowHotTrack = false;
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.AllowPress = false;
            this.gridBand6.OptionsBand.AllowSize = false;
            this.gridBand6.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand6.Width = 40;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Vật tư";
            this.gridBand1.Columns.Add(this.colProductTypeName);
            this.gridBand1.Columns.Add(this.colProductGroupName);
            this.gridBand1.Columns.Add(this.colCode);
            this.gridBand1.Columns.Add(this.colSubCode);
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.Columns.Add(this.colIsFail);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 587;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Tên loại";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.Width = 107;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Tên nhóm";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.MinWidth = 10;
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.Width = 103;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã số";
            this.colCode.FieldName = "Code";
            this.colCode.MinWidth = 80;
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.Width = 90;
            // 
            // colSubCode
            // 
            this.colSubCode.Caption = "Mã phụ";
            this.colSubCode.FieldName = "SubCode";
            this.colSubCode.Name = "colSubCode";
            this.colSubCode.Visible = true;
            // 
            // colName
            // 
            this.colName.Caption = "Tên hàng";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.Width = 212;
            // 
            // colIsFail
            // 
            this.colIsFail.FieldName = "IsFail";
            this.colIsFail.Name = "colIsFail";
            this.colIsFail.Width = 30;
            // 
            // band
            // 
            this.band.Caption = "Đầu kỳ";
            this.band.Columns.Add(this.colBegin);
            this.band.Columns.Add(this.colBeginAmount);
            this.band.MinWidth = 20;
            this.band.Name = "band";
            this.band.Width = 120;
            // 
            // colBegin
            // 
            this.colBegin.Caption = "SL";
            this.colBegin.DisplayFormat.FormatString = "#,###.##";
            this.colBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegin.FieldName = "Begin";
            this.colBegin.GroupFormat.FormatString = "{0:N0}";
            this.colBegin.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegin.Name = "colBegin";
            this.colBegin.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBegin.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBegin.Visible = true;
            this.colBegin.Width = 47;
            // 
            // colBeginAmount
            // 
            this.colBeginAmount.Caption = "Giá vốn";
            this.colBeginAmount.DisplayFormat.FormatString = "#,###";
            this.colBeginAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBeginAmount.FieldName = "BeginAmount";
            this.colBeginAmount.GroupFormat.FormatString = "{0:N0}";
            this.colBeginAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBeginAmount.Name = "colBeginAmount";
            this.colBeginAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colBeginAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBeginAmount.Visible = true;
            this.colBeginAmount.Width = 73;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Nhập mua";
            this.gridBand3.Columns.Add(this.colImport);
            this.gridBand3.Columns.Add(this.colImportAmount);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 100;
            // 
            // colImport
            // 
            this.colImport.Caption = "SL";
            this.colImport.DisplayFormat.FormatString = "#,###.##";
            this.colImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImport.FieldName = "Import";
            this.colImport.GroupFormat.FormatString = "{0:N0}";
            this.colImport.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImport.Name = "colImport";
            this.colImport.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImport.Visible = true;
            this.colImport.Width = 43;
            // 
            // colImportAmount
            // 
            this.colImportAmount.Caption = "Giá vốn";
            this.colImportAmount.DisplayFormat.FormatString = "#,###";
            this.colImportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportAmount.FieldName = "ImportAmount";
            this.colImportAmount.GroupFormat.FormatString = "{0:N0}";
            this.colImportAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportAmount.Name = "colImportAmount";
            this.colImportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportAmount.Visible = true;
            this.colImportAmount.Width = 57;
            // 
            // BnNhapTra
            // 
            this.BnNhapTra.Caption = "Nhập trả";
            this.BnNhapTra.Columns.Add(this.colImportReturn);
            this.BnNhapTra.Columns.Add(this.colImportReturnAmount);
            this.BnNhapTra.MinWidth = 20;
            this.BnNhapTra.Name = "BnNhapTra";
            this.BnNhapTra.Width = 98;
            // 
            // colImportReturn
            // 
            this.colImportReturn.Caption = "SL";
            this.colImportReturn.DisplayFormat.FormatString = "#,###.##";
            this.colImportReturn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturn.FieldName = "ImportReturn";
            this.colImportReturn.GroupFormat.FormatString = "{0:N0}";
            this.colImportReturn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturn.Name = "colImportReturn";
            this.colImportReturn.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportReturn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportReturn.Visible = true;
            this.colImportReturn.Width = 38;
            // 
            // colImportReturnAmount
            // 
            this.colImportReturnAmount.Caption = "Giá vốn";
            this.colImportReturnAmount.DisplayFormat.FormatString = "#,###";
            this.colImportReturnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturnAmount.FieldName = "ImportReturnAmount";
            this.colImportReturnAmount.GroupFormat.FormatString = "{0:N0}";
            this.colImportReturnAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturnAmount.Name = "colImportReturnAmount";
            this.colImportReturnAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportReturnAmount.Visible = true;
            this.colImportReturnAmount.Width = 60;
            // 
            // banImportTransfer
            // 
            this.banImportTransfer.Caption = "Nhập chuyển";
            this.banImportTransfer.Columns.Add(this.colImportTransfer);
            this.banImportTransfer.Columns.Add(this.colImportTransferAmount);
            this.banImportTransfer.MinWidth = 20;
            this.banImportTransfer.Name = "banImportTransfer";
            this.banImportTransfer.Width = 119;
            // 
            // colImportTransfer
            // 
            this.colImportTransfer.Caption = "SL";
            this.colImportTransfer.DisplayFormat.FormatString = "#,###.##";
            this.colImportTransfer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportTransfer.FieldName = "ImportTransfer";
            this.colImportTransfer.Name = "colImportTransfer";
            this.colImportTransfer.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportTransfer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportTransfer.Visible = true;
            this.colImportTransfer.Width = 45;
            // 
            // colImportTransferAmount
            // 
            this.colImportTransferAmount.Caption = "Giá vốn";
            this.colImportTransferAmount.DisplayFormat.FormatString = "#,###";
            this.colImportTransferAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportTransferAmount.FieldName = "ImportTransferAmount";
            this.colImportTransferAmount.Name = "colImportTransferAmount";
            this.colImportTransferAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportTransferAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportTransferAmount.Visible = true;
            this.colImportTransferAmount.Width = 74;
            // 
            // bandImportScnap
            // 
            this.bandImportScnap.Caption = "Nhập lắp ráp";
            this.bandImportScnap.Columns.Add(this.colImportScnap);
            this.bandImportScnap.Columns.Add(this.colImportScnapAmount);
            this.bandImportScnap.MinWidth = 20;
            this.bandImportScnap.Name = "bandImportScnap";
            this.bandImportScnap.Width = 121;
            // 
            // colImportScnap
            // 
            this.colImportScnap.Caption = "SL";
            this.colImportScnap.DisplayFormat.FormatString = "#,###";
            this.colImportScnap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportScnap.FieldName = "ImportScnap";
            this.colImportScnap.Name = "colImportScnap";
            this.colImportScnap.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportScnap.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportScnap.Visible = true;
            this.colImportScnap.Width = 41;
            // 
            // colImportScnapAmount
            // 
            this.colImportScnapAmount.Caption = "Giá vốn";
            this.colImportScnapAmount.DisplayFormat.FormatString = "#,###";
            this.colImportScnapAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportScnapAmount.FieldName = "ImportScnapAmount";
            this.colImportScnapAmount.Name = "colImportScnapAmount";
            this.colImportScnapAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportScnapAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportScnapAmount.Visible = true;
            this.colImportScnapAmount.Width = 80;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Xuất bán";
            this.gridBand4.Columns.Add(this.colExport);
            this.gridBand4.Columns.Add(this.colExportAmount);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 139;
            // 
            // colExport
            // 
            this.colExport.Caption = "SL";
            this.colExport.DisplayFormat.FormatString = "#,###.##";
            this.colExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExport.FieldName = "Export";
            this.colExport.GroupFormat.FormatString = "{0:N0}";
            this.colExport.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExport.Name = "colExport";
            this.colExport.SummaryItem.DisplayFormat = "{0:N2}";
            this.colExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExport.Visible = true;
            this.colExport.Width = 50;
            // 
            // colExportAmount
            // 
            this.colExportAmount.Caption = "Giá vốn";
            this.colExportAmount.DisplayFormat.FormatString = "#,###";
            this.colExportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportAmount.FieldName = "ExportAmount";
            this.colExportAmount.GroupFormat.FormatString = "{0:N0}";
            this.colExportAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportAmount.Name = "colExportAmount";
            this.colExportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportAmount.Visible = true;
            this.colExportAmount.Width = 89;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Xuất trả";
            this.gridBand2.Columns.Add(this.colExportReturn);
            this.gridBand2.Columns.Add(this.colExportReturnAmount);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 119;
            // 
            // colExportReturn
            // 
            this.colExportReturn.Caption = "SL";
            this.colExportReturn.DisplayFormat.FormatString = "#,###.##";
            this.colExportReturn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturn.FieldName = "ExportReturn";
            this.colExportReturn.GroupFormat.FormatString = "{0:N0}";
            this.colExportReturn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturn.Name = "colExportReturn";
            this.colExportReturn.SummaryItem.DisplayFormat = "{0:N2}";
            this.colExportReturn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportReturn.Visible = true;
            this.colExportReturn.Width = 40;
            // 
            // colExportReturnAmount
            // 
            this.colExportReturnAmount.Caption = "Giá vốn";
            this.colExportReturnAmount.DisplayFormat.FormatString = "#,###";
            this.colExportReturnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturnAmount.FieldName = "ExportReturnAmount";
            this.colExportReturnAmount.GroupFormat.FormatString = "{0:N0}";
            this.colExportReturnAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturnAmount.Name = "colExportReturnAmount";
            this.colExportReturnAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportReturnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportReturnAmount.Visible = true;
            this.colExportReturnAmount.Width = 79;
            // 
            // banExportTransfer
            // 
            this.banExportTransfer.Caption = "Xuất chuyển";
            this.banExportTransfer.Columns.Add(this.colExportTransfer);
            this.banExportTransfer.Columns.Add(this.colExportTransferAmount);
            this.banExportTransfer.MinWidth = 20;
            this.banExportTransfer.Name = "banExportTransfer";
            this.banExportTransfer.Width = 130;
            // 
            // colExportTransfer
            // 
            this.colExportTransfer.Caption = "SL";
            this.colExportTransfer.DisplayFormat.FormatString = "#,###.##";
            this.colExportTransfer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportTransfer.FieldName = "ExportTransfer";
            this.colExportTransfer.Name = "colExportTransfer";
            this.colExportTransfer.SummaryItem.DisplayFormat = "{0:N2}";
            this.colExportTransfer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportTransfer.Visible = true;
            this.colExportTransfer.Width = 65;
            // 
            // colExportTransferAmount
            // 
            this.colExportTransferAmount.Caption = "Giá vốn";
            this.colExportTransferAmount.DisplayFormat.FormatString = "#,###";
            this.colExportTransferAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportTransferAmount.FieldName = "ExportTransferAmount";
            this.colExportTransferAmount.Name = "colExportTransferAmount";
            this.colExportTransferAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportTransferAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportTransferAmount.Visible = true;
            this.colExportTransferAmount.Width = 65;
            // 
            // bandExportScnap
            // 
            this.bandExportScnap.Caption = "Xuất lắp ráp";
            this.bandExportScnap.Columns.Add(this.colExportScnap);
            this.bandExportScnap.Columns.Add(this.colExportScnapAmount);
            this.bandExportScnap.MinWidth = 20;
            this.bandExportScnap.Name = "bandExportScnap";
            this.bandExportScnap.Width = 127;
            // 
            // colExportScnap
            // 
            this.colExportScnap.Caption = "SL";
            this.colExportScnap.DisplayFormat.FormatString = "#,###";
            this.colExportScnap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportScnap.FieldName = "ExportScnap";
            this.colExportScnap.Name = "colExportScnap";
            this.colExportScnap.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportScnap.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportScnap.Visible = true;
            this.colExportScnap.Width = 63;
            // 
            // colExportScnapAmount
            // 
            this.colExportScnapAmount.Caption = "Giá vốn";
            this.colExportScnapAmount.DisplayFormat.FormatString = "#,###";
            this.colExportScnapAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportScnapAmount.FieldName = "ExportScnapAmount";
            this.colExportScnapAmount.Name = "colExportScnapAmount";
            this.colExportScnapAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportScnapAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportScnapAmount.Visible = true;
            this.colExportScnapAmount.Width = 64;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Cuối kỳ";
            this.gridBand5.Columns.Add(this.colEnd);
            this.gridBand5.Columns.Add(this.colEndAmount);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 142;
            // 
            // colEnd
            // 
            this.colEnd.Caption = "SL";
            this.colEnd.DisplayFormat.FormatString = "#,###.##";
            this.colEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEnd.FieldName = "End";
            this.colEnd.GroupFormat.FormatString = "{0:N0}";
            this.colEnd.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEnd.Name = "colEnd";
            this.colEnd.SummaryItem.DisplayFormat = "{0:N2}";
            this.colEnd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEnd.Visible = true;
            this.colEnd.Width = 47;
            // 
            // colEndAmount
            // 
            this.colEndAmount.Caption = "Giá vốn";
            this.colEndAmount.DisplayFormat.FormatString = "#,###";
            this.colEndAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndAmount.FieldName = "EndAmount";
            this.colEndAmount.GroupFormat.FormatString = "{0:N0}";
            this.colEndAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndAmount.Name = "colEndAmount";
            this.colEndAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colEndAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEndAmount.Visible = true;
            this.colEndAmount.Width = 95;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "TT";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMove = false;
            this.bandedGridColumn1.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn1.OptionsColumn.AllowSize = false;
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 40;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "TT";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMove = false;
            this.bandedGridColumn2.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn2.OptionsColumn.AllowSize = false;
            this.bandedGridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.button_CapNhat, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // button_CapNhat
            // 
            this.button_CapNhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_CapNhat.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.button_CapNhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_CapNhat.Location = new System.Drawing.Point(835, 483);
            this.button_CapNhat.Name = "button_CapNhat";
            this.button_CapNhat.Size = new System.Drawing.Size(162, 34);
            this.button_CapNhat.TabIndex = 5;
            this.button_CapNhat.Text = "Cập nhật giá vốn";
            this.button_CapNhat.UseVisualStyleBackColor = true;
            // 
            // View_INVRPT06_TonTheoTriGia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INVRPT06_TonTheoTriGia";
            this.Size = new System.Drawing.Size(1000, 520);
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private TableLayoutPanel tableLayoutPanel2;
        private WeekControl weekControl1;
        /// <summary>
        /// Hosts bandedGridView1 and is the source for the Excel export.
        /// </summary>
        private DRADELIXGridControl dradelixGridControl1;

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblProductTypeId;
        private Label lblProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        /// <summary>
        /// Single-select store lookup keyed by Id; its data source switches between the full and
        /// the branch-filtered list.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboInputStoreId;
        private Label lblInputStoreId;
        private Label lblBranchId;
        /// <summary>
        /// Checked branch filter whose checked items drive both the store list and the reload
        /// request.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        /// <summary>
        /// Grid view whose rows are InventoryAmountItem objects; RowStyle and DoubleClick read rows
        /// from it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductTypeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsFail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBeginAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportReturn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportReturnAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportTransferAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportScnapAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportReturn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportReturnAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportTransferAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportScnapAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSubCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand band;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BnNhapTra;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand banImportTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandImportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand banExportTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandExportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        /// <summary>
        /// Unbound TT columns with no field name, so they show no row data.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        /// <summary>
        /// Opens the period-end cost update window.
        /// </summary>
        private Button button_CapNhat;
    }
}
