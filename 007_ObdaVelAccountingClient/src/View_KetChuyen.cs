/*
 * Edits a single journal voucher, with a header of code, posting date and description plus a grid
 * of account lines holding foreign debit or credit amounts. Toolbar commands and control events
 * are passed to the injected presenter, which answers through the IView methods near the end of
 * the class. Those methods fill the controls and the mainMovementBill field, and SaveData later
 * reads them back. The grid's DataSource is always replaced by a BindingList<Acc_GeneralDetail>,
 * which SaveData casts back. OnLoad must run before the browse list setter refreshes the browse
 * control.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_KetChuyen : IXSATORUserControl, IView_KetChuyen
    {
        /// <summary>
        /// The record on screen. It is null after ClearDataControl or an empty ShowData, and in
        /// that case SaveData builds a new Acc_MovementBill and Acc_General instead of updating
        /// this one.
        /// </summary>
        private Acc_MovementBill mainMovementBill;
        #region Properties

        private List<GeneralBrowseItem> generalBrowseList;
        public List<GeneralBrowseItem> GeneralBrowseList
        {
            get { return generalBrowseList; }
            set
            {
                generalBrowseList = value;
                // Before OnLoad finishes, the setter only stores the list. OnLoad applies it
                // itself once the config load completes.
                if (IsLoad) SetupGeneralBrowseList();
            }
        }
        private bool IsLoad = false;
        private List<Acc_Account> AccountList;
        #endregion
        #region Constructors
        /// <summary>
        /// Set through the Presenter property and disposed in Dispose together with the components.
        /// </summary>
        private View_KetChuyenPresenter _presenter = null;
        public View_KetChuyen()
        {
            InitializeComponent();
            // Each command handler takes CancelEventArgs, and a handler that refuses the command
            // sets e.Cancel to true.
            this.CommandInsert.Click += new System.ComponentModel.CancelEventHandler(this.CommandInsert_Click);
            this.CommandCancel.Click += new System.ComponentModel.CancelEventHandler(this.CommandCancel_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(this.CommandExcel_Click);
            this.CommandDelete.Click += new System.ComponentModel.CancelEventHandler(this.CommandDelete_Click);
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(this.CommandReload_Click);
            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(this.CommandSave_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(this.CommandUpdate_Click);
            this.browseControl1.SelectedChanged += new System.EventHandler(this.browseControl1_SelectedChanged);
            this.gridview.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridview_CellValueChanged);
            btnAuto.Click += new EventHandler(btnAuto_Click);
        }

        [CreateNew]
        public View_KetChuyenPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view so its results can come back through the
                // IView methods.
                _presenter.View = this;
            }
        }

        void btnAuto_Click(object sender, EventArgs e)
        {
            var n = dtpCreateDate.Value.Date;
            // Moves the posting date to the last day of its month. For example, day 14 of a 30-day
            // month becomes day 30, and a date already on the last day is left unchanged.
            if (n != new DateTime(n.Year, n.Month, DateTime.DaysInMonth(n.Year, n.Month)))
            {
                dtpCreateDate.Value = new DateTime(n.Year, n.Month, DateTime.DaysInMonth(n.Year, n.Month));
            }
            // When CheckExit returns false, the data is loaded at once. When it returns true, the
            // user is asked, and the data is loaded only if they answer yes.
            if (!_presenter.CheckExit(dtpCreateDate.Value) || MessageHelper.ShowQuestion("Tháng này đã kết chuyển.\n Bạn có muốn kết chuyển bổ sung không?"))
                _presenter.GetData(dtpCreateDate.Value);
        }
        #endregion
        #region Override methods
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs. The auto button
            // stays hidden until Insert is pressed.
            _presenter.OnViewReady();
            base.OnLoad(e);
            btnAuto.Visible = false;
            // SetupGeneralBrowseList is passed to RunWithFinaly as the callback to run once the
            // account config load returns.
            _presenter.GetDataConfig().RunWithFinaly(() =>
            {
                SetupGeneralBrowseList();
            });
            // From here on, assigning GeneralBrowseList refreshes the browse control immediately.
            IsLoad = true;

        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // The controls become read-only whenever the view leaves edit mode.
            SetReadOnlyControl(!EditMode);
        }
        #endregion
        #region Events
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
            dtpCreateDate.Focus();
            // The auto button shows only while inserting. Cancel and a successful save hide it
            // again.
            btnAuto.Visible = true;
        }

        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Editing needs a selected item that either has IsPassCreatedBy set or passes
            // AccSecurity.CanEdit for its creator and date. Otherwise a warning is shown and the
            // command is cancelled.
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

        private void CommandDelete_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browseControl1.SelectedItem != null && (browseControl1.SelectedItem.IsPassCreatedBy || AccSecurity.CanEdit(browseControl1.SelectedItem.CreatedBy, browseControl1.SelectedItem.CreatedDate)))
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    // The modal dialog collects a reason. A blank reason skips the delete without
                    // cancelling the command.
                    var viewReasonUpdate = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows") { ShowCommandBar = false };
                    viewReasonUpdate.Show("Lý do");
                    if (!string.IsNullOrWhiteSpace(viewReasonUpdate.Instance.Reason)) _presenter.Delete(browseControl1.SelectedItem.GeneralId, browseControl1.SelectedItem.Timestamp, viewReasonUpdate.Instance.Reason);
                }


            }
            else
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                e.Cancel = true;
            }
        }

        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CheckSaveData())
            {
                // The command is cancelled when validation fails, or when SaveData returns false
                // because an update got a blank reason.
                e.Cancel = !SaveData();
            }
            else e.Cancel = true;
        }

        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
            btnAuto.Visible = false;
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (browseControl1.SelectedItem != null)
            {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
            }
            else ClearDataControl();
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exports the grid's current rows under a fixed file name.
            this.gridcontrol.ExportToExcel("phieuhachtoan.xls");
        }
        #endregion
        #region Methods

        private void SetDefaultValue()
        {
            dtpCreateDate.Value = SystemConfig.WorkingDate.Date;
        }

        private void ClearDataControl()
        {
            // The grid gets an empty BindingList rather than null so that SaveData's cast still
            // finds a list. Clearing mainMovementBill makes the next save create a new record.
            this.ClearData(this, browseControl1);
            BindingList<Acc_GeneralDetail> blist = new BindingList<Acc_GeneralDetail>();
            this.gridcontrol.DataSource = blist;
            mainMovementBill = null;
        }

        private void SetReadOnlyControl(bool isReadOnly)
        {
            this.SetReadOnly(this, isReadOnly, browseControl1, txtAutoCode);
        }

        private bool SaveData()
        {
            Acc_MovementBill acc_MovementBill;
            Acc_General acc_General;
            if (mainMovementBill == null)
            {
                acc_MovementBill = new Acc_MovementBill();
                acc_General = new Acc_General();
            }
            else
            {
                acc_MovementBill = mainMovementBill;
                acc_General = mainMovementBill.Acc_General;
            }
            acc_General.AutoCode = txtAutoCode.Text;
            acc_General.CreateDate = dtpCreateDate.Value.Date;
            // Currency and rate are both fixed at 1, so the local amounts are copied straight from
            // the foreign ones below.
            acc_General.CurrencyId = 1;
            acc_General.ForeignRate = 1;
            acc_General.Description = txtDescription.Text;
            // Relies on every path that fills the grid assigning a BindingList<Acc_GeneralDetail>.
            var lstDetails = this.gridcontrol.DataSource as BindingList<Acc_GeneralDetail>;
            #region caculate foreign money
            foreach (var item in lstDetails)
            {
                // A side whose foreign amount is null keeps its current local value. The grid
                // handler only sets local amounts on foreign-amount edits, so this loop also
                // covers amounts that were auto-filled.
                if (item.ForeignCredit.HasValue) item.Credit = item.ForeignCredit;
                if (item.ForeignDebit.HasValue) item.Debit = item.ForeignDebit;
            }
            #endregion
            // An Id above 0 marks an existing record. Updating one requires a non-blank reason,
            // and without it SaveData returns false and nothing is sent.
            if (acc_MovementBill.Id > 0)
            {
                var viewReasonUpdate = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows") { ShowCommandBar = false };
                viewReasonUpdate.Show("Lý do");
                if (!string.IsNullOrWhiteSpace(viewReasonUpdate.Instance.Reason)) _presenter.SaveData(acc_MovementBill, acc_General, lstDetails.ToList(), viewReasonUpdate.Instance.Reason);
                else return false;
            }
            else
            {
                // A new record is saved with an empty reason string.
                _presenter.SaveData(acc_MovementBill, acc_General, lstDetails.ToList(), "");
            }
            return true;
        }

        private bool CheckSaveData()
        {

            // Checks run in order: date, then description, then at least one grid row. Only the
            // first failure is reported, and its control gets focus.
            if (!AccSecurity.CheckDate(dtpCreateDate.Value))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblCreatedDate.Text);
                dtpCreateDate.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                return false;
            }
            else if (gridview.RowCount <= 0)
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0008"));
                gridview.Focus();
                return false;
            }
            return true;
        }
        private void SetupGeneralBrowseList()
        {
            browseControl1.Setup(generalBrowseList);
            // With no list or only one item, the browse row collapses to a height of 1 and the
            // control is hidden.
            if (generalBrowseList == null || generalBrowseList.Count <= 1)
            {
                tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanelDetail.RowStyles[0].Height = 1;
                browseControl1.Visible = false;
            }
            else
            {
                browseControl1.Visible = true;
                tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.AutoSize;
            }
        }
        private void browseControl1_SelectedChanged(object sender, EventArgs e)
        {
            // Picking an item loads that voucher by its AutoCode.
            if (browseControl1.SelectedItem != null)
            {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
            }
        }
        #endregion

        #region Implementation of IView


        public void ShowDataConfig(List<Acc_Account> accountList)
        {
            cboGridAccount.DataSource = accountList;
            AccountList = accountList;
        }

        public void ShowSave(string result)
        {
            // A non-empty result is the saved voucher's code, which is reloaded. An empty result
            // means the save failed, so the view goes back to edit mode.
            if (!String.IsNullOrEmpty(result))
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                _presenter.GetData(result);
                btnAuto.Visible = false;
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

        public void ShowData(Acc_MovementBill result)
        {
            // Stored before the null check, so a null result also clears the record that SaveData
            // would update.
            mainMovementBill = result;
            if (result != null)
            {
                txtAutoCode.Text = result.Acc_General.AutoCode;
                dtpCreateDate.Value = result.Acc_General.CreateDate;
                txtDescription.Text = result.Acc_General.Description;
                var _lstDetail = new BindingList<Acc_GeneralDetail>();
                Acc_GeneralDetail item;
                foreach (var i in result.Acc_General.Acc_GeneralDetails)
                {
                    // Each detail is copied into a new object, so edits in the grid change only
                    // these copies until the next save.
                    item = new Acc_GeneralDetail()
                    {
                        Id = i.Id,
                        AccountId = i.AccountId,
                        Debit = i.Debit,
                        ForeignDebit = i.ForeignDebit,
                        Credit = i.Credit,
                        ForeignCredit = i.ForeignCredit,
                        GeneralId = i.GeneralId,

                    };
                    _lstDetail.Add(item);
                }
                gridcontrol.DataSource = _lstDetail;
            }
            else
            {
                // When no record is found, a message is shown and the form is cleared.
                MessageHelper.ShowMessage(MessageHelper.GetMess("0010"));
                ClearDataControl();
            }
        }
        public void ShowAutoMovement(List<Acc_GeneralDetail> result, bool Has521DebitBanlce)
        {
            // Replaces the grid with the presenter's computed lines. The flag only adds a message
            // and does not change the lines.
            gridcontrol.DataSource = new BindingList<Acc_GeneralDetail>(result);
            if (Has521DebitBanlce)
            {
                MessageHelper.ShowMessage("Tài khoản 521x có số dư bên Nợ.\n");
            }
        }
        #endregion

        #region Calculate money
        private void gridview_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The row comes from the focused handle, so the code assumes the edited cell is on the
            // focused row.
            var row = gridview.GetRow(gridview.FocusedRowHandle) as Acc_GeneralDetail;
            if (e.Column == colForeignCredit)
            {
                // A line holds only one side. Entering a credit clears both debit fields, and
                // entering a debit clears both credit fields.
                row.ForeignDebit = null;
                row.Debit = null;
                row.Credit = row.ForeignCredit;
            }
            else if (e.Column == colForeignDebit)
            {
                row.ForeignCredit = null;
                row.Credit = null;
                row.Debit = row.ForeignDebit;
            }
            else if (e.Column == colAccountId)
            {
                // When an account is chosen on a line with no amount, the line is filled with the
                // amount that balances the rows above it. A negative handle, the new-item row,
                // sums all rows. For example, rows of debit 100 and credit 30 give a balance of
                // 70, so ForeignCredit becomes 70. A balance of -40 gives ForeignDebit 40, and a
                // balance of 0 gives ForeignDebit 0.
                if ((row.ForeignCredit ?? 0) == 0 && (row.ForeignDebit ?? 0) == 0)
                {
                    decimal balance = 0;
                    int num = (gridview.FocusedRowHandle < 0) ? gridview.RowCount : gridview.FocusedRowHandle;
                    for (int i = 0; i < num; i++)
                    {
                        var j = gridview.GetRow(i) as Acc_GeneralDetail;
                        if (j != null)
                        {
                            balance += ((j.ForeignDebit ?? 0) - (j.ForeignCredit ?? 0));
                        }
                    }
                    // Only the foreign side is set here, and the local Debit and Credit are copied
                    // from it in SaveData.
                    if (balance > 0) row.ForeignCredit = balance;
                    else row.ForeignDebit = -balance;
                }
            }
        }
        #endregion
    }
}
