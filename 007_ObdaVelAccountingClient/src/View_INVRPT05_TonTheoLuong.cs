/*
 * Shows an inventory report by quantity for a chosen week, giving each product's opening stock,
 * imports, exports, closing stock and an analysis of average sales and days of stock left,
 * filtered by branch, store, product group and product type. On load the presenter is asked for
 * the lookup lists, which ShowDataConfig binds to the checked combos, and a reload runs once that
 * request finishes. Reload reads the checked ids, falls back to every viewable branch and its
 * stores when none are checked, stores the date range in fields and calls the presenter's GetData.
 * Show_Search receives the rows and binds them. Print and Excel then work from those rows and
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using System.Transactions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraEditors.Repository;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using System.Linq;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.ReportClass;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_INVRPT05_TonTheoLuong : IXSATORUserControl, IView_INVRPT05_TonTheoLuong
    {
        /// <summary>
        /// Store lookup set by ShowDataConfig; null until then. It is the fallback store set for
        /// reloads and the source the branch filter narrows.
        /// </summary>
        List<ERP_Store> localStoreList;
        /// <summary>
        /// Rows from the last Show_Search. It starts empty, so Print does nothing before the first
        /// load.
        /// </summary>
        List<InventoryCopyEx> sources = new List<InventoryCopyEx>();
        View_INVRPT05_TonTheoLuongPresenter _presenter;
        /// <summary>
        /// Captured at each valid reload so the print and export headers describe the loaded rows,
        /// not the week currently shown in the picker.
        /// </summary>
        DateTime fromDate, toDate;

        /// <summary>
        /// Handlers are attached after InitializeComponent because they reference the
        /// designer-created controls.
        /// </summary>
        public View_INVRPT05_TonTheoLuong()
        {
            InitializeComponent();
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            bandedGridView1.DoubleClick += new EventHandler(bandedGridView1_DoubleClick);
            bandedGridView1.RowStyle += new RowStyleEventHandler(bandedGridView1_RowStyle);
        }

        /// <summary>
        /// Colors a row red when its closing stock is negative. The as-cast gives null for anything
        /// that is not an InventoryCopyEx row, and those rows keep the default style.
        /// </summary>
        void bandedGridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = bandedGridView1.GetRow(e.RowHandle) as InventoryCopyEx;
            if (row != null)
            {
                if (row.End < 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }

            }
        }

        /// <summary>
        /// Opens the stock card for the focused product in a maximized modal window. It only does
        /// so for a positive ProductId when both week dates are set. The card uses the picker's
        /// current dates, which can differ from the period loaded in the grid.
        /// </summary>
        void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            var row = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as InventoryCopyEx;
            if (row != null && row.ProductId > 0 && weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                var viewer = new Viewer<View_INVRPT07_TheKho>("View_INVRPT07_TheKho", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                viewer.Instance.IsStore = true;
                viewer.Instance.productId = row.ProductId;
                viewer.Instance.fromDate = weekControl1.FromDate.Value;
                viewer.Instance.toDate = weekControl1.ToDate.Value;
                viewer.Show("Thẻ kho (Số lượng)");
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {

            // Like Print, the Excel export uses the dates captured at the last reload, so the
            // header matches the exported rows even if the week has been changed since.
            ERPExcelSource.QuickExport(tqcGridControl1, "nxttheosoluong.xls", "TỒN KHO THEO LƯỢNG", cboInputStoreId.Text, string.Format("Từ ngày {0} đến ngày {1}", fromDate.ToString("dd/MM/yyyy"), toDate.ToString("dd/MM/yyyy")));
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The parameter names and values are matched by position, so the two lists must stay in
        /// the same order. In the CurrentDate text, day and month are zero-padded, so day 5 becomes
        /// "05".
        /// </summary>
        void Print()
        {
            if (sources.Count > 0)
            {
                var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
                List<string> parName = new List<string>();
                parName.Add("CenterName");
                parName.Add("CenterAddress");
                parName.Add("CenterTaxCode");
                parName.Add("FromToDate");
                parName.Add("CurrentDate");
                parName.Add("Director");
                parName.Add("CreatedBy");
                parName.Add("Accounting");

                List<object> parValue = new List<object>();
                parValue.Add(SystemConfig.CompanyName);
                parValue.Add(SystemConfig.CenterAddress);
                parValue.Add(SystemConfig.TaxCode);
                parValue.Add("Từ ngày " + fromDate.ToString("dd/MM/yyyy") + " đến ngày " + toDate.ToString("dd/MM/yyyy"));
                parValue.Add("Ngày " + toDate.Day.ToString("0#") + " tháng " + toDate.Month.ToString("0#") + " năm " + toDate.Year.ToString());
                parValue.Add(AccSecurity.GiamDoc);
                parValue.Add(SystemConfig.FullName);
                parValue.Add(AccSecurity.KeToanTruong);

                // Each grid row is copied into the report type. The assembly (Scnap) quantities
                // are folded into Other, so ExportOther 3 with ExportScnap 2 prints as 5, and a
                // null DayLimit prints as 0. The store, type name and begin-to-end grouping by
                // store are not passed.
                var tmpList = new List<CR_InventoryQuantity>();
                foreach (var tmp in sources)
                {
                    tmpList.Add(new CR_InventoryQuantity()
                    {
                        Begin = tmp.Begin,
                        Buy = tmp.Buy,
                        Code = tmp.Code,
                        DayLimit = tmp.DayLimit.GetValueOrDefault(),
                        ExportMedium = tmp.ExportMedium,
                        ExportOther = tmp.ExportOther + tmp.ExportScnap,
                        ExportReturn = tmp.ExportReturn,
                        ImportOther = tmp.ImportOther + tmp.ImportScnap,
                        ImportReturn = tmp.ImportReturn,
                        Name = tmp.Name,
                        ProductGroupCode = tmp.ProductGroupCode,
                        ProductGroupName = tmp.ProductGroupName,
                        ProductId = tmp.ProductId,
                        Sale = tmp.Sale,
                        UnitName = tmp.UnitName
                    });
                }
                ReportDocument report = viewer.Instance.SetupReport(@"ReportDocuments\rpt_NhapXuatTonTheoSoLuong.rpt"
                    , tmpList
                    , parName
                    , parValue
                    , null
                    );

                viewer.IsMaximum = true;
                viewer.Show("In báo cáo");
                // The report document is closed and disposed after Show returns, but only when
                // SetupReport produced one.
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
            }

        }

        /// <summary>
        /// A missing week date falls back to SystemConfig.WorkingDate, and both dates are cut to
        /// midnight. When fromDate is after toDate nothing is requested and the grid keeps its old
        /// rows.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            fromDate = weekControl1.FromDate.GetValueOrDefault(SystemConfig.WorkingDate).Date;
            toDate = weekControl1.ToDate.GetValueOrDefault(SystemConfig.WorkingDate).Date;

            if (fromDate <= toDate)
            {
                #region Get Parameter
                // No checked branch means every branch the user can view. The cast to short
                // requires the combo values to be boxed shorts, and any other type throws
                // InvalidCastException.
                var BranchIdList = cboBranchId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == CheckState.Checked).Select(c => (short)c.Value).ToList();
                if (BranchIdList.Count <= 0) BranchIdList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.CanView).Select(c => c.Id).ToList();

                var inputStoreIdList = cboInputStoreId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == CheckState.Checked).Select(c => (short)c.Value).ToList();
                // No checked store means every loaded store belonging to the chosen branches.
                if (inputStoreIdList.Count <= 0) inputStoreIdList = localStoreList.Where(c => BranchIdList.Contains(c.BranchId)).Select(c => c.Id).ToList();

                //kho source
                var _inputStoreIdList = inputStoreIdList;

                // Group ids are read as int and type ids as short. Unlike branches and stores, an
                // empty selection here is passed on as an empty list, with no fallback.
                var productGroupIdList = cboProductGroupId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == CheckState.Checked).Select(c => (int)c.Value).ToList();
                var productTypeIdList = cboProductTypeId.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(c => c.CheckState == CheckState.Checked).Select(c => (short)c.Value).ToList();
                // The store column is shown only when the same flag that is passed to GetData asks
                // for per-store rows.
                colStoreName .Visible = chk_HienKho.Checked;

                #endregion
                _presenter.GetData(SystemConfig.CenterId, fromDate, toDate, BranchIdList, _inputStoreIdList, productGroupIdList, productTypeIdList, IsAdmin,chk_HienKho.Checked);
            }
        }

        /// <summary>
        /// Narrows the store list to the stores of the checked branches, or to all viewable
        /// branches when none is checked. Before the stores are loaded, or when EditValue is null,
        /// the full store list is bound instead.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (localStoreList != null && cboBranchId.EditValue != null)
            {
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.CanView).Select(c => c.Id).ToList(); ;
                List<ERP_Store> store = localStoreList.Where(c => branchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = store;
            }
            else
            {
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = localStoreList;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base load. The first reload waits for
            // GetDataConfig to finish, so that the combos and localStoreList are filled before any
            // fallback lists are built.
            _presenter.OnViewReady();
            base.OnLoad(e);

            weekControl1.SelectedWeek = ObdaVel.Infrastructure.Module.Controls.WeekControl.GetWeekByDate(DateTime.Now);

            this._presenter.GetDataConfig(IsAdmin).RunWithFinaly(() =>
            {
                CommandReload.Run(null, null);
            });
        }


        /// <summary>
        /// Binds the lookup lists to the filter combos. Only the store list is kept in a field, for
        /// the later reloads and branch filtering.
        /// </summary>
        public void ShowDataConfig(List<ObdaVel.Infrastructure.Shared.ERP_SubBranch> BranchByList
            , List<ERP_Store> StoreList
            , List<Shared_ProductGroup> ProductGroupList
            , List<Shared_ProductType> ProductTypeList
            , List<Caches_ProductFull> ProductList)
        {
            localStoreList = StoreList;
            cboInputStoreId.Properties.DisplayMember = "Name";
            cboInputStoreId.Properties.ValueMember = "Id";
            cboInputStoreId.Properties.DataSource = localStoreList;



            cboBranchId.Properties.DataSource = BranchByList;
            cboProductGroupId.Properties.DataSource = ProductGroupList;
            cboProductTypeId.Properties.DataSource = ProductTypeList;
        }

        /// <summary>
        /// countDay appears in the analysis band caption. Negative closing stock triggers one
        /// warning listing each affected code on its own line, for example two rows give "Có 2 hàng
        /// bị âm kho." followed by their two codes.
        /// </summary>
        public void Show_Search(List<InventoryCopyEx> result, int countDay)
        {

            sources = result;
            gridBandPhanTich.Caption = string.Format("Phân tích ({0} ngày)", countDay);

            tqcGridControl1.DataSource = sources;
            bandedGridView1.BestFitColumns();

            var tmpErr = result.Where(c => c.End < 0).ToList();
            if (tmpErr.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("Có {0} hàng bị âm kho.", tmpErr.Count));
                foreach (var tmp in tmpErr)
                    sb.AppendLine(tmp.Code);

                MessageHelper.ShowWarning(sb.ToString());
            }

        }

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

        #region View_InstanceMethods

        /// <summary>
        /// CreateNew lets ObjectBuilder inject a fresh presenter, and the setter links it back to
        /// this view. It must run before OnLoad, which calls _presenter.
        /// </summary>
        [CreateNew]
        public View_INVRPT05_TonTheoLuongPresenter Presenter { set { _presenter = value; _presenter.View = this; } }
        #endregion
    }
}
