/*
 * Shows per-employee bonus rows for a chosen week, filtered by branch, product type, product group
 * and optionally one product. On load, the view notifies the presenter and fills the four filter
 * editors from shared lookup lists. It then preselects the current sub-branch and this week, and
 * fires the reload command so data appears at once. Reload gathers the checked ids from each
 * checked combo box and passes them, with the week range, to the presenter's GetData. ShowData
 * binds whatever rows it is given. The presenter arrives through the write-only Presenter
 * property, which also links it back to this view.
 */
namespace ObdaVel.Accounting.Client
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Controls;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Infrastructure.Shared;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Accounting.Shared.ClientClass;

 
    [SmartPart]
    public partial class View_TinhThuong :
        IXSATORUserControl, IView_TinhThuong
    {

        /// <summary>
        /// Assigned only by the Presenter setter, yet OnLoad and the reload handler dereference it,
        /// so injection must happen before the control loads.
        /// </summary>
        private View_TinhThuongPresenter _presenter = null;
        public View_TinhThuong()
        {
            this.InitializeComponent();

            //
            // Actions
            //
           this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
           this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
        }

        /// <summary>
        /// Results to Excel
        /// </summary>
        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // The file name is relative, so it resolves against the process's current directory.
            this.dradelixGridControl1.ExportToExcel("tienthuong.xls");
        }

        /// <summary>
        /// Reload the whole thing
        /// </summary>
        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Each checked item's Value is unboxed as Int16, which requires the bound Id to be a
            // boxed short, or InvalidCastException is thrown. An unchecked editor yields an empty
            // list.
            var cbranchid = new List<Int16>();
            foreach (CheckedListBoxItem item in cboBranchId.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    cbranchid.Add((Int16)item.Value);
                }
            }
            var producttypeid = new List<Int16>();
            foreach (CheckedListBoxItem item in cboProductTypeId.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    producttypeid.Add((Int16)item.Value);
                }
            }
            var productgroupid = new List<Int32>();
            foreach (CheckedListBoxItem item in cboProductGroupId.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    productgroupid.Add((Int16)item.Value);
                }
            }
            // Reload does nothing unless both dates are set. The product lookup starts with
            // EditValue "", which 'as int?' turns into null, so no single-product filter is sent
            // until a product is picked.
            if(weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            _presenter.GetData(weekControl1.FromDate.Value, weekControl1.ToDate.Value, cbranchid, producttypeid, productgroupid,cboProductId.EditValue as int?);
        }
        
        /// <summary>
        /// Handle the Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises Load to other subscribers.
            _presenter.OnViewReady();
            base.OnLoad(e);
            #region Lookups
            var cboProductGroup = SharedData.ProductGroupList(null);
            var cboProductType = SharedData.ProductTypeList(null);
            var cboProduct = SharedData.ERP_ProductList(null);

            var cboContactGroup = SharedData.ContactGroupList(null);
            var cboContactType = SharedData.ContactTypeList(false);
            var cboContact = SharedData.ContactList(null, IsAdmin);

            // Flattens each product and its navigation properties into plain ProductSearchInfo
            // fields matching the lookup grid's column FieldNames. ToList evaluates the projection
            // once, here.
            var searches = cboProduct.Select(c => new ProductSearchInfo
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
                IsStock = c.IsStock
            }).ToList();

            #region SubBranch
            // Only branches the user may view in the configured center are offered.
            var cboBranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);
            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Properties.DataSource = cboBranch;
            #endregion
            #region ProductGroup
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = cboProductGroup;
            #endregion
            #region ProductType
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = cboProductType;
            #endregion
            #region Product
            this.cboProductId.Properties.DisplayMember = "ProductName";
            // EditValue then returns ProductId, which the reload handler reads as int?.
            this.cboProductId.Properties.ValueMember = "ProductId";
            this.cboProductId.Properties.DataSource = searches;
            #endregion
            #endregion
            // Preselects the user's own sub-branch so the first reload is scoped to it.
            this.cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Sets the current week, which drives FromDate and ToDate for the initial reload.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);

            // Must come after all editors are bound above, since the reload reads their checked
            // items.
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Handle the Edit Mode change.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        /// <summary>
        /// Rebinding replaces whatever rows the grid showed before.
        /// </summary>
        public void ShowData(List<ChiTietThuong> result)
        {
            this.dradelixGridControl1.DataSource = result;
        }

        /// <summary>
        /// Controller class will be automatically injected.
        /// </summary>
        [CreateNew]
        public View_TinhThuongPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-link lets the presenter call ShowData on this view through
                // IView_TinhThuong.
                _presenter.View = (IView_TinhThuong)this;
            }
        }
    }
}
