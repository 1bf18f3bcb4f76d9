/*
 * Shows a FIFO report: the user picks a center, stores, product groups, a product and a week, and
 * the grid lists import batches with the sales and returns drawn from them. OnLoad fills the
 * pickers and sets the current center, which fills the store list, then runs the reload once.
 * Reload reads the checked filters and passes them to the presenter's GetData, and ShowData binds
 * the resulting FIFOInfo rows. Grid handlers then merge import cells, paint flagged rows red,
 * filter to flagged rows on request and open the matching bill on double-click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client.Utility;
using DevExpress.XtraGrid.Columns;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BaoCaoFIFO : IXSATORUserControl, IView_BaoCaoFIFO
    {
        /// <summary>
        /// Set only through the Presenter property and disposed by Dispose in the designer part;
        /// OnLoad and reload call it without a null check, so it must be injected before the
        /// control loads.
        /// </summary>
        private View_BaoCaoFIFOPresenter _presenter = null;
        /// <summary>
        /// Stores of every center, loaded in OnLoad; cboCenter_EditValueChanged filters it, so it
        /// must be filled before the center picker gets a non-null value.
        /// </summary>
        private List<ERP_Store> StoreAll = null;
        /// <summary>
        /// CompositeUI builds a new presenter for this attribute; the setter hands the view back so
        /// the presenter can call ShowData.
        /// </summary>
        [CreateNew]
        public View_BaoCaoFIFOPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_BaoCaoFIFO()
        {
            // Controls are null until InitializeComponent runs, so it must come before any handler
            // is attached.
            InitializeComponent();
            cboCenter.EditValueChanged += new EventHandler(cboCenter_EditValueChanged);
            cboProductGroupId.EditValueChanged += new EventHandler(cboProductGroupId_EditValueChanged);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            bandedGridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(bandedGridView1_CellMerge);
            bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(bandedGridView1_RowStyle);
            bandedGridView1.DoubleClick += new EventHandler(bandedGridView1_DoubleClick);
            chkIsChange.CheckedChanged += new EventHandler(chkIsChange_CheckedChanged);
        }

        /// <summary>
        /// Clears every active column filter, not only the IsChange one, then on check adds
        /// IsChange = true; colIsChange is never made visible but can still be filtered.
        /// </summary>
        void chkIsChange_CheckedChanged(object sender, EventArgs e)
        {
            bandedGridView1.ActiveFilter.Clear();
            if (chkIsChange.Checked)
            {
                var _filter = new DevExpress.Data.Filtering.BinaryOperator(colIsChange.FieldName, true);
                var _filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(_filter.ToString());
                bandedGridView1.ActiveFilter.Add(colIsChange, _filterInfo);
            }
        }

        void bandedGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // GetRow gives a FIFOInfo only for data rows; for anything else the cast yields null
            // and the default style stays.
            var _fifoInfo = bandedGridView1.GetRow(e.RowHandle) as FIFOInfo;
            if (_fifoInfo != null)
            {
                if (_fifoInfo.IsChange)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Hit-tests the mouse position and acts only on data rows of the logged-in center.
        /// AbsoluteIndex follows the Columns.AddRange order, so BatchNo (0) through ImportCostPrice
        /// (6) open the import bill, while TotalExportQuantity (7) and the export band open the
        /// export bill, and only when its id is above zero.
        /// </summary>
        void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            var _grd = sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;
            var _pt = _grd.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            var _info = _grd.CalcHitInfo(_pt);
	        if (_info.InRow || _info.InRowCell)
	        {
                if (_info.Column == null) return;
                var _fifoInfo = bandedGridView1.GetRow(_info.RowHandle) as FIFOInfo;
                if (_fifoInfo == null) return;
                if (_fifoInfo.CenterId != SystemConfig.CenterId) return;
                if (_info.Column.AbsoluteIndex < 7)  AccountUtility.ShowBill(_fifoInfo.GeneralIdImport, true);
                else
                    if (_fifoInfo.GeneralIdExport > 0) AccountUtility.ShowBill(_fifoInfo.GeneralIdExport, true);
	        }
        }

        void bandedGridView1_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // Only import-band columns other than BatchNo take this custom rule; the export
            // columns keep the grid's default merge, enabled by their AllowMerge setting.
            if (e.Column == colImportDate
                || e.Column == colProductCode
                || e.Column == colProductName
                || e.Column == colUnitName
                || e.Column == colUnitName
                || e.Column == colQuantityImport
                || e.Column == colImportCostPrice
                || e.Column == colTotalExportQuantity)
            {
                // Columns[1] is colImportDate by the AddRange order, so two neighbouring rows
                // merge here only when both render the same non-blank import date text; a blank
                // date never merges.
                string s1 = string.Format("{0}", bandedGridView1.GetRowCellValue(e.RowHandle1, bandedGridView1.Columns[1]));
                string s2 = string.Format("{0}", bandedGridView1.GetRowCellValue(e.RowHandle2, bandedGridView1.Columns[1]));
                if (s1 == s2 && !string.IsNullOrWhiteSpace(s1))
                {
                    e.Merge = true;
                }
                else e.Merge = false;
                // Handled stops the grid from applying its own comparison over this decision.
                e.Handled = true;
            }
        }
        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("BaoBaoFIFO.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Assumes the center lookup holds an int; a cleared center skips the reload.
            if (cboCenter.EditValue == null) return;
            // The center id is passed in the parameter named _storeId.
            int _storeId = (int)cboCenter.EditValue;
            // Only checked store items are collected, each cast to short; with none checked an
            // empty list is sent.
            var _inputstoreid = new List<short>();
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cboInputStoreId.Properties.Items)
	        {
                if (item.CheckState == CheckState.Checked)
                {
		            _inputstoreid.Add((short)item.Value);
                }
	        }
            // Null when no product has been picked.
            int? productid = cboProductId.ProductId;
            _presenter.GetData(_storeId, _inputstoreid, weekControl1.FromDate, weekControl1.ToDate, SelectProductGroupId,productid);
        }
        /// <summary>
        /// Checked product group ids cast to int; an empty list when none are checked.
        /// </summary>
        private List<int> SelectProductGroupId
        {
            get
            {
                var _list = new List<int>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cboProductGroupId.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        _list.Add((int)item.Value);
                    }
                }
                return _list;
            }
        }
        /// <summary>
        /// Rebuilds the product picker from the full product list and keeps only products in the
        /// checked groups, or all products when none are checked. A blank entry with id 0 goes
        /// first so the pick can be emptied.
        /// </summary>
        void cboProductGroupId_EditValueChanged(object sender, EventArgs e)
        {
            var _product = SharedData.ERP_ProductList(null);
            var _productList = _product.Select(c => new ProductSearchInfo { ProductId = c.Id, ProductCode = c.Shared_Product.Code, ProductName = c.Shared_Product.Name, UnitId = c.Shared_Product.UnitId, UnitName = c.Shared_Product.ERP_Unit.Name, ProductGroupId = c.Shared_Product.ProductGroupId, ProductTypeId = c.Shared_Product.ProductTypeId, ProductTypeName = c.Shared_Product.Shared_ProductType.Name, ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name, IsStock = c.IsStock }).ToList();

            var list = SelectProductGroupId;
            if (list != null && list.Count > 0)
                _productList = _productList.Where(c => list.Contains(c.ProductGroupId) == true).ToList();

            _productList.Insert(0, new ProductSearchInfo { ProductCode = "", ProductId = 0, ProductName = "", ProductTypeName = "", UnitName = "" });
            cboProductId.Properties.DataSource = _productList;
        }

        private void cboCenter_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared center leaves the store list as it was.
            if (cboCenter.EditValue != null)
            {
                int centerid = (int)cboCenter.EditValue;
                cboInputStoreId.Properties.DataSource = StoreAll.Where(c => c.ERP_SubBranch.CenterId == centerid).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
            }

        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base load and before any data call.
            _presenter.OnViewReady();
            base.OnLoad(e);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
            // Loaded before the center value is set below, because setting EditValue fires
            // cboCenter_EditValueChanged, which reads StoreAll.
            StoreAll = SharedData.StoreListAll(null, this.IsAdmin);
            cboCenter.Properties.DisplayMember = "Name";
            cboCenter.Properties.ValueMember = "Id";
            cboCenter.Properties.DataSource = CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.Refresh();
            cboCenter.EditValue = SystemConfig.CenterId;
            var listProGroup = SharedData.ProductGroupList(null);
            // Only groups of level 2 or less are offered.
            cboProductGroupId.Properties.DataSource = listProGroup.Where(c => c.Level <= 2).ToList();
            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            var _instore = SharedData.ERP_ProductList(null);
            var _instoreResult = _instore.Select(c => new ProductSearchInfo { ProductId = c.Id, ProductCode = c.Shared_Product.Code, ProductName = c.Shared_Product.Name, UnitId = c.Shared_Product.UnitId, UnitName = c.Shared_Product.ERP_Unit.Name, ProductGroupId = c.Shared_Product.ProductGroupId, ProductTypeId = c.Shared_Product.ProductTypeId, ProductTypeName = c.Shared_Product.Shared_ProductType.Name, ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name, IsStock = c.IsStock }).ToList();
            // Unlike the group handler, this first list has no blank entry at the top.
            cboProductId.Properties.DataSource = _instoreResult;
            // Runs the first reload with the current center and week.
            CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            
        }
        public void ShowData(List<FIFOInfo> result)
        {
            // Merging is switched on only once data arrives; BestFitColumns then sizes columns to
            // the bound rows.
            bandedGridView1.OptionsView.AllowCellMerge = true;
            dradelixGridControl1.DataSource = result;
            bandedGridView1.BestFitColumns();
        }
    }
}
