/*
 * Builds a stock-age report screen. OnLoad readies the presenter, fills the filter pickers and the
 * cached store list, builds grid bands from day segments read from the database, then runs a
 * reload. Changing centers rebinds the branch picker from each checked center, and changing
 * branches narrows the store picker by filtering the cached stores. Reload gathers the checked
 * filter values, falling back to defaults where nothing is checked, and passes them with the
 * report date to the presenter. ShowData binds a returned table to the grid, and double-clicking a
 * row opens IMEI stock detail for that row's product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ERPSystemHelper = ObdaVel.Accounting.Shared.ERPSystemHelper;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_TuoiTonKho : IXSATORUserControl, IView_TuoiTonKho
    {
        #region Field

        /// <summary>
        /// Set by the injected Presenter setter and disposed with the control; OnLoad and reload
        /// call it without a null check, so it must be assigned before the control loads.
        /// </summary>
        private View_TuoiTonKhoPresenter _presenter = null;

        /// <summary>
        /// Cache of every store filled by InitData; the branch handler and reload filter it by
        /// BranchId, so it stays empty until the control has loaded.
        /// </summary>
        List<ERP_Store> stores = new List<ERP_Store>();
        /// <summary>
        /// Optional restriction on product types; when non-empty before load, InitData keeps only
        /// these types and the groups belonging to them.
        /// </summary>
        private List<Int16> _productTypes;
        public List<Int16> ProductTypes { get { return _productTypes; } set { _productTypes = value; } }
        #endregion

        #region Constructor

        public View_TuoiTonKho()
        {
            // Controls are created here, so the event hookups below must come after it.
            InitializeComponent();

            this.CommandReload.Click += CommandReload_Click;
            this.CommandExcel.Click += CommandExcel_Click;
            this.bandedGridView1.DoubleClick += tqcGridView1_DoubleClick;
            cboCenterId.EditValueChanged += cboCenterId_EditValueChanged;
            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
        }

        void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            // FocusedRowHandle may point at a group or filter row, for which the cast yields null
            // and nothing opens.
            var rowView = bandedGridView1.GetRow(bandedGridView1.FocusedRowHandle) as DataRowView;
            if (rowView != null)
            {
                var view = new Viewer<View_ChiTietTonTheoIMEI>("Acc.DetailInventotyByIMEIStock", "TabWorkspace");
                view.Instance.IsStore = true;
                // The cell is formatted to text and parsed, so the ProductId column must hold an
                // integer value.
                view.Instance.ProductId = int.Parse(string.Format("{0}", rowView["ProductId"]));
                view.ShowCommandBar = true;
                view.IsMaximum = true;
                view.Show("Chi tiết tồn theo IMEI");
            }
        }

        /// <summary>
        /// Rebuilds the branch picker from the checked centers, falling back to
        /// SystemConfig.CenterId when none is checked.
        /// </summary>
        void cboCenterId_EditValueChanged(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            var records = cboCenterId.Properties.Items;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in records)
            {
                if (item.CheckState == CheckState.Checked)
                    ids.Add((int)item.Value);
            }
            if (ids.Count == 0)
                ids.Add(SystemConfig.CenterId);
            List<ObdaVel.Infrastructure.Shared.ERP_SubBranch> subBranchs = new List<ObdaVel.Infrastructure.Shared.ERP_SubBranch>();
            // Branches from each center are appended in turn, limited to those with View
            // permission.
            foreach(var id in ids)
                subBranchs.AddRange(ObdaVel.Infrastructure.Module.Utilities.CenterHelper.GetBranchByList(id, BranchPermission.View));
            
            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = subBranchs;
            // Checking every branch and refreshing the edit value leaves all branches of the
            // chosen centers selected by default.
            cboBranchId.SelectAll();
            cboBranchId.RefreshEditValue();

        }

        /// <summary>
        /// Narrows the store picker to stores of the selected branches; when the branch edit value
        /// is null the store picker is left as it was.
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            var records = cboCenterId.Properties.Items;
            foreach (var rc in records)
            {
                var item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)rc;
                if (item.CheckState == CheckState.Checked)
                    ids.Add((int)item.Value);
            }
            if (ids.Count == 0)
                ids.Add(SystemConfig.CenterId);

            if (cboBranchId.EditValue != null)
            {
                // Branch values are cast to Int16 to match ERP_Store.BranchId; if none is checked,
                // every listed branch is used.
                var subBranchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
                if (subBranchIds.Count <= 0)
                {
                    records = cboBranchId.Properties.Items;
                    foreach (var rc in records)
                    {
                        var item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)rc;
                        subBranchIds.Add((Int16)item.Value);
                    }
                }
                // For example, with branches 3 and 5 checked, only cached stores whose BranchId is
                // 3 or 5 become selectable.
                List<ERP_Store> sts = stores.Where(c => subBranchIds.Contains(c.BranchId)).ToList();
                cboInputStoreId.Properties.DisplayMember = "Name";
                cboInputStoreId.Properties.ValueMember = "Id";
                cboInputStoreId.Properties.DataSource = sts;
            }

        }
        #endregion

        #region Private member

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports the grid as it is currently shown to this fixed file name.
            tqcGridControl1.ExportToExcel("TonKhoHienHanh.xls");
        }

        /// <summary>
        /// Click vào nút lấy số liệu thì sẽ thực hiện phương thức này
        /// </summary>
        /// <param name="sender">Nút được click</param>
        /// <param name="e">Đối số sự kiện</param>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            List<int> ids = new List<int>();
            var records = cboCenterId.Properties.Items;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in records)
            {
                if (item.CheckState == CheckState.Checked)
                    ids.Add((int)item.Value);
            }
            
            if (ids.Count == 0)
                ids.Add(SystemConfig.CenterId);
            // With no branch checked, every branch in the picker counts as selected.
            var subBranchIds = cboBranchId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
            if (subBranchIds.Count <= 0)
            {
                records = cboBranchId.Properties.Items;
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in records)
                {
                    subBranchIds.Add((Int16)item.Value);
                }
            }
            // With no store checked, every cached store under the chosen branches is used; for
            // example, branches {3} and stores 10 and 11 in branch 3 give storeIds {10, 11}.
            var storeIds = cboInputStoreId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();
            if (storeIds.Count <= 0)
                storeIds = stores.Where(c=> subBranchIds.Contains(c.BranchId)).Select(c => c.Id).ToList();
            // Groups are read as Int32 and types as Int16; unlike the other filters, no fallback
            // is applied here and empty lists are passed as they are.
            var productGroupIds = cboProductGroupId.Properties.Items.GetCheckedValues().Select(c => (Int32)c).ToList();
            var productTypeIds = cboProductTypeId.Properties.Items.GetCheckedValues().Select(c => (Int16)c).ToList();

            // Branch ids are not sent themselves; they reach the presenter only through the store
            // ids derived from them.
            _presenter.GetData(ids, storeIds, productGroupIds, productTypeIds, dtpReportDate.Value);
        }


        /// <summary>
        /// InitData must run before the reload so the pickers and store cache are filled, and
        /// InitGrid before it so the columns exist when data is bound.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            InitData();
            InitGrid();
            CommandReload.Run(null, null);
        }
        /// <summary>
        /// Rebuilds the grid layout: a fixed goods band, then one band per day segment ordered by
        /// FromValue with SL and TG columns, and only an SL column for the last segment. For
        /// segments A, B, C this gives A_SL, A_TG, B_SL, B_TG, C_SL, and these field names must
        /// match the columns of the table given to ShowData. The code expects at least one segment
        /// row.
        /// </summary>
        private void InitGrid()
        {
            List<Store_InvDaySegment> segments;
            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                segments = dataContext.Store_InvDaySegments.OrderBy(c => c.FromValue).ToList();
            }
            // Clearing first keeps a repeated call from adding a second copy of each band and
            // column.
            bandedGridView1.Bands.Clear();
            bandedGridView1.Columns.Clear();

            var band = CreateBand("Hàng hóa");
            CreateColumn(band, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
                CreateColumn(band, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
                CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");
                CreateColumn(band, "Mã hàng", "Code", SummaryItemType.None, "", FormatType.None, "");
                CreateColumn(band, "Tồn kho", "InvQuantity", SummaryItemType.Sum, "{0:#,###}", FormatType.Custom, "#,###");
            
            for (int i = 0; i < segments.Count-1; i++)
            {
                band = CreateBand(segments[i].Name);

                CreateColumn(band, "SL", segments[i].Name + "_SL", SummaryItemType.Sum, "{0:#,###}", FormatType.Custom, "#,###");
                CreateColumn(band, "TG", segments[i].Name + "_TG", SummaryItemType.Sum, "{0:#,###}", FormatType.Custom, "#,###");
            }

            band = CreateBand(segments[segments.Count-1].Name);
            CreateColumn(band, "SL", segments[segments.Count - 1].Name + "_SL", SummaryItemType.Sum, "{0:#,###}", FormatType.Custom, "#,###");
            
        }

        private void InitData()
        {
            ///Tất cả kho
            stores = ObdaVel.Accounting.Shared.SharedData.StoreListAll(null, true);

            ///Tất cả các loại hàng, nhóm hàng
            List<Shared_ProductGroup> pGroups = ObdaVel.Accounting.Shared.SharedData.ProductGroupList(null);
            List<Shared_ProductType> tempPTypes = ObdaVel.Accounting.Shared.SharedData.ProductTypeList(null);
            if (ProductTypes != null && ProductTypes.Count > 0)
            {
                tempPTypes = tempPTypes.Where(c => this.ProductTypes.Contains(c.Id)).ToList();
                // A group with no ProductTypeId is treated as type 0, so it is kept only if
                // ProductTypes contains 0.
                pGroups = pGroups.Where(c => this.ProductTypes.Contains(c.ProductTypeId.GetValueOrDefault(0))).ToList();
            }

            ///Danh sách các trung tâm kế toán
            
            List<ERP_Center> centers = AccountUtility.GetCenterList();

            ///Gán dữ liệu
            cboCenterId.Properties.DisplayMember = "Name";
            cboCenterId.Properties.ValueMember = "Id";
            cboCenterId.Properties.DataSource = centers;
            // Checks the configured center by default, which gives the branch picker its starting
            // list.
            cboCenterId.SetEditValue(SystemConfig.CenterId);

            ///Gán dữ liệu
            cboProductGroupId.Properties.DisplayMember = "Name";
            cboProductGroupId.Properties.ValueMember = "Id";
            cboProductGroupId.Properties.DataSource = pGroups;

            ///Gán dữ liệu
            cboProductTypeId.Properties.DisplayMember = "Name";
            cboProductTypeId.Properties.ValueMember = "Id";
            cboProductTypeId.Properties.DataSource = tempPTypes;
        }

        #endregion

        #region IView Member

        /// <summary>
        /// Sorts by type, group and product name before binding, then best-fits the columns, which
        /// the view limits to 24 rows.
        /// </summary>
        public void ShowData(DataTable table)
        {
            var dv = new DataView(table);
			dv.Sort = " ProductTypeName, ProductGroupName, ProductName ";
            this.tqcGridControl1.DataSource = dv;
            this.bandedGridView1.BestFitColumns();
        }

		private GridBand CreateBand(string caption, bool visible = true)
		{
			// Each band is appended to the view, so bands appear in the order they are created.
			var band = new GridBand()
			{
				Caption = caption,
				Visible = visible
			};
			bandedGridView1.Bands.Add(band);
			return band;
		}

		/// <summary>
		/// Adds a column to the band with an optional footer summary, a matching group summary and
		/// an optional display format; the filter popup is always a checked list.
		/// </summary>
		private BandedGridColumn CreateColumn(GridBand band, string caption, string fieldName, SummaryItemType sumType,
			string sumformatString,
			FormatType formatType, string formatString)
		{
			var column = new BandedGridColumn()
			{
				Caption = caption,
				FieldName = fieldName,
				Visible = true
			};
			// SummaryItemType.None skips both the footer and the group summary, as for the text
			// columns.
			if (sumType != SummaryItemType.None)
			{
				column.SummaryItem.SummaryType = sumType;
				column.SummaryItem.DisplayFormat = sumformatString;
                bandedGridView1.GroupSummary.Add(new GridGroupSummaryItem(sumType, fieldName, column, sumformatString));
			}
			if (formatType != FormatType.None)
			{
				column.DisplayFormat.FormatType = formatType;
				column.DisplayFormat.FormatString = formatString;
			}
			column.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;

			band.Columns.Add(column);
			return column;
		}
        #endregion

        /// <summary>
        /// ObjectBuilder injects a new presenter here; the setter also gives the presenter its
        /// back-reference to this view.
        /// </summary>
        [CreateNew]
        public View_TuoiTonKhoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
    }
}
