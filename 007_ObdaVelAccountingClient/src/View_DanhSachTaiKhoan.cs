/*
 * Shows the account list in a grid, filters it as the user types, and lets the user pick one
 * account. The flow starts in OnLoad, which asks the presenter for the accounts. The presenter is
 * expected to hand the list back through showAccountList, which binds it and keeps it in
 * AccountList for both search boxes to filter. A pick is made by Enter in the grid, by Enter on
 * the parent form, or by a double-click. Each pick writes the account Id into combo, raises
 * getAccount and closes the view through the presenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Linq;
using ObdaVel.Infrastructure.Library.Utilities;

namespace ObdaVel.Accounting.Client {
    [SmartPart]
    public partial class View_DanhSachTaiKhoan : IXSATORUserControl, IView_DanhSachTaiKhoan {

        /// <summary>
        /// Raised with the chosen account just before the view closes; it is skipped when nothing
        /// is subscribed.
        /// </summary>
        public delegate void AccountHandle(Acc_Account acc);
        public event AccountHandle getAccount;
        public List<Acc_Account> AccountList;
        /// <summary>
        /// Optional combo box that receives the chosen account's Id as its SelectedValue; when it
        /// is null, only getAccount reports the choice.
        /// </summary>
        public ComboBox combo;
        /// <summary>
        /// Code to preselect once the list arrives; an empty string means no preselection.
        /// </summary>
        public string code = "";

        View_DanhSachTaiKhoanPresenter _presenter=null;

        [CreateNew]
        public View_DanhSachTaiKhoanPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_DanhSachTaiKhoan() {
            InitializeComponent();
            // Each box rebinds the grid from the full AccountList, so typing in one box drops
            // whatever filter the other box applied.
            textBox_Ma.TextChanged += new EventHandler(textBox_Ma_TextChanged);
            textBox_Tentaikhoan.TextChanged += new EventHandler(textBox_Tentaikhoan_TextChanged);

            dataGridViewEx_DanhSach.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewEx_danhsach_CellDoubleClick);
            dataGridViewEx_DanhSach.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridViewEx_DanhSach_ColumnWidthChanged);
            dataGridViewEx_DanhSach.KeyDown += new KeyEventHandler(dataGridViewEx_DanhSach_KeyDown);
        }

        void dataGridViewEx_DanhSach_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectCurrentRow();
        }


        /// <summary>
        /// Keeps the search boxes lined up above their columns. For example, with the code column
        /// 100 wide and textBox_Ma at left 46, the name box starts at 146 and is 20 pixels wider
        /// than the name column.
        /// </summary>
        void dataGridViewEx_DanhSach_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            textBox_Tentaikhoan.Width = dataGridViewEx_DanhSach.Columns[1].Width + 20;
            textBox_Ma.Width = dataGridViewEx_DanhSach.Columns[0].Width;
            textBox_Tentaikhoan.Left = textBox_Ma.Width + textBox_Ma.Left;
        }

        void textBox_Tentaikhoan_TextChanged(object sender, EventArgs e) {
            // Both sides go through ToUnsign and lowercase, so the name search ignores case and
            // the ToUnsign form; a match can come from anywhere in the name.
            List<Acc_Account> list = AccountList.Where(c => StringHelper.ToUnsign(c.Name.ToLower()).Contains(StringHelper.ToUnsign(textBox_Tentaikhoan.Text.Trim().ToLower()))).OrderBy(c => c.Name).ToList();
            dataGridViewEx_DanhSach.DataSource = list;
        }

        void textBox_Ma_TextChanged(object sender, EventArgs e) {
            
            // The code search is a case-sensitive prefix match on the trimmed text, ordered by
            // code; empty text matches every account.
            List<Acc_Account> list = AccountList.Where(c => c.Code.StartsWith(textBox_Ma.Text.Trim())).OrderBy(c => c.Code).ToList();
         
            dataGridViewEx_DanhSach.DataSource = list;
        }

        /// <summary>
        /// Lets the user move through the grid while typing in a search box. Up and Down wrap
        /// around, so with 5 rows, Down on row 4 goes to row 0.
        /// </summary>
        void ParentForm_KeyDown(object sender, KeyEventArgs e) {
            if (!dataGridViewEx_DanhSach.Focused) {
                if (dataGridViewEx_DanhSach.Rows.Count > 0) {
                    if (e.KeyCode == Keys.Down) {
                        if (dataGridViewEx_DanhSach.CurrentRow.Index == dataGridViewEx_DanhSach.RowCount - 1)
                            dataGridViewEx_DanhSach.CurrentCell = dataGridViewEx_DanhSach.Rows[0].Cells[0];
                        else
                            dataGridViewEx_DanhSach.CurrentCell = dataGridViewEx_DanhSach.Rows[dataGridViewEx_DanhSach.CurrentRow.Index + 1].Cells[0];
                    }
                    else if (e.KeyCode == Keys.Up) {
                        if (dataGridViewEx_DanhSach.CurrentRow.Index == 0)
                            dataGridViewEx_DanhSach.CurrentCell = dataGridViewEx_DanhSach.Rows[dataGridViewEx_DanhSach.RowCount - 1].Cells[0];
                        else
                            dataGridViewEx_DanhSach.CurrentCell = dataGridViewEx_DanhSach.Rows[dataGridViewEx_DanhSach.CurrentRow.Index - 1].Cells[0];
                    }
                    else if (e.KeyCode == Keys.Return) SelectCurrentRow();
                }
            }
        }

        private void SelectCurrentRow()
        {
            if (dataGridViewEx_DanhSach.DataSource != null && dataGridViewEx_DanhSach.Rows.Count > 0)
            {
                // Uses the current cell's row, which FullRowSelect with MultiSelect off keeps in
                // step with the highlighted row.
                Acc_Account acttemp = dataGridViewEx_DanhSach.Rows[dataGridViewEx_DanhSach.CurrentCell.RowIndex].DataBoundItem as Acc_Account;

                if (combo != null) combo.SelectedValue = acttemp.Id;

                if (getAccount != null) getAccount(acttemp);

                _presenter.OnCloseView();
            }
        }

        void dataGridViewEx_danhsach_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A RowIndex of -1 means the header was double-clicked, and that case is ignored.
            if (e.RowIndex >= 0 && dataGridViewEx_DanhSach.SelectedRows.Count==1) {

                Acc_Account acttemp = dataGridViewEx_DanhSach.SelectedRows[0].DataBoundItem as Acc_Account;
              
                if (combo != null) combo.SelectedValue = acttemp.Id;

                if (getAccount != null) getAccount(acttemp);

                _presenter.OnCloseView();
            }
        }

        protected override void OnLoad(EventArgs e) {
            _presenter.OnViewReady();

            base.OnLoad(e);
            // The parent form's KeyDown is hooked here rather than in the constructor because
            // ParentForm is only set once the control has been placed on a form.
            _presenter.getAccountList();
            ParentForm.KeyDown += new KeyEventHandler(ParentForm_KeyDown);            
        }

        #region IView_DanhSachTaiKhoan Members

        public void showAccountList(List<Acc_Account> accountList) {
            dataGridViewEx_DanhSach.DataSource = accountList;
            this.AccountList = accountList;
            // Preselects the first row whose first cell (bound to Code) matches code exactly; if
            // no row matches, the grid's default selection stays.
            if (code != "")
            {
                foreach(DataGridViewRow row in dataGridViewEx_DanhSach.Rows){
                    if(row.Cells[0].Value.ToString()==code){
                        dataGridViewEx_DanhSach.CurrentCell = row.Cells[0];
                        row.Selected = true;
                        break;
                    }
                }

            }


        }

        #endregion

        #region Dispose Managed and Unmanaged resources

        /// <summary>
        /// Disposes the presenter first, then the designer components, and only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
