/*
 * Lets the user pick one product. OnLoad passes the caller's StoreId and flags to the presenter,
 * whose Show_Data callback stores the full list and filters it into the grid. Each keystroke
 * re-filters that stored list locally. Enter in the box or the grid, or a double-click, takes the
 * current row into SelectedProduct and closes the hosting form, where the caller reads it; closing
 * any other way leaves it null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Cửa sổ tìm vật tư: gõ mã hay tên để lọc, Enter hay nhấp đúp để chọn (SelectedProduct) rồi đóng.
    /// Người gọi đặt StoreId, IsShowInventoryOnly, IsShowOnlyNotFireIMEI trước khi hiện.
    /// </summary>
    [SmartPart]
    public partial class View_Product_Search : IXSATORUserControl, IView_Product_Search
    {
        private View_Product_SearchPresenter _presenter = null;
        /// <summary>
        /// Full list from the presenter; Filter only narrows it. It starts empty, so typing before
        /// data arrives shows an empty grid.
        /// </summary>
        private List<ProductSearchInfo> source = new List<ProductSearchInfo>();
        [CreateNew]
        public View_Product_SearchPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public short StoreId;
        public bool IsShowInventoryOnly;
        public bool IsShowOnlyNotFireIMEI;
        public ProductSearchInfo SelectedProduct { get; private set; }

        public View_Product_Search()
        {
            InitializeComponent();
            // Only the designer's columns show, each bound through its DataPropertyName.
            grid.AutoGenerateColumns = false;
            txt_search.TextChanged += (s, e) => Filter();
            // Enter in the search box also chooses, so the user can type and pick without touching
            // the grid.
            txt_search.KeyDown += grid_KeyDown;
            grid.KeyDown += grid_KeyDown;
            grid.CellDoubleClick += (s, e) => Choose();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Quantity is filled only for the inventory-only list, so its column is shown only
            // then.
            colQuantity.Visible = IsShowInventoryOnly;
            _presenter.GetData(StoreId, IsShowInventoryOnly, IsShowOnlyNotFireIMEI);
        }

        public void Show_Data(List<ProductSearchInfo> products)
        {
            source = products;
            Filter();
        }

        void Filter()
        {
            // Case-insensitive substring match on code or name, with nulls treated as empty; an
            // empty key keeps every row. Example: key "ab" matches code "XAB1".
            string key = txt_search.Text.Trim().ToLower();
            grid.DataSource = source.Where(c => key == "" || (c.ProductCode ?? "").ToLower().Contains(key) || (c.ProductName ?? "").ToLower().Contains(key)).ToList();
        }

        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked handled so the control does not act on Enter as well.
                e.Handled = true;
                Choose();
            }
        }

        void Choose()
        {
            // With no current row the first row is taken; an empty grid chooses nothing.
            var row = grid.CurrentRow ?? (grid.Rows.Count > 0 ? grid.Rows[0] : null);
            if (row == null)
                return;
            SelectedProduct = row.DataBoundItem as ProductSearchInfo;
            // Closes the hosting form; without one only SelectedProduct is set.
            var form = FindForm();
            if (form != null)
                form.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
