/*
 * Shows a report of stock-transfer bill lines filtered by branch, store, product group, product
 * type, product, sales employee and week, and launches bill editors from the selected line. On
 * load the view readies its presenter, fills the filter editors from shared lookup lists, sets the
 * default branch and current week, then runs Reload. Reload gathers the filter values and calls
 * the presenter's GetData, and Show_Data binds the result to the grid. The toolbar commands, the
 * two buttons, double-click and Enter all act on the focused grid row. IsStore switches the view
 * between ordinary bills and confirm bills and hides the button row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_INVRPT03_BaoCaoChuyen : IXSATORUserControl, IView_INVRPT03_BaoCaoChuyen
    {
        /// <summary>
        /// Set through the Presenter property; the designer's Dispose also disposes it.
        /// </summary>
        private View_INVRPT03_BaoCaoChuyenPresenter _presenter = null;
        /// <summary>
        /// Read in OnLoad, so it must be set before the view loads: true disables insert and
        /// delete, collapses the button row, and routes opening to ShowConfirmBill instead of
        /// ShowBill.
        /// </summary>
        public bool IsStore = false;
        
        /// <summary>
        /// Filled by InitData and then filtered by the branch handler, so the branch must not
        /// change before InitData has run.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        public View_INVRPT03_BaoCaoChuyen()
        {
            InitializeComponent();
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
            dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
            btnTraLinhKien.Click += new EventHandler(btnTraLinhKien_Click);
            btnTaoPX.Click += new EventHandler(btnTaoPX_Click);
            dradelixGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(dradelixGridView1_RowStyle);
            dradelixGridView1.KeyDown += new KeyEventHandler(dradelixGridView1_KeyDown);
        }
       private void dradelixGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CommandUpdate.Run();
        }
       /// <summary>
       /// Rows whose FireCompleted flag is set are painted light sky blue; rows that are not
       /// StoreBillReportInfo, such as group rows, fail the cast and keep their default look.
       /// </summary>
       private void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
       {
           StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(e.RowHandle) as StoreBillReportInfo;
           if (storeBillDetailInfo != null)
           {
               if (storeBillDetailInfo.FireCompleted)
               {
                   e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
               }
           }
       }
       /// <summary>
       /// Opens a new export bill in the tab workspace, with TransferId set to the focused line's
       /// GeneralId; it does nothing when no data row is focused.
       /// </summary>
       private void btnTaoPX_Click(object sender, EventArgs e)
       {
           StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
           if (storeBillDetailInfo == null) return;

           Viewer<View_PhieuXuat_New> view = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
           view.Instance.State = BillState.AddNew;
           view.Instance.TransferId = storeBillDetailInfo.GeneralId;
           view.Instance.IdCurrent = 0;
           view.ShowCommandBar = true;
           view.Show("Phiếu xuất kho");
       }
        /// <summary>
        /// Opens a new transfer bill that copies the focused line's bill through IdCopy.
        /// </summary>
        private void btnTraLinhKien_Click(object sender, EventArgs e)
        {
            StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (storeBillDetailInfo == null) return;

            Viewer<View_INV03_DieuChuyen> view = new Viewer<View_INV03_DieuChuyen>("Acc.Transfer", "TabWorkspace");
            view.Instance.State = BillState.AddNew;
            view.Instance.IdCopy = storeBillDetailInfo.GeneralId;
            view.Instance.IdCurrent = 0;

            view.ShowCommandBar = true;
            view.Show("Phiếu chuyển kho");
        }

        /// <summary>
        /// Rebuilds both store combos from the stores of the checked branches. With no branch
        /// checked, it falls back to every branch that has Create permission. Example: branches 1
        /// and 3 checked gives the stores whose BranchId is 1 or 3, preceded by a blank entry.
        /// </summary>
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue != null)
            {
                // The checked values are unboxed straight to short, so the branch Id values must
                // be boxed shorts; another numeric type would throw an InvalidCastException.
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                if(branchIds.Count<=0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Create).Select(c=>c.Id).ToList();
                var lstStore = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
                // The blank entry with Id 0 lets the user leave the store unset, which matches the
                // 0 Reload sends when no store is chosen.
                lstStore.Insert(0, new ERP_Store() { Id = 0, Name = "" });

                cboInputStoreId.DisplayMember = "Name";
                cboInputStoreId.ValueMember = "Id";
                // Each combo gets its own list copy so that they use separate binding positions;
                // sharing one list would make choosing a store in one combo change the other.
                cboInputStoreId.DataSource = new List<ERP_Store>(lstStore);

                cboOutputStoreId.DisplayMember = "Name";
                cboOutputStoreId.ValueMember = "Id";
                cboOutputStoreId.DataSource = new List<ERP_Store>(lstStore);
            }
        }

        private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if(storeBillDetailInfo==null)
                return;
            else
            {
                // Opens the bill with a second argument of true, whereas Update passes false.
                if (!IsStore)
                    AccountUtility.ShowBill(storeBillDetailInfo.GeneralId, true);
                else
                    AccountUtility.ShowConfirmBill(storeBillDetailInfo.GeneralId, true);
            }
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
        }
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes to a fixed file name, whatever the report shows.
            dradelixGridControl1.ExportToExcel("BaoCaoNhapKho.xls");
        }
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // The query runs only when the week control gives both ends of the range; otherwise a
            // message is shown and the grid is left as it was.
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
            {
                var branchIds = ((List<object>)cboBranchId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Create).Select(c => c.Id).ToList();
                var productGroupIds = ((List<object>)cboProductGroupId.Properties.Items.GetCheckedValues()).Select(c => (int)c).ToList();
                var productTypeIds = ((List<object>)cboProductTypeId.Properties.Items.GetCheckedValues()).Select(c => (short)c).ToList();

                // as yields null when nothing is selected or the value is not of that type, and ??
                // 0 then sends 0, the same value as the blank store entry.
                short? inputStoreId = cboInputStoreId.SelectedValue as short?;
                short? outputStoreId = cboOutputStoreId.SelectedValue as short?;
                int? saleEmployeeId = cboSaleEmployeeId.EditValue as int?;
                int? productId = cboProductId.EditValue as int?;
                _presenter.GetData(branchIds, inputStoreId ?? 0, outputStoreId ?? 0, productGroupIds, productTypeIds, productId ?? 0, saleEmployeeId ?? 0, weekControl1.FromDate.Value, weekControl1.ToDate.Value, IsAdmin);
            }
            else
                MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }
        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            // Deletion needs a focused line, a yes to the confirmation, and a non-blank reason
            // from the modal dialog; the line's Timestamp is passed along with the bill id.
            StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (storeBillDetailInfo == null)
            {
                return;
            }
            else
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    Viewer<View_ReasonUpdate> view = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    view.Show("Lý do");
                    if (!string.IsNullOrWhiteSpace(view.Instance.Reason))
                        _presenter.Delete(storeBillDetailInfo.GeneralId, storeBillDetailInfo.Timestamp, view.Instance.Reason);
                }
            }
        }
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // Cancel is set on every path, so the command's default handling never runs after this
            // handler.
            StoreBillReportInfo storeBillDetailInfo = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreBillReportInfo;
            if (storeBillDetailInfo == null)
            {
                e.Cancel = true;
            }
            else
            {
                if (!IsStore)
                {
                    // Only the ordinary-bill path reloads, and only when ShowBill returns true.
                    if (AccountUtility.ShowBill(storeBillDetailInfo.GeneralId, false))
                        CommandReload.Run();
                }
                else
                {
                    AccountUtility.ShowConfirmBill(storeBillDetailInfo.GeneralId, false);
                }
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Opens a blank transfer bill and reloads the report only when that bill reports it was
        /// saved.
        /// </summary>
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            Viewer<View_INV03_DieuChuyen> view = new Viewer<View_INV03_DieuChuyen>("Acc.Transfer", "TabWorkspace");
            view.Instance.State = BillState.AddNew;
            view.Instance.IdCurrent = 0;
            view.ShowCommandBar = true;
            view.Show("Phiếu chuyển kho");
            if (view.Instance.IsSave)
                CommandReload.Run();
            e.Cancel = true;
        }

        /// <summary>
        /// ObjectBuilder creates the presenter and injects it here; the setter links the presenter
        /// back to this view.
        /// </summary>
        [CreateNew]
        public View_INVRPT03_BaoCaoChuyenPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Event
        /// <summary>
        /// The order matters: InitData must fill stores and bind the branch list before DataDefault
        /// sets the branch, because that change fires the handler that fills the store combos, and
        /// Reload needs both steps done.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            if (IsStore)
            {
                CommandInsert.CustomEnable = false;
                CommandDelete.CustomEnable = false;
                // An absolute height of 0 hides the button row, which holds the export and
                // reverse-transfer buttons.
                tableLayoutPanel1.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                tableLayoutPanel1.RowStyles[2].Height = 0;
            }
            else
            {
                tableLayoutPanel1.RowStyles[2].SizeType = System.Windows.Forms.SizeType.AutoSize;
            }
            InitData();
            DataDefault();
            CommandReload.Run();
        }
        void InitData()
        {
            stores = SharedData.StoreList(null, IsAdmin);
            var productGroups = SharedData.ProductGroupList(null);
            var productTypes = SharedData.ProductTypeList(null);
            var erp_products = SharedData.ERP_ProductList(null);
            var employees = new List<ERP_Employee>(SharedData.EmployeeList(null));
            var saleEmployees = employees.Select(c => new SaleEmployeeInfo()
            { 
                Id=c.Id,
                Code= c.Shared_Person.Code,
                Name = c.Shared_Person.FullName
            }).ToList();
            // Only products flagged IsStock are offered in the product picker, flattened to the
            // fields its grid columns bind to.
            var products = erp_products.Where(c => c.IsStock).Select(c => new ProductSearchInfo()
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
            // Despite the variable name, these are the branches with Create permission, which
            // become the items of the branch checklist.
            var listStore = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Create);
            
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = listStore;

            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = productGroups;

            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = productTypes;

            cboProductId.Properties.DisplayMember = "ProductName";
            cboProductId.Properties.ValueMember = "ProductId";
            cboProductId.Properties.DataSource = products;

            cboSaleEmployeeId.Properties.DisplayMember = "Name";
            cboSaleEmployeeId.Properties.ValueMember = "Id";
            cboSaleEmployeeId.Properties.DataSource = saleEmployees;
        }
        void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            // Selects the week that contains today's date; the week control supplies FromDate and
            // ToDate for Reload.
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }
        #endregion

        #region IView_INVRPT03_BaoCaoChuyen Members

        /// <summary>
        /// Replaces the grid's data with the presenter's result and fits the column widths to their
        /// content.
        /// </summary>
        public void Show_Data(List<StoreBillReportInfo> storeBillDetails)
        {

            dradelixGridControl1.DataSource = storeBillDetails;
            dradelixGridView1.BestFitColumns();
        }
        #endregion
        /// <summary>
        /// Confirms the deletion to the user and then reloads so the deleted line disappears from
        /// the grid.
        /// </summary>
        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CommandReload.Run();
        }

    }
}
