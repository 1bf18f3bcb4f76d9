/*
 * Lets the user choose a branch, term and account, shows the opening debit and credit balance of
 * each contact for that choice in the grid, and lets them replace the grid rows from an imported
 * spreadsheet and save them. ShowDataConfig fills the three lookups, picks defaults and runs
 * Reload. Reload stores the three ids in fields, asks the presenter for data and leaves edit mode,
 * and ShowData puts a result list in the grid. The import checks every sheet row against the
 * contact list and the existing debt book, and fills the grid only when all rows pass. Save sends
 * the grid list with the stored ids, so those fields must match the rows shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.IndexManager.Client;
using System.Data;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Cập nhật số dư công nợ
    /// </summary>
    [SmartPart]
    public partial class View_CapNhatSoDuCongNo : IXSATORUserControl, IView_CapNhatSoDuCongNo
    {
        #region Khai báo
        /// <summary>
        /// Presenter
        /// </summary>
        private ObdaVel.Accounting.Client.View_CapNhatSoDuCongNoPresenter _presenter = null;
        /// <summary>
        /// Presenter nhận giá trị 
        /// </summary>
        [CreateNew]
        public ObdaVel.Accounting.Client.View_CapNhatSoDuCongNoPresenter Presenter
        {
            set
            {
                // The presenter gets a reference back to this view so it can call the IView
                // methods below, such as ShowData and ShowSave.
                _presenter = value;
                _presenter.View = this;
            }
        }
        
        /// <summary>
        /// BranchID
        /// </summary>
        short branchId;

        /// <summary>
        /// đặt termID
        /// </summary>
        short termId;

        /// <summary>
        /// AcountID
        /// </summary>
        short accountId;

        #endregion

        #region Hàm khởi tạo
        /// <summary>
        /// Khởi tạo
        /// </summary>
        public View_CapNhatSoDuCongNo()
        {
            InitializeComponent();
            // Each command handler takes CancelEventArgs so it can set Cancel when there is
            // nothing to act on.
            CommandCancel.Click += CommandCancel_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            btnImportFile.Click +=btnImportFile_Click;
        }

        /// <summary>
        /// Xét nhập liệu Excel
        /// </summary>
        void btnImportFile_Click(object sender, EventArgs e)
        {
            // All three lookups must have a value before the dialog opens, since each is cast to
            // short below. The message joins a stored text with the label caption of the missing
            // field, and focus moves to that lookup.
            if (cboBranch.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblBranch.Text);
                cboBranch.Focus();
                return;
            }

            if (cboTerm.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblTerm.Text);
                cboTerm.Focus();
                return;
            }

            if (cboAccountId.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblAccountId.Text);
                cboAccountId.Focus();
                return;
            }


            // These ids are kept in fields because Save and the import both use them later. They
            // replace the stored ids only when the import puts rows in the grid, so the stored ids
            // stay matched to the rows in the grid.
            var newBranchId = (short)cboBranch.EditValue;
            var newTermId = (short)cboTerm.EditValue;
            var newAccountId = (short)cboAccountId.EditValue;


            // The ImportData lambda captures the ids read just above, so the import uses the
            // selection made when the dialog opened.
            var viewer = new Viewer<View_ImportFile>("View_ImportFile", "ModalWindows");
            {                
                //showCommand
                viewer.ShowCommandBar = false;
                //fileTemplateName
                viewer.Instance.TemplateFileName = @"ExcelTemplate\cong_no.xls";
                //Button lưu
                viewer.Instance.ImportData = (data) => ImportFile(data, newBranchId, newTermId, newAccountId);
            }
            viewer.Show(@"Nhập liệu từ Excel");

        }
        /// <summary>
        /// Nhập file
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool ImportFile(System.Data.DataTable data, short newBranchId, short newTermId, short newAccountId)
        {
            var iserror = false;
            // Returns true to mean "error". A sheet needs at least a name column and a debit
            // column.
            if (data.Columns.Count < 2)//1.1
            {
                MessageHelper.ShowMessage("File nhập vào không đúng định dạng.\nSố cột không đúng mẫu.");
                return true;
            }
            // The contact list and the existing debt book rows for the chosen ids are each loaded
            // once, before the loop.
            var contacts = SharedData.ContactList(null, true);
            var dBooks = _presenter.GetDebtBook(newBranchId, newTermId, newAccountId);
            var addItems = new List<DebtBookItem>();


            foreach (DataRow dr in data.Rows)
            {
                var isrowerr = false;
                var addItem = new DebtBookItem();
                var contactName = "";
                var set = "";
                var drid = "";
                // Column 0 is the contact name, column 1 the debit balance and column 2 the credit
                // balance. With only two columns the credit text stays empty.
                if (data.Columns.Count > 0)
                    contactName = string.Format("{0}", dr[0]).Trim();
                if (data.Columns.Count > 1)
                    drid = string.Format("{0}", dr[1]).Trim();
                if (data.Columns.Count > 2)
                    set = string.Format("{0}", dr[2]).Trim();//có            
                decimal id = 0;
                // A value that fails to parse leaves that balance as the new item has it. For
                // example, "1500000" gives DebitBalance 1500000, while "abc" is skipped and is not
                // reported as an error.
                if (decimal.TryParse(drid,out id))
                    addItem.DebitBalance = id;
                if (decimal.TryParse(set, out id))
                    addItem.CreditBalance = id;
                // Names are matched ignoring case and surrounding spaces, and the first match is
                // used.
                var contact = contacts.FirstOrDefault(c => c.Name.Trim().ToUpper() == contactName.ToUpper());
                if (contact != null)
                {
                    // If the contact already has a row in the debt book, its Id is copied so
                    // saving targets that row rather than adding one.
                    var dBook = dBooks.FirstOrDefault(c => c.ContactId == contact.Id);
                    if (dBook != null)
                    {
                        addItem.Id = dBook.Id;
                    }
                    addItem.Code = contact.Code;
                    addItem.Name = contact.Name;
                    addItem.ContactId = contact.Id;
                    addItem.BranchId = newBranchId;
                    addItem.TermId = newTermId;
                    addItem.AccountId = newAccountId;
                    addItem.GroupCode = contact.Shared_ContactGroup.Code;
                }

                //Kiểm tra các điều kiện
                if (string.IsNullOrWhiteSpace(addItem.Name))
                {
                    // The checks do not stop at the first failure, so a row that fails several of
                    // them keeps only the message of the last one. The table must have the "Mã
                    // lỗi" and "Lỗi" columns, or the DataRow indexer throws.
                    isrowerr = true;
                    dr["Mã lỗi"] = @"Tên hàng không thể để trống";
                }

                if (addItem.ContactId == 0)
                {
                    isrowerr = true;
                    dr["Mã lỗi"] = @"Không tìm thấy Tên đối tượng";
                }

                if (addItem.DebitBalance < 0 || addItem.CreditBalance < 0)
                {
                    isrowerr = true;
                    dr["Mã lỗi"] = @"Số dư bị âm";
                }

                // Duplicates are checked only against rows already accepted, so the second
                // occurrence of a name is flagged.
                if (!string.IsNullOrWhiteSpace(addItem.Name) && addItems.Any(c => c.Name.Trim().ToUpper() == addItem.Name.Trim().ToUpper()))
                {
                    isrowerr = true;
                    dr["Mã lỗi"] = @"Trùng tên đối tượng";
                }


                if (isrowerr)
                    iserror = true;
                dr["Lỗi"] = isrowerr;
                if (!isrowerr) addItems.Add(addItem);
            }
            // The import is all or nothing: one bad row leaves both the grid and the stored ids
            // unchanged. A sheet with no rows returns false and also changes nothing.
            if (!iserror && addItems.Count > 0)
            {
                try
                {
                    // Entering edit mode makes the grid editable and disables the lookup panel, so
                    // the lookups cannot drift from the ids stored just after.
                    EditMode = true;
                    dradelixGridControl1.DataSource = addItems;
                    branchId = newBranchId;
                    termId = newTermId;
                    accountId = newAccountId;
                }
                catch (Exception ex)
                {
                    iserror = true;
                    ExceptionHelper.WriteLog(ex);
                }
            }
            return iserror;
        }
        /// <summary>
        /// Xét cập nhật dữ liệu
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // The `as` cast gives null for any data source that is not a List of DebtBookItem, and
            // then editing is refused.
            var addItems = dradelixGridControl1.DataSource as List<DebtBookItem>;
            if (addItems == null || addItems.Count <= 0)
            {
                e.Cancel = true;
                MessageHelper.ShowMessage(@"Chưa có dữ liệu để sửa.");
                return;
            }
            cboAccountId.Focus();
        }
        /// <summary>
        /// Lưu
        /// </summary>
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var addItems = dradelixGridControl1.DataSource as List<DebtBookItem>;
            // Save uses the ids stored by the last Reload or successful import, not the current
            // lookup values, and cancels when the grid is empty.
            if (addItems != null && addItems.Count > 0)
                _presenter.SaveData(branchId, termId, accountId, addItems);
            else
                e.Cancel = true; 
        }
        /// <summary>
        /// Thiết lập lại dữ liệu ban đầu
        /// </summary>
        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (cboBranch.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblBranch.Text);
                cboBranch.Focus();
                return;
            }

            if (cboTerm.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblTerm.Text);
                cboTerm.Focus();
                return;
            }

            if (cboAccountId.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblAccountId.Text);
                cboAccountId.Focus();
                return;
            }

            // Reload refreshes the stored ids from the lookups, so a later Save targets what is
            // selected now.
            branchId = (short)cboBranch.EditValue;
            termId = (short)cboTerm.EditValue;
            accountId = (short)cboAccountId.EditValue;

            _presenter.GetData(branchId, termId,accountId);

            // Leaving edit mode makes the grid read-only again and re-enables the lookups.
            EditMode = false;
        }
        /// <summary>
        /// Xuất Excel
        /// </summary>
        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports the rows as the grid view currently shows them.
            dradelixGridControl1.ExportToExcel(@"congnodauky.xls");
        }
        /// <summary>
        /// Hủy chấp nhận
        /// </summary>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancel throws away unsaved grid edits by reloading from the current lookups.
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Khi UC load lên
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            _presenter.GetDataConfig();
        }
        /// <summary>
        /// Xét giá trị thay đổi cho nhập liệu
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            if (EditMode)
            {
                // Editable and ReadOnly are switched together so the grid's edit state follows
                // EditMode.
                dradelixGridView1.OptionsBehavior.Editable = true;
                dradelixGridView1.OptionsBehavior.ReadOnly = false;
            }
            else
            {
                dradelixGridView1.OptionsBehavior.Editable = false;
                dradelixGridView1.OptionsBehavior.ReadOnly = true;
            }            
            // While editing, the selection panel is locked, so the lookups cannot change until
            // Save or Cancel.
            tableLayoutPanel2.Enabled = !EditMode;
        }
        #endregion

        #region Phương thức IView

        /// <summary>
        /// Hiển thị cấu hình - ALL
        /// </summary>
        public void ShowDataConfig(List<ERP_SubBranch> BranchByList, List<ERP_AccountTerm> termList, List<Acc_Account> accountList)
        {
            cboAccountId.Properties.DataSource = accountList;
            cboBranch.Properties.DataSource = BranchByList;
            cboTerm.Properties.DataSource = termList;

            // The default selection is the current sub-branch, the current term and the first
            // account in the list, and Reload then fills the grid at once.
            cboBranch.EditValue = SystemConfig.SubBranchId;
            cboTerm.EditValue = Accounting.Shared.SharedData.CurrentTermId;
            cboAccountId.ItemIndex = 0;
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Hiển thị dữ liệu lên lưới
        /// </summary>
        /// <param name="result"> danh sách danh sách</param>
        public void ShowData(List<DebtBookItem> result)
        {
            dradelixGridControl1.DataSource = result;
        }

        public void ShowSave()
        {
            // After the success message, Reload fetches the saved rows and returns the grid to
            // read-only mode. The lookups were locked during editing, so they still match the ids
            // that were saved.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CommandReload.Run(null, null);
        }

        #endregion
    }
}
