/*
 * Builds the current-stock tile for the working sub-branch, with one row per product and one
 * quantity column per store. Reload collects the sub-branch's store ids and asks the presenter for
 * inventory. ShowData receives the inventory, product and store lists, and BuildTable turns them
 * into a DataTable. The grid columns are regenerated on each call because the store columns can
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Ô tồn kho của bàn làm việc: tồn hiện hành của các kho thuộc chi nhánh đang làm việc, mỗi kho một cột.
    /// </summary>
    [SmartPart]
    public partial class View_BoardTonKho : IXSATORUserControl, IView_BoardTonKho
    {
        private View_BoardTonKhoPresenter _presenter;

        [CreateNew]
        public View_BoardTonKhoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Giá bán lấy theo bảng giá phân phối (true) hay bán lẻ.
        /// </summary>
        public bool IsDistribution = true;

        public View_BoardTonKho()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Only stores whose SubBranchId equals SystemConfig.SubBranchId are kept, and only
            // their ids go to the presenter.
            var storeIds = SharedData.StoreList(null, IsAdmin).Where(c => c.SubBranchId == SystemConfig.SubBranchId).Select(c => c.Id).ToList();
            // The three filter lists are passed empty and the numeric argument as zero, and
            // IsDistribution is forwarded unchanged.
            _presenter.GetData(storeIds, new List<int>(), new List<short>(), 0, IsDistribution);
        }

        #region IView_BoardTonKho Members

        public void ShowData(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> store)
        {
            dradelixGridControl1.DataSource = BuildTable(currentInventoryList, productList, store);
            // The columns are rebuilt from the new table because their number and names follow the
            // store list passed in.
            dradelixGridView1.PopulateColumns();
            dradelixGridView1.BestFitColumns();
        }

        #endregion

        /// <summary>
        /// Một dòng mỗi vật tư, một cột số lượng mỗi kho và cột "Tổng" cộng các kho.
        /// </summary>
        internal static DataTable BuildTable(List<Store_CurrentInventoryInfo> currentInventoryList, List<Products> productList, List<ERP_Store> store)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Loại", typeof(string));
            table.Columns.Add("Nhóm", typeof(string));
            table.Columns.Add("Mã", typeof(string));
            table.Columns.Add("Tên", typeof(string));
            table.Columns.Add("Giá", typeof(decimal));
            // Each store adds a long column named after the store, so store names must differ from
            // each other and from the fixed column names, because DataTable rejects a duplicate
            // column name.
            foreach (var s in store)
                table.Columns.Add(s.Name, typeof(long));
            table.Columns.Add("Tổng", typeof(long));
            table.Columns.Add("Nhân viên", typeof(string));
            // Inventory records that share a product and store are summed into one entry, so
            // records of 5 and 3 for the same pair give 8.
            Dictionary<(int, int), long> quantities = currentInventoryList.GroupBy(c => (c.ProductId, c.StoreId)).ToDictionary(g => g.Key, g => g.Sum(c => c.Quantity));
            // An empty product list gives a table with all its columns and no rows.
            foreach (var p in productList)
            {
                DataRow row = table.NewRow();
                row["Loại"] = p.ProductTypeName;
                row["Nhóm"] = p.ProductGroupName;
                row["Mã"] = p.Code;
                row["Tên"] = p.Name;
                row["Giá"] = p.Price;
                long total = 0;
                foreach (var s in store)
                {
                    long quantity;
                    // When a product has no record for a store, TryGetValue leaves quantity at 0,
                    // so the cell shows 0 rather than staying empty.
                    quantities.TryGetValue((p.Id, s.Id), out quantity);
                    row[s.Name] = quantity;
                    total += quantity;
                }
                // Tổng is the sum of only the store columns of this table, so product records for
                // stores not in the list are left out of it.
                row["Tổng"] = total;
                row["Nhân viên"] = p.StaffName;
                table.Rows.Add(row);
            }
            return table;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
