/*
 * A WinForms view that lists reward detail rows for one week, filtered by branch, product type,
 * product group and a single product. OnLoad fills the filter editors from SharedData, selects the
 * current sub-branch and the current week, and then runs the reload command. Reload reads the
 * checked filter values and sends them, with the week's date range, to the presenter's GetData.
 * The presenter gets this view through the Presenter setter, and ShowData binds the resulting rows
 * to the grid. Double-clicking a row opens its bill, and the Excel command exports the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    using Microsoft.Practices.ObjectBuilder;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using ObdaVel.Infrastructure.Library;
    [SmartPart]
    public partial class View_ChiTietTinhThuong : IXSATORUserControl, IView_ChiTietTinhThuong
    {
        /// <summary>
        /// Stays null until the Presenter setter runs, but OnLoad and reload both dereference it,
        /// so the setter must run before the control loads. Dispose in the designer part disposes
        /// it.
        /// </summary>
        View_ChiTietTinhThuongPresenter _presenter = null;

        /// <summary>
        /// The object builder creates a new presenter and assigns it here. The setter also gives
        /// the presenter this view so it can call ShowData.
        /// </summary>
        [CreateNew]
        public View_ChiTietTinhThuongPresenter Presenter
        {
            set
            {
                _presenter = value; _presenter.View = (IView_ChiTietTinhThuong)this;
            }
        }

        /// <summary>
        /// The designer layout must exist before the handlers are attached, because they reference
        /// its grid. CommandReload and CommandExcel come from the base control.
        /// </summary>
        public View_ChiTietTinhThuong()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            dradelixGridView1.DoubleClick += dradelixGridView1_DoubleClick;
        }

        /// <summary>
        /// GetRow returns nothing usable when no data row is focused, so the `as` cast yields null
        /// and no bill is opened.
        /// </summary>
        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ChiTietThuong;
            if (item != null) AccountUtility.ShowBill(item.GeneralId, true);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("chitietthuong.xls");
        }

        /// <summary>
        /// Each loop collects the values of the checked items only, so an editor with nothing
        /// checked gives an empty list. Unboxing with (short) requires each item's Value to be a
        /// boxed short, including the product group items that are stored in a List&lt;int&gt;.
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var sChiNhanhId = new List<short>();
            foreach (var t in cboBranchId.Properties.Items)
            {
                var checkList = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)t;
                if (checkList.CheckState == CheckState.Checked)
                {
                    sChiNhanhId.Add((short)checkList.Value);
                }
            }

            var productTypeIds = new List<short>();
            foreach (var t in cboProductTypeId.Properties.Items)
            {
                var checkList = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)t;
                if (checkList.CheckState == CheckState.Checked)
                {
                    productTypeIds.Add((short)checkList.Value);
                }
            }

            var productGroupIds = new List<int>();
            foreach (var t in cboProductGroupId.Properties.Items)
            {
                var checkList = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)t;
                if (checkList.CheckState == CheckState.Checked)
                {
                    productGroupIds.Add((short)checkList.Value);
                }
            }

            // When either date is unset, reload does nothing. With no product picked, EditValue is
            // not an int, so `as int?` passes null.
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            _presenter.GetData(weekControl1.FromDate.Value, weekControl1.ToDate.Value, sChiNhanhId, productTypeIds, productGroupIds, cboProductId.EditValue as int?);
        }

        /// <summary>
        /// OnViewReady runs before base.OnLoad, and the filter editors are filled before the first
        /// reload. Products are flattened into ProductSearchInfo so that the lookup columns
        /// (ProductCode, UnitName, ProductGroupName, and so on) can bind by field name.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            var productGroups = SharedData.ProductGroupList();
            var productTypes = SharedData.ProductTypeList();
            var products = SharedData.ERP_ProductList();
            var contactGroups = SharedData.ContactGroupList();
            var contactTypes = SharedData.ContactTypeList();
            var contacts = SharedData.ContactList(null, IsAdmin);
            var subBranches = CenterHelper.GetBranchByList(SystemConfig.CenterId, Infrastructure.Interface.BranchPermission.Write);

            var result = products.Select(c => new ProductSearchInfo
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

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = subBranches;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = result;

            // These defaults must be set before CommandReload.Run, because the first load reads
            // them. The week is the one that contains today's date.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);

            CommandReload.Run();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }



        #region IView_ChiTietTinhThuong Members

        /// <summary>
        /// Replacing the DataSource discards the previous rows. BestFitColumns then sizes the
        /// columns from at most the 24 rows set in BestFitMaxRowCount.
        /// </summary>
        public void ShowData(List<ChiTietThuong> result)
        {
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.BestFitColumns();
        }

        #endregion
    }
}
