/*
 * Shows a stock card for one product. The user picks a week range, branches, stores and a product
 * group, then a product. Reload checks these inputs and saves the product and dates in fields. It
 * then asks the presenter for data, and the presenter hands the rows back through Show_Data.
 * Show_Data adds an opening row, computes a running balance quantity and value for each row, flags
 * suspect rows, and binds the result to the grid. Print and the Excel export work from the saved
 * fields and the last bound list. The presenter must be assigned before the control loads, because
 * OnLoad calls it without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq;
using Microsoft.Practices.ObjectBuilder;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.ReportClass;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Filtering;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_INVRPT07_TheKho : IXSATORUserControl, IView_INVRPT07_TheKho
    {
        #region Declaration
        /// <summary>
        /// These three fields are set only by CommandReload_Click after its checks pass. Print
        /// reads them, and OnLoad reads them to reload when a caller set productId above zero
        /// before the control loaded.
        /// </summary>
        public DateTime fromDate;
        public DateTime toDate;
        public int productId;
        /// <summary>
        /// Decides which bill viewer a double click opens, is passed through to the presenter's
        /// GetData, and turns off the second error rule in Show_Data.
        /// </summary>
        public bool IsStore;
        /// <summary>
        /// Filled by InitData and filtered in memory by the branch handler. The product list is
        /// filtered the same way by the product group handler.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        /// <summary>
        /// Holds the list last bound by Show_Data, including the opening row; Print does nothing
        /// while it is empty.
        /// </summary>
        List<TheKhoInfo> sources = new List<TheKhoInfo>();
        View_INVRPT07_TheKhoPresenter _presenter = null;
        #endregion

        #region Constructer

        public View_INVRPT07_TheKho()
        {
            // CommandReload, CommandExcel and CommandPrint come from the base class; only their
            // Click events are wired here.
            InitializeComponent();
            //-----------------------------------------------
            // Custom event on grid ( double click ... )
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);

            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            this.CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            // Changing branches narrows the store list, and changing product groups narrows the
            // product list, so both depend on InitData having filled stores and products.
            this.cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            this.cboProductGroupId.EditValueChanged += new EventHandler(cboProductGroupId_EditValueChanged);
            this.bandedGridView1.DoubleClick += new EventHandler(tqcGridView1_DoubleClick);
            this.bandedGridView1.RowStyle += new RowStyleEventHandler(tqcGridView1_RowStyle);
            this.chkIsChange.CheckedChanged += new EventHandler(chkIsChange_CheckedChanged);
        }


        #endregion

        #region Presenter
        [CreateNew]
        public View_INVRPT07_TheKhoPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Gives the presenter a back reference, which it needs in order to call Show_Data
                // on this view.
                this._presenter.View = this;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Clearing ActiveFilter removes every column filter, including any the user typed in the
        /// auto filter row. It does not touch the IsChange filter alone.
        /// </summary>
        private void chkIsChange_CheckedChanged(object sender, EventArgs e)
        {
            //clear all columnFilter
            this.bandedGridView1.ActiveFilter.Clear();
            if (this.chkIsChange.Checked)
            {
                //add mor filter criteria
                BinaryOperator oper = new BinaryOperator(colIsChange.FieldName, true, BinaryOperatorType.Equal);
                // The operator's string form becomes the filter text for colIsChange, which keeps
                // only rows whose IsChange is true. This works because colIsChange stays in the
                // view even though it is hidden.
                DevExpress.XtraGrid.Columns.ColumnFilterInfo cfi = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(oper.ToString());
                this.bandedGridView1.ActiveFilter.Add(this.colIsChange, cfi);
            }
        }

        private void tqcGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // GetRow returns null for handles that are not data rows, so those keep their normal
            // look. Any data row whose running quantity is below zero, the opening row included,
            // is drawn in red.
            TheKhoInfo info = bandedGridView1.GetRow(e.RowHandle) as TheKhoInfo;
            if (info != null)
            {
                if (info.TonQuantity < 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        void cboProductGroupId_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cboProductGroupId.EditValue != null)
            {
                List<ProductSearchInfo> list = new List<ProductSearchInfo>();
                // Cast<int> requires the checked values to be boxed int ids. For example, checking
                // group 3 keeps only products whose ProductGroupId is 3, and checking none
                // restores the full products list.
                var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Cast<int>().Select(c => c).ToList();
                if (productGroupIds.Count > 0)
                    list = products.Where(c => productGroupIds.Contains(c.ProductGroupId)).ToList();
                else
                    list = products;
                cboProductId.Properties.DataSource = list;
            }
        }

        /// <summary>
        /// Lọc ra các store theo branch ( có multi chọn branch )
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cboBranchId.EditValue != null)
            {
                List<ERP_Store> list;
                //Nếu không chọn branch nào thì lấy tất cả cửa hàng con
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Write).Select(c => c.Id).ToList();
                list = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();

                // Rebinds the store combo each time, so it always lists only stores whose BranchId
                // is among the chosen branches.
                this.cboStoreId.Properties.DisplayMember = "Name";
                this.cboStoreId.Properties.ValueMember = "Id";
                this.cboStoreId.Properties.DataSource = list;
            }
        }

        void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            TheKhoInfo result = bandedGridView1.GetRow(this.bandedGridView1.FocusedRowHandle) as TheKhoInfo;
            if (result == null) return;
            // Rows whose CenterId differs from the current center are ignored. For the rest,
            // IsStore picks ShowConfirmBill over ShowBill for the row's GeneralId.
            if (result.CenterId != SystemConfig.CenterId) return;
            if (!IsStore)
                AccountUtility.ShowBill(result.GeneralId, true);
            else
                AccountUtility.ShowConfirmBill(result.GeneralId, true);
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            Print();
        }

        private void Print()
        {
            // Prints the full sources list, not the grid's filtered rows, so the FIFO error filter
            // has no effect on the printout.
            if (sources.Count <= 0) return;
            Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Parameter names and values are matched by position, so the eight names and the eight
            // values must be added in the same order.
            List<string> parameterName = new List<string>();
            parameterName.Add("CenterName");
            parameterName.Add("CenterAddress");
            parameterName.Add("CenterTaxCode");
            parameterName.Add("FromToDate");
            parameterName.Add("CurrentDate");
            parameterName.Add("ProductName");
            parameterName.Add("CreatedBy");
            parameterName.Add("Accounting");

            List<object> value = new List<object>();
            value.Add(SystemConfig.CompanyName);
            value.Add(SystemConfig.CenterAddress);
            value.Add(SystemConfig.TaxCode);
            value.Add(string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
            // The "0#" format pads the day and month to two digits, so 5 March becomes "Ngày 05
            // tháng 03 năm …".
            value.Add(string.Format("Ngày {0} tháng {1} năm {2}", toDate.Day.ToString("0#"), toDate.Month.ToString("0#"), toDate.Year.ToString()));
            // Looks the name up by the productId saved at the last reload, not by the current
            // combo selection.
            value.Add(products.FirstOrDefault(c => c.ProductId == productId).ProductName);
            value.Add(SystemConfig.FullName);
            value.Add(AccSecurity.KeToanTruong);

            List<CR_StoreCard> source = new List<CR_StoreCard>();
            string createDate, billDate;
            // Each row becomes a CR_StoreCard. A missing create date or bill date becomes an empty
            // string, the create date is written as dd/MM/yy and the bill date as dd/MM with no
            // year. Null quantities and amounts become 0.
            foreach (var item in sources)
            {
                createDate = "";
                billDate = "";
                if (item.CreateDate.HasValue)
                    createDate = item.CreateDate.Value.ToString("dd/MM/yy");
                if (item.BillDate.HasValue)
                    billDate = item.BillDate.Value.ToString("dd/MM");
                source.Add(new CR_StoreCard {AutoCode = item.AutoCode, BillDate = billDate, CreateDate = createDate, Description = item.Description,
                                    ExportAmount = item.ExportAmount.GetValueOrDefault(), ExportBillNo = item.ExportBillNo, ExportQuantity = item.ExportQuantity.GetValueOrDefault(),
                                    GeneralId = item.GeneralId, ImportAmount = item.ImportAmount.GetValueOrDefault(), ImportBillNo = item.ImportBillNo, ImportQuantity = item.ImportQuantity.GetValueOrDefault(),
                                    TonQuantity = item.TonQuantity});
            }

            ReportDocument report = viewer.Instance.SetupReport("ReportDocuments\\rpt_TheKho.rpt", source, parameterName, value, null);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // The report is closed and disposed once Show returns.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Only the dates are checked here. The title takes the current product text and week
            // dates, which may differ from the loaded rows if the user changed them after
            // reloading.
            if (!this.weekControl1.FromDate.HasValue || !this.weekControl1.ToDate.HasValue)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
                this.weekControl1.Focus();
                return;
            }
            ERPExcelSource.QuickExport(this.tqcGridControl1, "TheKho.xls", "THẺ KHO",
            cboProductId.Text, "Từ ngày " + weekControl1.FromDate.Value.ToString("dd/MM/yyyy") + " đến ngày " + weekControl1.ToDate.Value.ToString("dd/MM/yyyy"));
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Checks run in order: a product must be chosen, both dates must be set, and the start
            // date must not be after the end date. The first failure shows a message, focuses the
            // offending control and stops.
            if (!this.cboProductId.ProductId.HasValue)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + this.lblProductId.Text);
                this.cboProductId.Focus();
                return;
            }
            if (!this.weekControl1.FromDate.HasValue || !this.weekControl1.ToDate.HasValue)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
                this.weekControl1.Focus();
                return;
            }
            if (this.weekControl1.FromDate.Value > this.weekControl1.ToDate.Value)
            {
                MessageHelper.ShowMessage("Khoảng thời gian không hợp lệ.");
                this.weekControl1.Focus();
                return;
            }
            //Nếu không chọn branch nào thì lấy tất cả cửa hàng con
            var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
            if (branchIds.Count <= 0)
                branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Write).Select(c => c.Id).ToList();
            // When no store is checked, an empty list is sent to the presenter.
            var storeIds = cboStoreId.Properties.Items.GetCheckedValues().Cast<short>().Select(c => c).ToList();
            if (storeIds.Count <= 0)
                storeIds = new List<short>();
            // Saves the inputs before calling the presenter, so later prints and reloads use the
            // same product and range as the data shown.
            this.productId = this.cboProductId.ProductId.Value;
            this.fromDate = this.weekControl1.FromDate.Value;
            this.toDate = this.weekControl1.ToDate.Value;

            // The term id is worked out from fromDate alone, even when the range crosses into a
            // later term.
            _presenter.GetData(branchIds, AccSecurity.GetTermId(null, fromDate), storeIds, productId, fromDate, toDate, IsStore);           
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load and before the combo
            // data is loaded.
            _presenter.OnViewReady();
            base.OnLoad(e);

            // These columns are removed from the view outright, not just hidden, so the value and
            // lot columns do not appear in the grid or in the Excel export. The error-flag column
            // stays in the view but hidden, so the chkIsChange filter can still use colIsChange.
            bandedGridView1.Columns.Remove(colImportCostPrice);
            bandedGridView1.Columns.Remove(colImportAmount);
            bandedGridView1.Columns.Remove(colExportAmount);
            bandedGridView1.Columns.Remove(colRemainAmount);
            bandedGridView1.Columns.Remove(colLotName);
            colIsChange.Visible = false;

            this.colImportCostPrice.Visible = false;

            // InitData must run before DataDefault. Setting the branch value raises
            // cboBranchId_EditValueChanged, which filters the stores list that InitData fills.
            InitData();
            DataDefault();

            //Edit lại và reload data cũ
            if (productId > 0)
            {
                // When productId was already above zero at load, the saved product and dates are
                // put back and the reload command is run so the grid fills again.
                this.cboProductId.ProductId = productId;
                weekControl1.FromDate = fromDate;
                weekControl1.ToDate = toDate;
                CommandReload.Run(null, null);
            }
        }

        void InitData()
        {
            // The IsAdmin flag decides which stores SharedData returns; every store is later
            // narrowed by branch in the branch handler.
            stores = SharedData.StoreList(null, IsAdmin);
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            List<ERP_Product> list = SharedData.ERP_ProductList(null);
            // Only products with IsStock set are offered, each projected with its code, name,
            // unit, type and group for the product editor.
            products = (from c in list
                        where c.IsStock
                        select new ProductSearchInfo
                        {
                            ProductId = c.Id,
                            ProductCode = c.Shared_Product.Code,
                            ProductName = c.Shared_Product.Name,
                            UnitId = c.Shared_Product.UnitId,
                            UnitName = c.Shared_Product.ERP_Unit.Name,
                            ProductTypeId = c.Shared_Product.ProductTypeId,
                            ProductGroupId = c.Shared_Product.ProductGroupId,
                            ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                            ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                            IsStock = c.IsStock,
                        }).ToList();

            // Only branches the current center may write to are offered, the same set used as the
            // default when none is checked.
            List<ERP_SubBranch> branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Write);
            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Properties.DataSource = branchs;
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroups;
            this.cboProductId.Properties.DataSource = products;
        }

        void DataDefault()
        {
            this.cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Selects the week that contains today, which sets the week control's from and to
            // dates.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }
        #endregion

        #region IView_INVRPT07_TheKho Members

        public void Show_Data(List<TheKhoInfo> thekho, int tonkho, decimal AmountBegin)
        {
            var result = thekho;
            int ton =tonkho;
            decimal amount = AmountBegin;
            // Mutates the list passed in by inserting an opening row at index 0, which carries the
            // opening quantity and value. Each later row then builds on the balance carried from
            // the row before it.
            result.Insert(0, new TheKhoInfo { Description = "Đầu kỳ", TonQuantity = ton, RemainAmount = AmountBegin });
            foreach (TheKhoInfo item in result)
            {
                // Order 1 adds the receipt, Order 3 subtracts the issue, and Order 2 applies both.
                // A row with any other Order keeps its own TonQuantity and RemainAmount, and those
                // become the carried balance. For example, an opening balance of 10 and 1,000,
                // then Order 1 importing 5 worth 500, then Order 3 exporting 20 worth 2,000, gives
                // 15 and 1,500, then -5 and -500.
                if (item.Order == 1)
                {
                    item.TonQuantity = ton + item.ImportQuantity.GetValueOrDefault();
                    item.RemainAmount = amount + item.ImportAmount.GetValueOrDefault();
                }
                else if (item.Order == 3)
                {
                    item.TonQuantity = ton - item.ExportQuantity.GetValueOrDefault();
                    item.RemainAmount = amount - item.ExportAmount.GetValueOrDefault();
                }
                else if (item.Order == 2)
                {
                    item.TonQuantity = ton + item.ImportQuantity.GetValueOrDefault() - item.ExportQuantity.GetValueOrDefault();
                    item.RemainAmount = amount + item.ImportAmount.GetValueOrDefault() - item.ExportAmount.GetValueOrDefault();
                }
                ton = item.TonQuantity;
                amount = item.RemainAmount;

                // ImportQuantity is nullable, so a row with no receipt quantity (null) is treated
                // as a receipt of zero here.
                if (item.TonQuantity < 0 && item.ImportQuantity.GetValueOrDefault() <= 0)      //Có tồn âm mà không có nhập báo lỗi
                    item.IsChange = true;
                // This rule flags a non store row that has a positive quantity but a negative
                // value and a receipt of at most zero. A null ImportQuantity makes the lifted
                // comparison false, so such rows are not flagged by this rule.
                if (!IsStore && (item.TonQuantity > 0) && item.ImportQuantity <= 0 && item.RemainAmount < 0) //không phải store
                    item.IsChange = true;                
            }
            // Sources is set before binding so that Print sees exactly the rows shown.
            // BestFitColumns then sizes the columns, measuring at most the 24 rows allowed by
            // BestFitMaxRowCount.
            this.sources = result;
            this.tqcGridControl1.DataSource = sources;
            this.bandedGridView1.BestFitColumns();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The presenter and the designer components are disposed only on an explicit dispose,
            // not from a finalizer.
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
