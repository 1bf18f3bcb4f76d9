/*
 * Shows a report of stock movements for a chosen week. The user picks the week and checks any mix
 * of stores, product types, product groups and products. The presenter fetches RemainInfo rows and
 * hands them back through ShowData for the banded grid. The presenter arrives through the
 * Presenter setter, which links it back to this view. OnLoad fills the filter lists from
 * SharedData and then runs CommandReload, whose Click handler makes the first request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BCGuiBan : IXSATORUserControl, IView_BCGuiBan
    {
        private View_BCGuiBanPresenter _presenter = null;
        /// <summary>
        /// The full product cache, filled in OnLoad; while it is null, type or group changes do not
        /// touch the product combo.
        /// </summary>
        private List<Caches_ProductFull> ProductList;

        #region Init
        public View_BCGuiBan()
        {
            InitializeComponent();
            cboProductTypeId.EditValueChanged += product_EditValueChanged;
            cboProductGroupId.EditValueChanged += product_EditValueChanged;
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            bandedGridView1.DoubleClick += bandedGridView1_DoubleClick;
        }

        private void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The cast yields null when no row is focused or the focused row is not a RemainInfo,
            // so a bill opens only for a data row and only for admins.
            var result = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as RemainInfo;
            if (IsAdmin && result != null)
            {
                Utility.AccountUtility.ShowBill(result.GeneralId, true);
            }
        }
        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("bapcaokichhoat.xls");
        }
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both dates must be set and the From date must not fall after the To date, compared
            // by date only. Otherwise no request is made and the grid keeps its previous rows.
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue && weekControl1.FromDate.Value.Date <= weekControl1.ToDate.Value.Date)
                _presenter.GetData(weekControl1.FromDate.Value, weekControl1.ToDate.Value, StoreSelects, ProductTypeSelects, ProductGroupSelects, ProductSelects);
        }
        private List<short> ProductTypeSelects
        {
            get
            {
                // Each checked value is unboxed straight to short, so the type list's Id values
                // must be boxed shorts or the cast throws.
                return (from object c in cboProductTypeId.Properties.Items.GetCheckedValues()
                        select (short)c).ToList();
            }
        }
        private List<int> ProductGroupSelects
        {
            get
            {
                // Unboxed to int, so group Ids must be boxed ints.
                return (from object c in cboProductGroupId.Properties.Items.GetCheckedValues()
                        select (int)c).ToList();
            }
        }
        private List<int> ProductSelects
        {
            get
            {
                return (from object c in cboProduct.Properties.Items.GetCheckedValues()
                        select (int)c).ToList();
            }
        }
        private List<short> StoreSelects
        {
            get
            {
                return (from object c in cboInputStoreId.Properties.Items.GetCheckedValues()
                        select (short)c).ToList();
            }
        }
        /// <summary>
        /// Rebuilds the product choices from the full cache each time. An empty type or group
        /// selection applies no filter for that field. For example, types {2} with no groups
        /// checked leaves only products whose ProductTypeId is 2.
        /// </summary>
        private void product_EditValueChanged(object sender, EventArgs e)
        {
            if (ProductList != null)
            {
                var productSearchList = new List<Caches_ProductFull>(ProductList);
                var typeIds = ProductTypeSelects;
                var groupIds = ProductGroupSelects;
                if (typeIds.Count > 0)
                    productSearchList = productSearchList.Where(c => typeIds.Contains(c.ProductTypeId)).ToList();
                if (groupIds.Count > 0)
                    productSearchList = productSearchList.Where(c => groupIds.Contains(c.ProductGroupId)).ToList();
                cboProduct.Properties.DataSource = productSearchList;
                cboProduct.Properties.DisplayMember = "Name";
                cboProduct.Properties.ValueMember = "Id";
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // _presenter must already be set by injection, since it is used before anything else
            // here.
            _presenter.OnViewReady();
            base.OnLoad(e);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
            var typeList = SharedData.ProductTypeList(null);
            var groupList = SharedData.ProductGroupList(null);
            ProductList = SharedData.ProductList(null);
            var storeList = SharedData.StoreList(null, IsAdmin);
            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboInputStoreId.Properties.DisplayMember = "Name";
            cboInputStoreId.Properties.ValueMember = "Id";
            // The product combo starts unfiltered, showing the whole cache.
            cboProduct.Properties.DataSource = ProductList;
            cboProductGroupId.Properties.DataSource = groupList;
            cboProductTypeId.Properties.DataSource = typeList;
            cboInputStoreId.Properties.DataSource = storeList;
            CommandReload.Run(null, null);
        }
        public void ShowData(List<RemainInfo> result)
        {
            dradelixGridControl1.DataSource = result;
            // Column widths are refit after each new binding.
            bandedGridView1.BestFitColumns();
        }
        #endregion


        [CreateNew]
        public View_BCGuiBanPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Setting View lets the presenter call ShowData on this control.
                _presenter.View = this;
            }
        }
    }
}
