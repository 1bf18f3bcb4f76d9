/*
 * Base for pick-one-item views that filter a list by code or name. Subclasses pass selectors for
 * an item's code and name and expose their injected presenter as BoundPresenter. On load the
 * search box is seeded from KeySearch, the grid is filtered from ListCustomer, and LoadList runs
 * when no list was given. Enter in the box or grid, or a double click, runs CommandSave, which
 * stores the current row in Contact and closes the view through the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tìm một mục theo mã/tên (View_FindCustomer, View_FindNameCode): lọc theo mã hoặc tên, Enter hay
    /// nhấp đúp để chọn; Contact là null khi không chọn.
    /// </summary>
    public abstract partial class View_FindBase<TItem, TView> : IXSATORUserControl where TItem : class
    {
        #region -- Field --

        private readonly Func<TItem, string> _code;
        private readonly Func<TItem, string> _name;

        #endregion

        #region -- Constructor --

        protected View_FindBase(Func<TItem, string> code, Func<TItem, string> name)
        {
            _code = code;
            _name = name;
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            textBox_Search.TextChanged += (s, e) => ShowList();
            textBox_Search.KeyDown += grid_Main_KeyDown;
            grid_Main.KeyDown += grid_Main_KeyDown;
            grid_Main.CellDoubleClick += (s, e) => CommandSave.Run();
        }

        #endregion

        #region -- Property --

        public List<TItem> ListCustomer { get; set; }

        public bool IsDisplayCode { get; set; }

        public string KeySearch { get; set; }

        public TItem Contact { get; set; }

        /// <summary>
        /// The presenter the view's [CreateNew] Presenter setter bound.
        /// </summary>
        protected abstract Presenter<TView> BoundPresenter { get; }

        #endregion

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            BoundPresenter.OnViewReady();
            base.OnLoad(e);
            // Setting the text may already refilter through TextChanged. The explicit ShowList
            // below covers the case where the text does not change.
            textBox_Search.Text = KeySearch;
            ShowList();
            if (ListCustomer == null)
                LoadList();
            textBox_Search.Focus();
        }

        /// <summary>
        /// Runs when the view opens with no list given; the base loads none.
        /// </summary>
        protected virtual void LoadList()
        {
        }

        protected void ShowList()
        {
            // A blank key shows every item. Otherwise an item matches when its code or name
            // contains the key, ignoring case, with null fields read as empty. For example, key "
            // AB " becomes "ab" and matches code "XAB1".
            string key = (textBox_Search.Text ?? "").Trim().ToLower();
            grid_Main.DataSource = (ListCustomer ?? new List<TItem>())
                .Where(c => key.Length == 0 || (_code(c) ?? "").ToLower().Contains(key) || (_name(c) ?? "").ToLower().Contains(key))
                .ToList();
        }

        private void grid_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommandSave.Run();
                e.Handled = true;
            }
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            Contact = grid_Main.CurrentRow == null ? null : grid_Main.CurrentRow.DataBoundItem as TItem;
            if (Contact == null)
            {
                // With no row selected the command is cancelled and the view stays open, leaving
                // Contact null.
                e.Cancel = true;
                return;
            }
            BoundPresenter.OnCloseView();
        }

        #endregion
    }
}
