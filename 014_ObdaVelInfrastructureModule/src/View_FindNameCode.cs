using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tìm một mục theo mã/tên: lọc theo mã hoặc tên, Enter hay nhấp đúp để chọn; Contact là null khi không chọn.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_FindNameCode : IXSATORUserControl, IView_FindNameCode
    {
        #region -- Field --

        private View_FindNameCodePresenter _presenter;

        #endregion

        [CreateNew]
        public View_FindNameCodePresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_FindNameCode()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            textBox_Search.TextChanged += (s, e) => ShowList();
            textBox_Search.KeyDown += grid_Main_KeyDown;
            grid_Main.KeyDown += grid_Main_KeyDown;
            grid_Main.CellDoubleClick += (s, e) => CommandSave.Run();
        }

        #endregion

        #region -- Property --

        public List<FindNameCodeInfo> ListCustomer { get; set; }

        public bool IsDisplayCode { get; set; }

        public string KeySearch { get; set; }

        public FindNameCodeInfo Contact { get; set; }

        #endregion

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            textBox_Search.Text = KeySearch;
            ShowList();
            textBox_Search.Focus();
        }

        private void ShowList()
        {
            string key = (textBox_Search.Text ?? "").Trim().ToLower();
            grid_Main.DataSource = (ListCustomer ?? new List<FindNameCodeInfo>())
                .Where(c => key.Length == 0 || (c.Code ?? "").ToLower().Contains(key) || (c.Name ?? "").ToLower().Contains(key))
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
            Contact = grid_Main.CurrentRow == null ? null : grid_Main.CurrentRow.DataBoundItem as FindNameCodeInfo;
            if (Contact == null)
            {
                e.Cancel = true;
                return;
            }
            _presenter.OnCloseView();
        }

        #endregion
    }
}
