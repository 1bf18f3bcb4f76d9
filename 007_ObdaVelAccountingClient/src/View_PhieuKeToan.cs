/*
 * Drives an editing screen for an accounting voucher: a header holding the auto code, posting
 * date, currency with rate, and description, above a grid of AccountDetailEx lines bound through a
 * BindingList. The injected presenter loads lookup configuration, fetches a voucher by auto code,
 * and performs saves and deletes, and it answers back through ShowDataConfig, ShowData, ShowSave
 * and ShowDelete. Command buttons, the browse control and grid events feed either the presenter or
 * per-line recalculation, where Debit, Credit and ProductAmount are always the foreign value times
 * the current rate. mainAccountBill holds the loaded voucher, or null for a new one, and decides
 * whether a save updates or inserts. A browse list or tax bill handed in before load is held and
 * applied during OnLoad.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using ObdaVel.Infrastructure.Module;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_PhieuKeToan : IXSATORUserControl, IView_PhieuKeToan
    {
        #region ContructorAndProperties
        /// <summary>
        /// Set by the composite UI builder, which creates a new presenter; the setter also points
        /// the presenter back at this view, so it must run before OnLoad, which calls into
        /// _presenter without a null check.
        /// </summary>
        [CreateNew]
        public View_PhieuKeToanPresenter Presenter
        {
            set 
            { 
                this._presenter = value;
                this._presenter.View = this;
            }
        }
      
        /// <summary>
        /// Disposed together with the designer components when this control is disposed.
        /// </summary>
        private View_PhieuKeToanPresenter _presenter = null;

        /// <summary>
        /// Items shown in the browse control for stepping between vouchers; setting it after load
        /// rebuilds the browse control at once, while before load it is only stored and OnLoad
        /// applies it.
        /// </summary>
        public List<GeneralBrowseItem> GeneralBrowseList
        {
            get
            {
                return generalBrowseList;
            }
            set
            {
                generalBrowseList = value;
                if (IsLoad)
                    SetupGeneralBrowseList();
            }
        }


        #endregion

        /// <summary>
        /// Becomes true at the end of OnLoad; setters that arrive earlier store their data and
        /// leave the display to OnLoad.
        /// </summary>
        private bool IsLoad = false;

        /// <summary>
        /// Wires every command button, grid event and editor event once, right after the designer
        /// controls exist, so none of the handlers can fire before their controls are built.
        /// </summary>
        public View_PhieuKeToan()
        {
            InitializeComponent();

            CommandInsert.Click += CommandInsert_Click;
            CommandCancel.Click += CommandCancel_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            browseControl1.SelectedChanged += browseControl1_SelectedChanged;
            gridview.CellValueChanged += gridview_CellValueChanged;
            gridview.ShowingEditor += gridview_ShowingEditor;
            gridview.KeyDown += gridview_KeyDown;
            btnContact.EditValueChanged += btnContact_EditValueChanged;
            // The currency control calls back through a delegate rather than an event, so every
            // line is recomputed at the new rate.
            foreignCurrency.RateChanged = () => RateChanged();
            CommandPrint.Click += CommandPrint_Click;
            cboDept.EditValueChanged += cboDept_EditValueChanged;
        }
        
        /// <summary>
        /// When a department is chosen in the name/code editor, its id text is parsed and copied
        /// into the hidden DepartmentId cell of the focused row; that cell change then fills
        /// DepartmentName through gridview_CellValueChanged. A blank id leaves the row unchanged.
        /// </summary>
        void cboDept_EditValueChanged(object sender, EventArgs e)
        {            
            var db = gridview.ActiveEditor as NameCodeEdit;
            if (db != null)
            {
                if (!string.IsNullOrWhiteSpace(db.ContactId))
                {
                    gridview.SetRowCellValue(gridview.FocusedRowHandle, colDepartmentId, int.Parse(db.ContactId));
                }
            }
        }

        /// <summary>
        /// Prints only a voucher that has been saved (Id above zero); a new or unsaved voucher does
        /// nothing.
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mainAccountBill != null && mainAccountBill.Id > 0)
            {               
                var child = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

                // Only the first report returned for this single voucher id is shown; the modal
                // viewer is shown before the report is closed and disposed, so the report has to
                // stay open until Show returns.
                var list = SmartPrint.PrintAccount(new List<int> { mainAccountBill.Id });
                var report = list.FirstOrDefault();
                
                child.Instance.ReportSouce = report;

                child.IsMaximum = true;

                child.Show("In báo cáo");
                if (report != null)
                {
                    report.Close();
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// Recomputes every line's base amounts from its foreign amounts at the new rate, for
        /// example ForeignDebit 100 at rate 23 gives Debit 2300. A null foreign amount gives a null
        /// base amount, because lifted decimal multiplication yields null.
        /// </summary>
        private void RateChanged()
        {
            BindingList<AccountDetailEx> data = gridcontrol.DataSource as BindingList<AccountDetailEx>;
            if (data != null)
            {
                foreach (var item in data)
                {
                    item.Credit = item.ForeignCredit * foreignCurrency.ForeignRate;
                   
                    item.Debit = item.ForeignDebit * foreignCurrency.ForeignRate;                    
                    
                    item.ProductAmount = item.ForeignProductAmount * foreignCurrency.ForeignRate;
                }
            }
        }
        /// <summary>
        /// When a contact is picked in the contact button editor, its id is written into the hidden
        /// ContactId cell, which then fills the contact name, address and tax code in
        /// gridview_CellValueChanged.
        /// </summary>
        void btnContact_EditValueChanged(object sender, EventArgs e)
        {
            var cne = gridview.ActiveEditor as ContactEdit;
            if (cne != null)
            {
                if (cne.ContactId.HasValue)
                {
                    gridview.SetRowCellValue(gridview.FocusedRowHandle, colContactId, cne.ContactId.Value);
                }
            }
        }
        /// <summary>
        /// Delete removes the focused row only after the user confirms, since the grid itself has
        /// row deletion turned off.
        /// </summary>
        void gridview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                {
                    gridview.DeleteRow(gridview.FocusedRowHandle);
                }
            }
        }
        #region CallControl

        /// <summary>
        /// The order matters here: the presenter is readied before the base load runs, controls are
        /// made read-only to match EditMode, and then the form is cleared, so ShowFromTax below can
        /// fill it afterward.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The project column is hidden at runtime, whatever the designer set.
            colProjectId.Visible = false;
            _presenter.OnViewReady();
            base.OnLoad(e);
            this.SetReadOnlyControl(!EditMode);
            ClearDataControl();
            
            foreignCurrency.Setup();
            // Loads accounts, contacts and departments through the presenter;
            // SetupGeneralBrowseList is handed in as the final step of that call.
            _presenter.GetDataConfig().RunWithFinaly(() =>
            {                
                SetupGeneralBrowseList();
            });
            // From here on, GeneralBrowseList and FillDataFromInsideBill apply their data at once
            // instead of deferring it.
            IsLoad = true;

            // Shows a tax bill passed in through FillDataFromInsideBill before the control loaded;
            // with null nothing changes.
            ShowFromTax(AccountBillTax);

            cboVAT.DataSource = Entities.VATItem.GetList();
        }

        

        /// <summary>
        /// Keeps the controls' read-only state in step with every switch of EditMode.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            this.SetReadOnlyControl(!EditMode);
        }

        /// <summary>
        /// Starts a new voucher: clearing sets mainAccountBill to null, so the next save inserts
        /// rather than updates.
        /// </summary>
        private void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
            dtpCreateDate.Focus();
        }

        /// <summary>
        /// Editing is allowed when the selected item is flagged IsPassCreatedBy or AccSecurity
        /// accepts its creator and creation date; otherwise a warning is shown and the command is
        /// cancelled by setting e.Cancel.
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browseControl1.SelectedItem != null && (browseControl1.SelectedItem.IsPassCreatedBy || AccSecurity.CanEdit(browseControl1.SelectedItem.CreatedBy, browseControl1.SelectedItem.CreatedDate)))
            {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
                dtpCreateDate.Focus();
            }
            else
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same permission check as update, then asks for confirmation and a reason; the
        /// presenter deletes only when a non-blank reason was entered, and closing the reason
        /// window with nothing leaves the record in place.
        /// </summary>
        private void CommandDelete_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browseControl1.SelectedItem != null && (browseControl1.SelectedItem.IsPassCreatedBy || AccSecurity.CanEdit(browseControl1.SelectedItem.CreatedBy, browseControl1.SelectedItem.CreatedDate)))
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    var ex = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    ex.ShowCommandBar = false;
                    ex.Show("Lý do");
                    if(!string.IsNullOrWhiteSpace(ex.Instance.Reason))
                        _presenter.Delete(browseControl1.SelectedItem.GeneralId, browseControl1.SelectedItem.Timestamp, ex.Instance.Reason);
                }
            }
            else
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Cancelling the event when validation or saving fails keeps the screen in its current
        /// edit state.
        /// </summary>
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CheckSaveData())
            {
                e.Cancel = !SaveData();
            }
            else
                e.Cancel = true;
        }

        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
        }

        /// <summary>
        /// Reloads the selected voucher from the presenter, or just clears the form when nothing is
        /// selected.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browseControl1.SelectedItem != null)
            {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
            }
            else
                ClearDataControl();
        }
        /// <summary>
        /// Exports the grid as it is currently displayed to a fixed file name.
        /// </summary>
        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gridcontrol.ExportToExcel("phieuhachtoan.xls");
        }

        #endregion
        #region CommonFunction

        /// <summary>
        /// Defaults for a new voucher: the posting date takes the configured working date, and the
        /// currency is set to id 1.
        /// </summary>
        private void SetDefaultValue()
        {
            dtpCreateDate.Value = Infrastructure.Library.SystemConfig.WorkingDate.Date;
            foreignCurrency.CurrencyId = 1;
        }

        /// <summary>
        /// Resets the header controls except the browse control, binds a fresh empty line list, and
        /// forgets the loaded voucher.
        /// </summary>
        private void ClearDataControl()
        {
            this.ClearData(this, browseControl1);
            BindingList<AccountDetailEx> data = new BindingList<AccountDetailEx>();
            gridcontrol.DataSource = data;
            mainAccountBill = null;
        }

        private void SetReadOnlyControl(bool isReadOnly)
        {
            this.SetReadOnly(this, isReadOnly, browseControl1);
            // The auto code is never typed by the user, so it stays read-only even in edit mode.
            txtAutoCode.ReadOnly = true;
        }

        /// <summary>
        /// Copies the header and the grid lines into the bill entities and hands them to the
        /// presenter. It returns false when a line lacks a required contact, when the update reason
        /// is left empty, or when the user declines to save a duplicate bill number. A true result
        /// means the presenter was called, not that the save succeeded; ShowSave reports that.
        /// </summary>
        private bool SaveData()
        {
            Acc_AccountBill accountBill;
            Acc_General generalBill;

            // A null mainAccountBill means a new voucher, so new entities are built; otherwise the
            // loaded entities are changed in place.
            if (mainAccountBill == null)
            {
                accountBill = new Acc_AccountBill();
                generalBill = new Acc_General();
            }
            else
            {
                accountBill = mainAccountBill;
                generalBill = mainAccountBill.Acc_General;
            }

            generalBill.AutoCode = txtAutoCode.Text;
            generalBill.CreateDate = dtpCreateDate.Value.Date;            
            generalBill.CurrencyId = foreignCurrency.CurrencyId;
            generalBill.ForeignRate = foreignCurrency.ForeignRate;
            generalBill.Description = txtDescription.Text;

            // Every line is normalised before any save: serial number and form symbol are
            // upper-cased (a null becomes an empty string through Format), a department id of 0
            // becomes null, and Debit and Credit are recomputed at the current rate.
            BindingList<AccountDetailEx> data = gridcontrol.DataSource as BindingList<AccountDetailEx>;
            foreach (var item in data)
            {
                item.SerialNo = string.Format("{0}", item.SerialNo).ToUpper();
                item.ReportTaxCode = string.Format("{0}", item.ReportTaxCode).ToUpper();
                if (item.DepartmentId == 0 && item.DepartmentId != null)
                    item.DepartmentId = null;

                if(item.ForeignCredit != null)
                    item.Credit = item.ForeignCredit * foreignCurrency.ForeignRate;
                if(item.ForeignDebit != null)
                    item.Debit = item.ForeignDebit * foreignCurrency.ForeignRate;

                // A line whose account code starts with a three-character prefix listed in
                // NeedContactAccount must carry a contact; the first such line without one stops
                // the whole save with a message.
                var account = AccountList.FirstOrDefault(c => c.Id == item.AccountId);
                if (account != null)
                {
                    if (DebtManager.NeedContactAccount.Contains(account.Code.Substring(0, 3)) && item.ContactId == null)
                    {
                        MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + colContactId.Caption);
                        return false;
                    }
                }
            }

            // An existing voucher (Id above zero) needs a non-blank reason before it is saved; a
            // new one is saved with an empty reason.
            if (accountBill.Id > 0)
            {
                var ex = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                ex.ShowCommandBar = false;
                ex.Show("Lý do");
                if (!string.IsNullOrWhiteSpace(ex.Instance.Reason))
                {
                    string s = string.Empty;
                    foreach (var item in data)
                    {
                        // Each line's bill number and contact are checked against stored bills,
                        // with the current general id and the constant 5 passed along; the loop
                        // stops at the first duplicate found, and the user can still choose to
                        // save.
                        s = AccountUtility.IsDuplicateBillNo_AccountBill(ERPSystemHelper.CreateInstance(), generalBill.Id, 5, item.BillNo, item.ContactId);
                        if (!string.IsNullOrEmpty(s))
                        {
                            break;
                        }
                    }
                    if (string.IsNullOrEmpty(s) || MessageHelper.ShowQuestion("Số hóa đơn " + s + " đã tồn tại.\n Bạn có muốn lưu không?"))
                        _presenter.SaveData(accountBill, generalBill, data.ToList(), ex.Instance.Reason);
                    else
                        return false;
                }
                else
                    return false;
            }
            else
            {
                string s = string.Empty;
                foreach (var item in data)
                {
                    s = AccountUtility.IsDuplicateBillNo_AccountBill(ERPSystemHelper.CreateInstance(), generalBill.Id, 5, item.BillNo, item.ContactId);
                    if (!string.IsNullOrEmpty(s))
                    {
                        break;
                    }
                }
                if (string.IsNullOrEmpty(s) || MessageHelper.ShowQuestion("Số hóa đơn " + s + " đã tồn tại.\n Bạn có muốn lưu không?"))
                    _presenter.SaveData(accountBill, generalBill, data.ToList(), "");
                else
                    return false;
            }
            // Reached only after the presenter's SaveData has been called.
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending control:
        /// AccSecurity must accept the posting date, the date may not be later than today, the
        /// description may not be blank, and at least one line must exist.
        /// </summary>
        private bool CheckSaveData()
        {
            if (!AccSecurity.CheckDate(dtpCreateDate.Value))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblCreatedDate.Text);
                dtpCreateDate.Focus();
                return false;
            }

            if (dtpCreateDate.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowWarning("Ngày không hợp lệ " + lblCreatedDate.Text);
                dtpCreateDate.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                return false;
            }
            // RowCount counts only the lines actually bound, so a voucher with zero lines is
            // rejected.
            if (gridview.RowCount <= 0)
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0008"));
                gridview.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collapses the browse row to 1 pixel and hides the browse control when there are zero or
        /// one items to browse, and restores an auto-sized row when there are two or more.
        /// </summary>
        private void SetupGeneralBrowseList()
        {
            browseControl1.Setup(generalBrowseList);
            if (generalBrowseList == null || generalBrowseList.Count <= 1)
            {
                tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanelDetail.RowStyles[0].Height = 1F;
                browseControl1.Visible = false;
            }
            else
            {
                browseControl1.Visible = true;
                tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.AutoSize;
            }
        }

        /// <summary>
        /// Selecting an item in the browse control loads that voucher; a null selection keeps the
        /// current data.
        /// </summary>
        void browseControl1_SelectedChanged(object sender, EventArgs e)
        {
            if (browseControl1.SelectedItem != null)
            {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
            }
        }
        /// <summary>
        /// Keeps a line consistent after one of its cells changes. The line is read from the
        /// focused row, and its account is looked up once for both the per-column branch and the
        /// tax step at the end.
        /// </summary>
        void gridview_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = gridview.GetRow(gridview.FocusedRowHandle) as AccountDetailEx;
            if (item == null)
                return;
            var account = AccountList.FirstOrDefault(c => c.Id == item.AccountId);

            // A line holds either a debit or a credit, never both: entering one side clears the
            // other side in both foreign and base amounts.
            if (e.Column == colForeignCredit)
            {
                item.ForeignDebit = null;
                item.Debit = null;
                item.Credit = item.ForeignCredit * foreignCurrency.ForeignRate;
            }
            else if (e.Column == colForeignDebit)
            {
                item.ForeignCredit = null;
                item.Credit = null;
                item.Debit = item.ForeignDebit * foreignCurrency.ForeignRate;
            }
            else if (e.Column == colForeignProductAmount)
            {
                // A cleared product amount clears its base value too, rather than keeping a stale
                // product.
                if (item.ForeignProductAmount != null)
                    item.ProductAmount = item.ForeignProductAmount.Value * foreignCurrency.ForeignRate;
                else
                {
                    item.ProductAmount = null;
                }
                
            }
            else if (e.Column == colContactId)
            {
                // Fills the visible contact name, address and tax code from the shared contact
                // list; an id that is not in the list leaves them unchanged.
                if (item != null && item.ContactId != null)
                {
                    var dataList = SharedData.ContactList(null, true);
                    var model = dataList.FirstOrDefault(c => c.Id == item.ContactId);
                    if (model != null)
                    {
                        item.ContactName = model.Name;
                        item.ContactAddress = model.Address;                        
                        item.ContactTaxCode = model.TaxCode;
                    }
                }
            }
            else if (e.Column == colDepartmentId) 
            {
                if (item != null && item.DepartmentId != null)
                {
                    var dataList = SharedData.DepartmentList(null);
                    var model = dataList.FirstOrDefault(c => c.Id == item.DepartmentId);
                    if (model != null)
                    {
                        item.DepartmentName = model.Name;
                    }
                }
            }
            else if (e.Column == colVAT)
            {
                // Clearing the VAT value also clears the product amounts on that line.
                if (item.VAT == null)
                {
                    item.ForeignProductAmount = null;
                    item.ProductAmount = null;
                }
            }
            else if (e.Column == colAccountId)
            {
                if (account != null)
                {
                    // Only accounts whose code starts with 133 or 333 keep a product amount; any
                    // other account gets the default VAT and has its product amounts cleared. A
                    // 133 or 333 account only gets the default VAT when it has none yet.
                    if (! account.Code.StartsWith("133") && ! account.Code.StartsWith("333"))
                    {
                        item.VAT = AccSecurity.VATDefault;
                        item.ForeignProductAmount = null;
                        item.ProductAmount = null;
                    }
                    else
                    {
                        if (item.VAT == null)
                            item.VAT = AccSecurity.VATDefault;
                    }
                    // Choosing an account whose three-character prefix is not in
                    // NeedContactAccount drops any contact already on the line.
                    if (!DebtManager.NeedContactAccount.Contains(account.Code.Substring(0, 3)))
                    {                        
                        item.ContactId = null;
                    }
                }


                // A new account on a line with no amount fills in the figure that balances every
                // line above it.
                if ((item.ForeignCredit ?? 0) == 0 && (item.ForeignDebit ?? 0) == 0)
                {
                    decimal total = 0;

                    // A negative handle, as on the new-item row, means every existing row counts.
                    int len = gridview.FocusedRowHandle < 0 ? gridview.RowCount : gridview.FocusedRowHandle;
                    for (int i = 0; i < len; i++)
                    {
                        var itemFC = gridview.GetRow(i) as AccountDetailEx;
                        if (itemFC != null)
                        {
                            total += ((itemFC.ForeignDebit ?? 0) - (itemFC.ForeignCredit ?? 0));
                        }
                    }

                    // The net is debit minus credit over those rows. For example, lines of debit
                    // 100 and credit 30 give 70, so this line gets a credit of 70; a net of -40
                    // gives a debit of 40, and a net of 0 gives a debit of 0.
                    if (total > 0)
                    {
                        item.ForeignCredit = total;
                        item.Credit = item.ForeignCredit * foreignCurrency.ForeignRate;
                    }
                    else
                    {
                        item.ForeignDebit = -total;
                        item.Debit = item.ForeignDebit * foreignCurrency.ForeignRate;
                    }
                }
                
            }
            //tax
            if (account != null && (e.Column == colAccountId || e.Column == colForeignDebit || e.Column == colForeignCredit || e.Column == colVAT))
            {
                // For accounts starting with 133 or 333, the product amount is the line amount
                // times VAT. If that lands within 10 of the matching side on the line just above,
                // the product amount is snapped to that line's amount; for example, a computed 995
                // against a previous debit of 1000 becomes 1000.
                if (account.Code.StartsWith("133") || account.Code.StartsWith("333"))
                {
                    AccountDetailEx preItem = this.gridview.GetRow(this.gridview.FocusedRowHandle - 1) as AccountDetailEx;
                    if (item.Debit > 0)
                    {
                        item.ProductAmount = item.Debit * (item.VAT ?? 0);
                        item.ForeignProductAmount = item.ForeignDebit * (item.VAT ?? 0);
                        if (preItem != null && Math.Abs((preItem.Debit ?? 0) - (item.ProductAmount ?? 0)) <= 10)
                        {
                            item.ProductAmount = preItem.Debit;
                            item.ForeignProductAmount = preItem.ForeignDebit;
                        }
                    }
                    else
                    {
                        if (item.Credit > 0)
                        {
                            item.ProductAmount = item.Credit * (item.VAT ?? 0);
                            item.ForeignProductAmount = item.ForeignCredit * (item.VAT ?? 0);
                        }
                        // This comparison runs even when Credit is not positive, so a line with no
                        // amount can still take the previous credit line's amount.
                        if (preItem != null && Math.Abs((preItem.Credit ?? 0) - (item.ProductAmount ?? 0)) <= 10)
                        {
                            item.ProductAmount = preItem.Credit;
                            item.ForeignProductAmount = preItem.ForeignCredit;
                        }
                    }
                }     
            }
        }
        /// <summary>
        /// Stops the contact editors from opening unless the line's account needs a contact, or its
        /// code starts with 133, 333, 6, 7 or 8; in that case the contact is cleared and focus
        /// moves off the cell. Lines with no account or no matching account stay editable.
        /// </summary>
        void gridview_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var item = gridview.GetRow(gridview.FocusedRowHandle) as AccountDetailEx;
            if (item != null)
            {
                var account = AccountList.FirstOrDefault(c => c.Id == item.AccountId);
                if (gridview.FocusedColumn == colContactId || gridview.FocusedColumn == colContactName2)
                {
                    if (account != null)
                    {
                        if ((!DebtManager.NeedContactAccount.Contains(account.Code.Substring(0, 3))
                        && !(account.Code.StartsWith("133"))
                        && !(account.Code.StartsWith("333"))
                        && !account.Code.StartsWith("6")
                        && !account.Code.StartsWith("7")
                        && !account.Code.StartsWith("8")))
                        {
                            e.Cancel = true;
                            item.ContactId = null;
                            gridview.ClearSelection();
                            gridview.FocusedColumn = colAccountId;
                            gridview.MoveNext();
                        }
                    }
                }
            }
        }
        #endregion

        #region IView_PhieuKeToan Members


        /// <summary>
        /// Fills every lookup the grid editors need, and keeps the account list used by the save
        /// check, the cell recalculation and the editor gating; those lookups find nothing until
        /// this has run.
        /// </summary>
        public void ShowDataConfig(List<Infrastructure.Shared.Shared_Contact> contactList, List<Acc_Account> accountList)
        {
            var data = SharedData.DepartmentList(null);
            // The name/code editor takes string ids, so department ids are converted here and
            // parsed back to int in cboDept_EditValueChanged.
            cboDept.DataSource = data.Select(c => new FindNameCodeInfo { Code = c.Code, Id = c.Id.ToString(), Name = c.Name }).ToList();
            cboGridAccount.DataSource = accountList;
            grdContact.DataSource = contactList;
            // The button editor gets its own copies of the contacts, so it does not share objects
            // with the grid lookup.
            btnContact.DataSource = contactList.Select(c => new Infrastructure.Shared.Shared_Contact
            {
                Id = c.Id,
                Address = c.Address,
                Name = c.Name,
                CenterId = c.CenterId,
                Code = c.Code,
                Email = c.Email,
                Fax = c.Fax,
                Phone = c.Phone,
                TaxCode = c.TaxCode,
                Inactive = c.Inactive
            }).ToList();
            AccountList = accountList;  
        }

        /// <summary>
        /// A non-empty result is the saved voucher's auto code, which is reloaded to show the
        /// stored state; an empty result means failure, and EditMode is set back to true so the
        /// user can correct the data and retry.
        /// </summary>
        public void ShowSave(string result)
        {
            if (!string.IsNullOrEmpty(result))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                _presenter.GetData(result);
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0002"));
                EditMode = true;
            }
        }

        public void ShowDelete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
        }

        /// <summary>
        /// Replaces the header and lines with the fetched voucher, wrapping each bill detail and
        /// its general detail in an AccountDetailEx; a null result shows a message and resets the
        /// form to a new, empty voucher.
        /// </summary>
        public void ShowData(Acc_AccountBill result)
        {
            mainAccountBill = result;
            if (result != null)
            {
                txtAutoCode.Text = result.Acc_General.AutoCode;
                dtpCreateDate.Value = result.Acc_General.CreateDate;
                foreignCurrency.CurrencyId = result.Acc_General.CurrencyId;
                foreignCurrency.ForeignRate = result.Acc_General.ForeignRate;
                txtDescription.Text = result.Acc_General.Description;

                BindingList<AccountDetailEx> dataList = new BindingList<AccountDetailEx>();
                AccountDetailEx data;
                foreach (var item in result.Acc_AccountBillDetails)
                {
                    data = new AccountDetailEx(item, item.Acc_GeneralDetail);
                    dataList.Add(data);
                }
                gridcontrol.DataSource = dataList;
            }
            else
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0010"));
                ClearDataControl();
            }
        }
        #endregion
        /// <summary>
        /// Loaded voucher, or null when the form holds a new one; SaveData uses it to choose
        /// between update and insert.
        /// </summary>
        Acc_AccountBill mainAccountBill;
        List<GeneralBrowseItem> generalBrowseList;
        /// <summary>
        /// Filled by ShowDataConfig; until then the handlers that look accounts up through it
        /// cannot run.
        /// </summary>
        List<Acc_Account> AccountList;
        /// <summary>
        /// Tax bill passed in before load, kept so OnLoad can show it.
        /// </summary>
        ViewAcc_AccountBill AccountBillTax;

        /// <summary>
        /// Prefills the form from a tax bill as a new, unsaved voucher: mainAccountBill is cleared
        /// so saving inserts, and only the listed fields are copied into each line, so fields such
        /// as the serial number, form symbol and department start empty.
        /// </summary>
        private void ShowFromTax(ViewAcc_AccountBill cashbill)
        {
            if (cashbill != null)
            {
                EditMode = true;
                mainAccountBill = null;
                txtAutoCode.Text = cashbill.Acc_General.AutoCode;
                dtpCreateDate.Value = cashbill.Acc_General.CreateDate;
                foreignCurrency.CurrencyId = cashbill.Acc_General.CurrencyId;
                foreignCurrency.ForeignRate = cashbill.Acc_General.ForeignRate;
                txtDescription.Text = cashbill.Acc_General.Description;

                BindingList<AccountDetailEx> dataList = new BindingList<AccountDetailEx>();
                AccountDetailEx data;
                foreach (var item in cashbill.Acc_AccountDetails)
                {
                    data = new AccountDetailEx();
                    data.AccountId = item.AccountId;
                    data.Debit = item.Debit;
                    data.Credit = item.Credit;
                    data.ForeignDebit = item.ForeignDebit;
                    data.ForeignCredit = item.ForeignCredit;
                    data.AccountBillId = item.AccountBillId;
                    data.ContactId = item.ContactId;
                    data.VAT = item.VAT;
                    data.ProductAmount = item.ProductAmount;
                    data.ForeignProductAmount = item.ForeignProductAmount;
                    data.BillDate = item.BillDate;
                    data.BillNo = item.BillNo;
                    dataList.Add(data);
                }
                gridcontrol.DataSource = dataList;
            }
        }

        /// <summary>
        /// Stores the bill; if the control has already loaded it is shown now, otherwise OnLoad
        /// shows it.
        /// </summary>
        internal void FillDataFromInsideBill(ViewAcc_AccountBill cashbill)
        {
            AccountBillTax = cashbill;
            if (IsLoad)
                ShowFromTax(cashbill);
        }

       

    }
}
