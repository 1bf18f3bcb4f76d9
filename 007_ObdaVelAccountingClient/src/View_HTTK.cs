/*
 * Shows the chart of accounts as a tree grid with a search bar and a three-state lock filter, and
 * can also act as an account picker. Reload runs on load, after edits, after delete and on each
 * filter change, and asks the presenter for the list filtered by the checkbox state.
 * Show_AccountList hands a list to the search bar with ShowOnGrid as its redraw callback. Insert
 * and update open a modal editor and remember the account so the redrawn grid scrolls to it. With
 * CallAsIndex set, choosing a data row stores it in SearchResult and asks the presenter to close
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.ComponentModel;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_HTTK : IXSATORUserControl, IView_HTTK
    {
        /// <summary>
        /// When true the view works as a picker: OnLoad attaches keyboard hooks, and Return or
        /// double-click on a data row ends the view with the chosen account.
        /// </summary>
        public bool CallAsIndex = false;
        /// <summary>
        /// If not blank, Show_AccountList passes this code to the search bar as its initial search
        /// key.
        /// </summary>
        public string AccCodeSearch = "";
        /// <summary>
        /// Holds the account chosen in picker mode and stays null until a row is picked.
        /// </summary>
        public AccountItem SearchResult = null;
        /// <summary>
        /// Id of the account last opened in the editor; ShowOnGrid scrolls to the row bound to this
        /// id.
        /// </summary>
        int lastAccountId = 0;
        /// <summary>
        /// Grid row of the last deleted account, used as the scroll position when no row matches
        /// lastAccountId.
        /// </summary>
        int lastDeleteRow;

        public View_HTTK()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandExcel.Click += CommandExcel_Click;
            checkBox_lock.CheckStateChanged += checkBox_lock_CheckStateChanged;
            grid_main.DoubleClick += grid_main_DoubleClick;
            grid_main.KeyDown += grid_main_KeyDown;
            searchBar1.KeyDown += searchBar1_KeyDown;
        }

        /// <summary>
        /// The Down arrow in the search bar moves focus into the grid so the results can be
        /// browsed.
        /// </summary>
        void searchBar1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid_main.Focus();
            }
        }

        void grid_main_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only picks an account when a data row is selected.
            if (CallAsIndex && e.KeyCode == Keys.Return && grid_main.RowSel > 0)
            {
                var account = grid_main.Rows[grid_main.RowSel].DataSource as AccountItem;
                // Rows not bound to an AccountItem give null here, so nothing is picked for them.
                if (account != null)
                {
                    SearchResult = account;
                    _presenter.OnCloseView();
                }
            }
        }

        void grid_main_DoubleClick(object sender, EventArgs e)
        {
            if (CallAsIndex && grid_main.RowSel > 0)
            {
                var account = grid_main.Rows[grid_main.RowSel].DataSource as AccountItem;
                if (account != null)
                {
                    SearchResult = account;
                    _presenter.OnCloseView();
                }
            }
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            grid_main.ExportToExcel("httk.xls");
        }

        void checkBox_lock_CheckStateChanged(object sender, EventArgs e)
        {
            // Each change of the lock filter runs Reload so the list is fetched again with the new
            // state.
            CommandReload.Run(null, null);
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // Reset first, so that without a valid selection no earlier account becomes the scroll
            // target.
            lastAccountId = 0;
            if (grid_main.RowSel > 0)
            {
                var account = grid_main.Rows[grid_main.RowSel].DataSource as AccountItem;
                if (account != null)
                {
                    var uc = new Viewer<View_CapNhatTK>("View_CapNhatTK", "ModalWindows");
                    uc.Instance.AccountId = account.Id;
                    uc.ShowCommandBar = true;
                    lastAccountId = account.Id;
                    uc.Instance.EditMode = true;
                    uc.Show("Tài khoản kế toán");
                    // Reload runs after Show returns, and ShowOnGrid then scrolls to
                    // lastAccountId.
                    CommandReload.Run(null, null);
                }
            }
            e.Cancel = true;
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            var uc = new Viewer<View_CapNhatTK>("View_CapNhatTK", "ModalWindows");
            uc.ShowCommandBar = true;
            uc.Instance.EditMode = true;
            uc.Show("Tài khoản kế toán");
            // The editor's AccountId is read after Show returns, so the account it ends on becomes
            // the scroll target of the next reload.
            lastAccountId = uc.Instance.AccountId;
            CommandReload.Run(null, null);
            e.Cancel = true;
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            if (grid_main.RowSel > 0)
            {
                // Remembered before deleting so the redraw can scroll back to about the same
                // place.
                lastDeleteRow = grid_main.RowSel;
                var account = grid_main.Rows[grid_main.RowSel].DataSource as AccountItem;
                if (account != null)
                    _presenter.Get_Delete(account);
            }
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // CheckState is passed as is, including Indeterminate, which the designer sets as the
            // initial state.
            _presenter.Get_AccountList(checkBox_lock.CheckState);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad and before the first
            // reload.
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
            // The picker hooks need the hosting form, so they are attached only when CallAsIndex
            // is set and a ParentForm exists.
            if (CallAsIndex && ParentForm != null) {
                ParentForm.KeyDown += ParentForm_KeyDown;
                // Each selection change returns focus to the search bar, so typing keeps refining
                // the search while the parent form's key handler moves the grid row.
                grid_main.SelChange += grid_main_SelChange;
                searchBar1.IsStartWith = true;
            }
        }

        void grid_main_SelChange(object sender, EventArgs e)
        {
            searchBar1.Focus();
        }

        void ParentForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only while the current row is past the header row 0.
            if (grid_main.Row > 0)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down on the last row wraps to row 0.
                    if (grid_main.Row == grid_main.Rows.Count - 1)
                        grid_main.Row = 0;
                    else
                        grid_main.Row = grid_main.Row + 1;
                }
                else
                    if (e.KeyCode == Keys.Up)
                    {
                        if (grid_main.Row == 0)
                            grid_main.Row = grid_main.Rows.Count - 1;
                        else
                            grid_main.Row = grid_main.Row - 1;
                    }
                    else
                        if (e.KeyCode == Keys.Return)
                        {
                            var account = grid_main.Rows[grid_main.RowSel].DataSource as AccountItem;
                            if (account != null)
                            {
                                SearchResult = account;
                                _presenter.OnCloseView();
                            }
                        }
            }
        }

        #region IView_HTTK Members
        public void Show_AccountList(List<AccountItem> result)
        {
            // The search bar gets the grid, the full list, a callback that redraws the grid from a
            // list, and the three fields it searches with their captions.
            searchBar1.Setup<AccountItem>(grid_main, result, ss => ShowOnGrid(ss),
                new FieldMapping<AccountItem>("Mã số", c => c.Code),
                new FieldMapping<AccountItem>("Tài khoản", c => c.Name),
                new FieldMapping<AccountItem>("Ghi chú", c => c.Description));
            // Applied after Setup so the preset code acts on the list just given.
            if (!string.IsNullOrWhiteSpace(AccCodeSearch))
            {
                searchBar1.SetSearchKey(AccCodeSearch);
            }
        }

        private void ShowOnGrid(List<AccountItem> source)
        {
            // Unbinding first lets the columns and rows be rebuilt before the new list is bound
            // again.
            grid_main.DataSource = null;
            // Column 1 holds the tree, 2 the group key, 3 to MaxLevel+3 one code level each, then
            // Name, Prefix, Description and Inactive; for MaxLevel 3 that gives 11 columns, with
            // levels in 3–6 and Inactive in 10.
            grid_main.Cols.Count = AccountItem.MaxLevel + 8;
            // Keeps only the header row; bound rows return when DataSource is set below.
            grid_main.Rows.Count = 1;
            grid_main.AllowMerging = AllowMergingEnum.Nodes;

            grid_main.Cols[2].Caption = "LoaiTK";
            grid_main.Cols[2].Name = "LoaiTK";
            for (int i = 1; i <= AccountItem.MaxLevel + 1; i++)
            {
                grid_main.Cols[2 + i].Caption = string.Format("Cấp {0}", i);
                grid_main.Cols[2 + i].Name = string.Format("Code{0}", i);
            }

            // newIndex is the last level column, so the four field columns follow directly after
            // it.
            var newIndex = AccountItem.MaxLevel + 3;
            grid_main.Cols[newIndex + 1].Caption = "Tên tài khoản";
            grid_main.Cols[newIndex + 1].Name = "Name";
            grid_main.Cols[newIndex + 2].Caption = "Số phiếu";
            grid_main.Cols[newIndex + 2].Name = "Prefix";
            grid_main.Cols[newIndex + 3].Caption = "Ghi chú";
            grid_main.Cols[newIndex + 3].Name = "Description";
            grid_main.Cols[newIndex + 4].Caption = "Khóa";
            grid_main.Cols[newIndex + 4].Name = "Inactive";
            grid_main.Cols[newIndex + 4].DataType = typeof(Boolean);

            grid_main.DataSource = source;
            var s = grid_main.Styles[CellStyleEnum.Subtotal0];
            s.BackColor = SystemConfig.BackColor;
            s.ForeColor = Color.Black;
            s.Font = new Font("Tahoma", 13, FontStyle.Bold);

            grid_main.Tree.Column = 1;
            grid_main.SubtotalPosition = SubtotalPositionEnum.AboveData;
            // Inserts a level-1 node row above each change of value in column 2, captioned with
            // that value and with no aggregate, so accounts sharing a value must be adjacent in
            // the list; column 2 is then hidden because the caption shows its value.
            grid_main.Subtotal(AggregateEnum.None, 1, 2, 2, "{0}");
            grid_main.Cols[2].Visible = false;
            var lastAccountIdRow = 0;

            // Starts at 1 to skip the header; the same pass finds the row of lastAccountId.
            for (int i = 1; i < grid_main.Rows.Count; i++)
            {
                var borrowing = grid_main.Rows[i].DataSource as AccountItem;
                if (borrowing != null)
                {
                    if (borrowing.Id == lastAccountId)
                        lastAccountIdRow = i;
                    Font font;
                    if (!string.IsNullOrEmpty(borrowing.Code1))
                    {
                        var row = grid_main.Rows[i].StyleNew;
                        font = new Font("Tahoma", 12, FontStyle.Bold);
                        s.Font = font;
                        row.Font = font;
                    }
                    // Checked after Code1, so a row with both codes ends with the italic 11pt
                    // font.
                    if (!string.IsNullOrEmpty(borrowing.Code2))
                    {
                        var row = grid_main.Rows[i].StyleNew;
                        font = new Font("Tahoma", 11, FontStyle.Italic);
                        s.Font = font;
                        row.Font = font;
                    }
                }
            }
            grid_main.AutoSizeCols();
            grid_main.AutoSizeRows();
            // Scrolls to the last edited account's row if it was found, or else to the deleted
            // row's index if that row still exists.
            if (lastAccountIdRow > 0)
                grid_main.TopRow = lastAccountIdRow;
            else
                if (lastDeleteRow > 0 && grid_main.Rows.Count > lastDeleteRow)
                {
                    grid_main.TopRow = lastDeleteRow;
                }
            Translator.Translate(grid_main);
        }

        public void Show_Delete()
        {
            // Reload runs after the message so the grid is refilled, and ShowOnGrid can then use
            // lastDeleteRow.
            MessageHelper.ShowMessage("Lưu thành công.");
            CommandReload.Run(null, null);
        }
        #endregion

        #region Behavior Management

        private View_HTTKPresenter _presenter = null;

        [CreateNew]
        public View_HTTKPresenter Presenter
        {
            set
            {
                // Set through [CreateNew] injection; the setter also gives the presenter a back
                // reference to this view, and the event handlers depend on _presenter.
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes its presenter together with the designer components.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
