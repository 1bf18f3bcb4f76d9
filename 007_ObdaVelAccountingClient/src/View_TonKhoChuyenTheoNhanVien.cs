/*
 * A report screen showing stock moved between stores per employee, with filters for branch, source
 * and target store, product group, type, product, employee and week. On load, the presenter is
 * told the view is ready, the filter lists are filled from shared data, defaults are set, and the
 * reload command runs. Reload turns the filter controls into IDs, with 0 for an empty pick, and
 * passes them to the presenter's GetData. The presenter returns rows through Show_Data, which
 * binds them to the grid. Changing the branch rebuilds both store combos from the store list
 * cached by InitData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using SharedData = ObdaVel.Accounting.Shared.SharedData;

namespace ObdaVel.Accounting.Client
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.ObjectBuilder;

    [SmartPart]
    public partial class View_TonKhoChuyenTheoNhanVien : IXSATORUserControl, IView_TonKhoChuyenTheoNhanVien
    {
        /// <summary>
        /// Picks which bill opens on double-click: a confirm bill when true, the normal bill when
        /// false. In OnLoad it also decides whether the outer layout's third row is collapsed to
        /// zero height or auto-sized.
        /// </summary>
        public bool IsStore;
        // Khai báo Presenter
        View_TonKhoChuyenTheoNhanVienPresenter _presenter = null;
        /// <summary>
        /// The CAB builder creates a new presenter and passes it in through this setter. It must
        /// run before OnLoad, since OnLoad and reload both call _presenter without a null check.
        /// </summary>
        [CreateNew]
        public View_TonKhoChuyenTheoNhanVienPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Back-links the view so the presenter can call Show_Data and Show_Delete on it.
                this._presenter.View = this;
            }
        }
        /// <summary>
        /// Khởi tạo các events và command
        /// </summary>
        public View_TonKhoChuyenTheoNhanVien()
        {
            InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            this.CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            this.cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            tqcGridView1.DoubleClick += new EventHandler(tqcGridView1_DoubleClick);
            tqcGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(tqcGridView1_RowStyle);
            tqcGridView1.KeyDown += new KeyEventHandler(tqcGridView1_KeyDown);
        }

        #region Sự kiện
        void tqcGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs the update command on every key press in the grid, whatever the key.
            this.CommandUpdate.Run();
        }
        void tqcGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (tqcGridView1.GetRow(e.RowHandle) != null)
            {
                // Only StoreBillReportInfo rows with FireCompleted set are painted light blue;
                // rows of any other type keep the default look.
                var record = tqcGridView1.GetRow(e.RowHandle) as StoreBillReportInfo;
                if (record != null)
                    if (record.FireCompleted)
                    {
                        e.Appearance.BackColor = Color.LightSkyBlue;
                    }
            }
        }

        private void btnTaoPX_Click(object sender, EventArgs e)
        {
            // Acts on the focused row and does nothing when no row of this type is focused.
            var row = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (row == null) return;
            // Opens a new export bill in add mode, linked to the row's GeneralId through
            // TransferId.
            var newFormInstance = new Viewer<View_PhieuXuat_New>("Acc.Export")
            {
                Instance = { State = Utility.BillState.AddNew, TransferId = row.GeneralId, IdCurrent = 0 },
                ShowCommandBar = true
            };
            newFormInstance.Show("Phiếu xuất kho");
        }
        private void btnTraLinhKien_Click(object sender, EventArgs e)
        {
            var row = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (row == null) return;
            // Opens a new transfer bill in add mode, using the row's GeneralId as IdCopy.
            var newFormInstance = new Viewer<View_INV03_DieuChuyen>("Acc.Transfer")
            {
                Instance = { State = Utility.BillState.AddNew, IdCopy = row.GeneralId, IdCurrent = 0 },
                ShowCommandBar = true
            };
            newFormInstance.Show("Phiếu chuyển kho");
        }
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // Checked values are cast to short. If nothing is checked, every branch the user
                // may view is used instead. So an empty pick lists the stores of all viewable
                // branches, not none.
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();
                var list = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                // A blank entry with Id 0 goes first, so "any store" is selectable. Reload sends 0
                // both for this entry and for no selection.
                list.Insert(0, new ERP_Store { Id = 0, Name = "" });
                cboInputStoreId.DisplayMember = "Name";
                cboInputStoreId.ValueMember = "Id";
                // Each combo gets its own list copy. Two ComboBoxes bound to the same list share
                // one binding position, so picking a store in one would change the other.
                cboInputStoreId.DataSource = new List<ERP_Store>(list);
                cboOutputStoreId.DisplayMember = "Name";
                cboOutputStoreId.ValueMember = "Id";
                cboOutputStoreId.DataSource = new List<ERP_Store>(list);
            }
        }
        void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            StoreBillReportInfo record = null;
            // Uses the focused row, not the clicked point, so a double-click in an empty area
            // opens the last focused row's bill.
            record = this.tqcGridView1.GetRow(this.tqcGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (record == null)
                return;
            else if (!IsStore)
                Utility.AccountUtility.ShowBill(record.GeneralId, true);
            else Utility.AccountUtility.ShowConfirmBill(record.GeneralId, true);
        }
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {

        }
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes the grid as shown, with its filters and grouping, to a fixed file name.
            this.tqcGridControl1.ExportToExcel("BaoCaoNhapKho.xls");
        }

        /// <summary>
        /// Filled by InitData and filtered by the branch handler. It stays empty until OnLoad has
        /// run.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Both week dates are required. Otherwise the user gets message 0005 and no query is
            // made.
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                var branchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                if (branchIds.Count <= 0) branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View).Select(c => c.Id).ToList();
                var productGroups = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (int)c).ToList();
                var productTypes = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (short)c).ToList();
                // The `as` casts give null when nothing is selected or the value is another type.
                // The `?? 0` below then sends 0.
                var inputStoreId = cboInputStoreId.SelectedValue as short?;
                var outputStoreId = cboOutputStoreId.SelectedValue as short?;
                var personId = cboSaleEmployeeId.EditValue as int?;
                var productId = cboProductId.EditValue as int?;
                _presenter.GetData(branchIds, inputStoreId ?? 0, outputStoreId ?? 0, productGroups, productTypes, productId ?? 0, personId ?? 0, weekControl1.FromDate.Value, weekControl1.ToDate.Value, IsAdmin);
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied first, then the layout is fixed. InitData must precede
            // DataDefault, because the branch default relies on the store list InitData loads.
            // Reload runs last, so the first query uses the default branch and current week.
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (IsStore)
            {
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[2].Height = 0;
            }
            else
            {
                tableLayoutPanel1.RowStyles[2].SizeType = SizeType.AutoSize;
            }
            InitData();
            DataDefault();
            this.CommandReload.Run();
        }

        void InitData()
        {
            // Cached for cboBranchId_EditValueChanged, which filters it by branch.
            stores = SharedData.StoreList(null, IsAdmin);
            var lstProductGroup = SharedData.ProductGroupList(null);
            var lstProductType = SharedData.ProductTypeList(null);
            var erpProducts = SharedData.ERP_ProductList(null);
            // Each employee maps to Id, Code and FullName, which fill the lookup's Id, Code and
            // Name columns.
            var employees = new List<ERP_Employee>(SharedData.EmployeeList(null));
            var employeeList = employees.Select(c => new SaleEmployeeInfo
            {
                Id = c.Id,
                Code = c.Shared_Person.Code,
                Name = c.Shared_Person.FullName
            }).ToList();
            // Only stock products are offered. The lookup returns ProductId as its value and shows
            // ProductName.
            var productList = erpProducts.Where(c => c.IsStock).Select(c => new ProductSearchInfo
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
            // Chi nhánh
            var branchs = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branchs;
            // Nhóm hàng
            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = lstProductGroup;
            // Loại hàng
            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = lstProductType;
            // Vật tư
            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = productList;
            // Nhân viên
            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            cboSaleEmployeeId.Properties.DataSource = employeeList;
        }
        void DataDefault()
        {
            // Defaults the branch to the session's sub-branch. If this raises EditValueChanged, it
            // also fills both store combos.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Selects the week that contains today, which sets FromDate and ToDate for the first
            // reload.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }
        #endregion

        public void Show_Data(List<IntentotyByStaff> storeBillDetails)
        {
            tqcGridControl1.DataSource = storeBillDetails;
            // Resizes columns to fit the new data. The designer caps the rows it measures at 24.
            tqcGridView1.BestFitColumns();
        }

        public void Show_Delete()
        {
            // Shows message 0001 and reruns the query so the grid reflects the change.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.CommandReload.Run();
        }
    }
}
