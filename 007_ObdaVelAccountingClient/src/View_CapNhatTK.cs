/*
 * Edits one accounting account. On load the view requests the account list and branch rows for
 * AccountId, and Show_AccountList fills the fields and the grid from them. Saving builds an
 * Acc_Account, deriving its parent and prefix from the stored list, and passes it to the presenter
 * with the grid's branch rows. Show_Save then records the saved Id and closes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Thêm hoặc sửa một tài khoản kế toán (mở từ hệ thống tài khoản); tài khoản cha lấy theo số hiệu ngắn hơn một ký tự.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_CapNhatTK : IXSATORUserControl, IView_CapNhatTK
    {
        #region Khởi tạo

        private View_CapNhatTKPresenter _presenter;

        [CreateNew]
        public View_CapNhatTKPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // Links the presenter back to this view so its results can reach the Show_
                // methods.
                this._presenter.View = this;
            }
        }

        public View_CapNhatTK()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Tài khoản đang sửa (0: thêm mới); sau khi lưu là Id của tài khoản vừa lưu.
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Replaced by Show_AccountList; used on save to find the existing record and the parent.
        /// </summary>
        private List<Acc_Account> accountList = new List<Acc_Account>();

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // AccountId must be set before the view loads, because it selects which account's data
            // is requested.
            _presenter.Get_AccountList(AccountId);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            if (txtMa.Text.Trim() == "")
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Ma.Text);
                txtMa.Focus();
                return;
            }
            var old = accountList.FirstOrDefault(c => c.Id == AccountId);
            var code = txtMa.Text.Trim();
            // The parent is the account whose code equals this code minus its last character, and
            // only for codes longer than three: 1111 finds 111, while 111 finds none and keeps the
            // old ParentId, or null for a new account.
            var parent = accountList.FirstOrDefault(c => code.Length > 3 && c.Code == code.Substring(0, code.Length - 1));
            // A new account takes the first character of its code as Prefix, so 1111 gives 1; an
            // existing account keeps its stored Prefix.
            var item = new Acc_Account
            {
                Id = (short)AccountId,
                Code = code,
                Name = txtTen.Text.Trim(),
                Description = txtDienGiai.Text.Trim(),
                Inactive = chkNgungDung.Checked,
                ParentId = parent != null ? parent.Id : (old != null ? old.ParentId : null),
                Prefix = old != null ? old.Prefix : code.Substring(0, 1)
            };
            // An unbound or differently typed grid source is sent as an empty branch list.
            _presenter.Get_Save(item, gridControl1.DataSource as List<BranchByAccount> ?? new List<BranchByAccount>());
        }

        #endregion

        #region IView_CapNhatTK Members

        public void Show_Save(int id)
        {
            // Stores the saved Id so the opener can read it after the view closes.
            AccountId = id;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CloseView();
        }

        public void Show_AccountList(List<Acc_Account> account, List<BranchByAccount> BranchByAccounts)
        {
            accountList = account;
            var item = account.FirstOrDefault(c => c.Id == AccountId);
            if (item != null)
            {
                txtMa.Text = item.Code;
                txtTen.Text = item.Name;
                txtDienGiai.Text = item.Description;
                chkNgungDung.Checked = item.Inactive;
            }
            gridControl1.DataSource = BranchByAccounts;
        }

        #endregion
    }
}
