/*
 * Collects report filters, passes them to the presenter on reload, and shows the returned
 * DataTable in the flex grid with two header rows, subtotals and an outline tree. Picking a center
 * rebinds the branch list, and branch changes rebind the store list from the `stores` cache. On
 * load, the presenter is readied first, then InitData fills the cache and lists, then DataDefault
 * preselects the configured branch. Show_Data takes a result table, lays out columns and headers
 * through MergeCell before binding, then builds totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using System.Data;
using CrystalDecisions.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_SA02_TongHopLaiGop : IXSATORUserControl, IView_SA02_TongHopLaiGop
    {
        View_SA02_TongHopLaiGopPresenter _presenter = null;
        /// <summary>
        /// CompositeUI's ObjectBuilder creates a new presenter for this attribute and injects it
        /// here; the setter links the presenter back to this view. The Designer's Dispose disposes
        /// it.
        /// </summary>
        [CreateNew]
        public View_SA02_TongHopLaiGopPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        public byte BillType = 3;
        public bool IsStore;

        public View_SA02_TongHopLaiGop()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent so the combo controls already exist
            // when subscribed.
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.cboCenterId.SelectedValueChanged += new EventHandler(cboCenterId_SelectedValueChanged);
            this.cboBranchId.EditValueChanged += new EventHandler(cboBranchId_EditValueChanged);
        }

        // Xuất Excel
        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _flex.ExportToExcel("ThongKeDoanhSo.xls");
        }
       
        // Nút Reload dữ liệu
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Convert.ToInt32 of a null SelectedValue gives 0, so with no center chosen the
            // configured SystemConfig.CenterId is used.
            int centerId = Convert.ToInt32(this.cboCenterId.SelectedValue);
            if (centerId <= 0) centerId = SystemConfig.CenterId;
            // Danh sách chi nhánh được phép xem
            List<short> listBranchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
            // No checked branch means every branch of that center the user may view.
            if (listBranchIds.Count <= 0)
            {
                // Danh sách chi nhánh được phép view
                listBranchIds = CenterHelper.GetBranchByList(centerId, BranchPermission.View).Select(c => c.Id).ToList();
            }
            // Danh sách kho nhập xem
            List<short> stockIds = cboInputStoreId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
            // No checked store means all cached stores in the chosen branches; e.g. branches {1,2}
            // pick stores whose BranchId is 1 or 2. Product filters have no fallback and are
            // passed empty.
            if (stockIds.Count <= 0)
                stockIds = stores.Where(c => listBranchIds.Contains(c.BranchId)).Select(c => c.Id).ToList();
            // Danh sách nhóm vật tư
            List<int> productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Cast<int>().ToList();
            // Danh sách loại vật tư
            List<short> productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
            // Danh sách vật tư
            List<int> productIds = cboProductId.Properties.Items.GetCheckedValues().Cast<int>().ToList();
            // The statistic type and period settings come from tongHopControl1 alongside the
            // filter lists.
            _presenter.GetData(centerId, listBranchIds, stockIds, productGroupIds, productTypeIds, productIds, tongHopControl1._Statistic, tongHopControl1._CurrentTerm, tongHopControl1._CountTerm, tongHopControl1._IsFull);
        }

        // Đổi danh sách cửa hàng theo chi nhánh
        private void cboCenterId_SelectedValueChanged(object sender, EventArgs e)
        {
            // lay danh sach cua hang
            ERP_Center center = cboCenterId.SelectedItem as ERP_Center;
            // Returns early until an ERP_Center item is selected, e.g. while the data source is
            // still being bound.
            if (center == null) return;
            List<ERP_SubBranch> lsbranchs = new List<ERP_SubBranch>(); lsbranchs = CenterHelper.GetBranchByList(center.Id, BranchPermission.View);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = lsbranchs;
            // After rebinding, the configured sub-branch is checked again by default.
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
        }

        // Đổi danh sách kho theo cửa hàng
        private void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            ERP_Center center = cboCenterId.SelectedItem as ERP_Center;
            if (center == null) return;

            // A null EditValue leaves the store list unchanged.
            if (cboBranchId.EditValue != null)
            {
                List<short> listBranchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<short>().ToList();
                if (listBranchIds.Count <= 0)
                {
                    listBranchIds = CenterHelper.GetBranchByList(center.Id, BranchPermission.View).Select(c => c.Id).ToList();
                }
                // Reads the `stores` cache, which stays empty until InitData has run, so no stores
                // are offered before load.
                List<ERP_Store> sourcestores = stores.Where(c => listBranchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = sourcestores;
            }
        }

        /// <summary>
        /// Store cache loaded once in InitData and filtered by both the branch handler and the
        /// reload fallback.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        List<StoreBillReportInfo> sources = new List<StoreBillReportInfo>();
        /// <summary>
        /// OnViewReady runs before the lists are bound, and InitData before DataDefault so the
        /// branch preselection finds bound items.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            DataDefault();
        }

        /// <summary>
        /// `stores` is assigned before the center combo is bound so any branch/store refresh
        /// triggered by the center selection already sees the cache.
        /// </summary>
        private void InitData()
        {
            // Ds kho hàng
            stores = SharedData.StoreListAll(null, IsAdmin);
            // Ds nhóm vật tư
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);
            // Ds loại vật tư
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            // Ds vật tư
            List<ERP_Product> products = SharedData.ERP_ProductList(null);
            // Flattens each product so the checked combo can show ProductName and return
            // ProductId; every product needs its Shared_Product, unit, type and group loaded or
            // this line throws.
            List<ProductSearchInfo> productInfos = products.Select(c => new ProductSearchInfo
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
            // Ds center
            List<ERP_Center> centers = AccountUtility.GetCenterList();
            this.cboCenterId.DisplayMember = "Name";
            this.cboCenterId.ValueMember = "Id";
            this.cboCenterId.DataSource = centers;
            // Selecting the configured center rebinds the branch list through
            // cboCenterId_SelectedValueChanged.
            this.cboCenterId.SelectedValue = SystemConfig.CenterId;
            // Ds nhóm vật tư
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Properties.DataSource = productGroups;
            // Ds loại vật tư
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Properties.DataSource = productTypes;
            // Ds vật tư
            this.cboProductId.Properties.DisplayMember = "ProductName";
            this.cboProductId.Properties.ValueMember = "ProductId";
            this.cboProductId.Properties.DataSource = productInfos;
        }

        private void DataDefault()
        {
            this.cboBranchId.SetEditValue(SystemConfig.SubBranchId);
        }

        /// <summary>
        /// Columns and headers must be set by MergeCell before DataSource, because
        /// AutoGenerateColumns is off and columns bind by Name.
        /// </summary>
        public void Show_Data(DataTable result)
        {
            MergeCell(result);
            _flex.DataSource = result;

            // The "#,###" format shows 1234567 as "1,234,567" and a zero total as an empty cell.
            CellStyle total = _flex.Styles[CellStyleEnum.Subtotal0];
            total.BackColor = Color.DarkBlue;
            total.ForeColor = Color.White;
            total.Font = new Font("Tahoma", 10, FontStyle.Bold);
            total.Format = "#,###";
            CellStyle total1 = _flex.Styles[CellStyleEnum.Subtotal1];
            total1.BackColor = Color.White;
            total1.ForeColor = Color.Black;
            total1.Font = new Font("Tahoma", 10, FontStyle.Bold);
            total1.Format = "#,###";
            _flex.Tree.Column = 1;
            _flex.SubtotalPosition = SubtotalPositionEnum.AboveData;
            // Grid columns 4 and up hold the amount columns; 1 to 3 are group, product and code.
            for (int i = 4; i < _flex.Cols.Count; i ++)
            {
                // Level 0 grouped on column 0 gives one grand-total row captioned with the
                // translated total label.
                _flex.Subtotal(
                          AggregateEnum.Sum,
                          0,
                          0,
                          i,
                          Translator.Translate("Tổng cộng"));

                // Level 1 grouped on column 1 adds one subtotal per product group, captioned with
                // the group value itself.
                _flex.Subtotal(
                         AggregateEnum.Sum,
                         1,
                         1,
                         i,
                         "{0}");

                _flex.AutoSizeCol(i);
            }

            // Chi tiết
            if (this.tongHopControl1._IsFull)
            {
                _flex.Tree.Show(2);
                this.ckbExpand.Checked = true;
            }
            else
            {
                _flex.Tree.Show(1);
                this.ckbExpand.Checked = false;
            }
        }
        /// <summary>
        /// RestrictRows merges equal adjacent cells; rows 0 and 1 carry identical text in columns
        /// 0–3 so those headers merge vertically, and each period label repeated over four columns
        /// in row 0 merges horizontally.
        /// </summary>
        private void MergeCell(DataTable dt)
        {
            _flex.AllowMerging = AllowMergingEnum.RestrictRows;
            C1.Win.C1FlexGrid.Column colItemCode = _flex.Cols[0];
            C1.Win.C1FlexGrid.Column colOrderCode = _flex.Cols[1];
            C1.Win.C1FlexGrid.Column orderDate = _flex.Cols[2];
            _flex.Cols[3].AllowMerging = true;
            orderDate.AllowMerging = true;
            colOrderCode.AllowMerging = orderDate.AllowMerging;
            colItemCode.AllowMerging = colOrderCode.AllowMerging;
            _flex.Rows[0].AllowMerging = true;
            // Grid column 0 is the fixed row-number column, so data column j is shown in grid
            // column j+1.
            _flex.Cols.Count = dt.Columns.Count + 1;
            _flex.Cols[1].TextAlign = TextAlignEnum.LeftTop;
            _flex[0, 0] = _flex[1, 0] = "STT";
            _flex[0, 1] = _flex[1, 1] = "Nhóm vật tư";
            _flex.Cols[1].Name = "ProductGroupName";
            _flex[0, 2] = _flex[1, 2] = "Vật tư";
            _flex.Cols[2].Name = "ProductName";
            _flex[0, 3] = _flex[1, 3] = "Mã VT";
            _flex.Cols[3].Name = "ProductCode";
            // From data column 3 on, amounts come in blocks of four: data column 3 (grid 4) starts
            // a block and writes the period label over grid columns 4–7, labelled Tiền hàng, Tiền
            // vốn, Giảm giá, Lãi gộp in row 1.
            for (int i = 3; i < dt.Columns.Count; i++)
            {
                if ((i + 1) % 4 == 0)
                {
                    // The period label is the data column name without its first two characters; a
                    // column named "abQ1" shows "Q1".
                    _flex[0, i + 1] = _flex[0, i + 2] = _flex[0, i + 3] = _flex[0, i + 4] = dt.Columns[i].ColumnName.Substring(2, dt.Columns[i].ColumnName.Length - 2);
                    _flex[1, i + 1] = "Tiền hàng";
                }
                else if ((i + 1) % 4 == 1)
                {
                    _flex[1, i + 1] = "Tiền vốn";
                }
                else if ((i + 1) % 4 == 2)
                {
                    _flex[1, i + 1] = "Giảm giá";
                }
                else
                    _flex[1, i + 1] = "Lãi gộp";
                // Naming the grid column after the data column is what binds it to the table.
                _flex.Cols[i + 1].Name = dt.Columns[i].ColumnName;
                _flex.Cols[i + 1].Format = "#,###";
            }
            CellStyle style2 = _flex.Styles.Add("CenterAlign");
            style2.TextAlign = TextAlignEnum.CenterCenter;
            // Centers the top header row so merged period labels sit over their four columns.
            _flex.Rows[0].StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
        }
    }
}
