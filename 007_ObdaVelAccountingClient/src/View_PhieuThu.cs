/*
 * Runs the screen for entering, editing, saving and printing a cash bill. A header (cash account,
 * contact, date, currency, description) sits above a DevExpress banded grid of CashBillDetailEx
 * rows. Grid edits and the total box feed each other: CellValueChanged recomputes each row's net,
 * tax and gross in foreign and local currency and writes the gross sum back to txtAmount, while a
 * txtAmount change creates a single row or updates it. On save the view validates, recomputes
 * local amounts at the current rate, turns the rows into debit and credit entries in UpdateDK and
 * hands everything to the presenter injected through the Presenter property. OnLoad must run
 * LoadDataControl before any bill is shown, because the account ids it fills are used when rows
 * are created and when ShowData picks the radio buttons.
 */
using System;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Client.Entities;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Screen for one cash bill; bill types 7 and 10 hide the tax band and clear row VAT, and every
    /// other type relabels the header fields and radio buttons in OnLoad.
    /// </summary>
    [SmartPart]
    public class View_PhieuThu : IXSATORUserControl, IView_PhieuThu
    {
        #region Constructor
        /// <summary>
        /// Set only by the Presenter property setter. Every load, save and reload call goes through
        /// it, and Dispose disposes it together with the view.
        /// </summary>
        private View_PhieuThuPresenter _presenter = null;

        public View_PhieuThu()
        {
            InitializeComponent();
            // Fire event
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            // Command handlers take a CancelEventArgs; setting Cancel to true, as
            // CommandSave_Click and CommandUpdate_Click do, reports to the command bar that the
            // command did not complete.
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
            chkNangcao.CheckedChanged += chkNangcao_CheckedChanged;
            // Both radio buttons share one handler, so switching either one re-evaluates the
            // button and tip visibility from chkNangcao alone.
            chkMatDinh.CheckedChanged += chkNangcao_CheckedChanged;            
            cboContactId.KeyDown += new KeyEventHandler(cboContactId_KeyDown);
            btnThuNhieuDonHang.Click += new EventHandler(btnThuNhieuDonHang_Click);
            cboContactId.SelectionChanged += new EventHandler(cboContactId_SelectionChanged);
            // The currency control calls this delegate whenever its rate changes, so every row's
            // local amounts are recomputed from the foreign amounts at the new rate.
            foreignCurrency.RateChanged = () => RateChanged();
            txtAmount.EditValueChanged += new EventHandler(txtAmount_EditValueChanged);
            // CellValueChanged keeps each row's amounts consistent. InitNewRow copies defaults
            // from the first row, and KeyDown handles deletion of rows.
            gridview.CellValueChanged += gridview_CellValueChanged;
            gridview.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridview_InitNewRow);
            gridview.KeyDown += gridview_KeyDown;
        }

        #endregion

        #region Variable

        /// <summary>
        /// Code of the bill that CommandReload and CommandUpdate pass to the presenter's GetData;
        /// ClearDataControl resets it to an empty string, which makes CommandReload do nothing.
        /// </summary>
        public string AutoCode { get; set; }
        /// <summary>
        /// Id of the first editable account whose code starts with "131", and below it the same for
        /// "331". Both are filled by LoadDataControl and are zero until then.
        /// </summary>
        private short TK_131;
        private short TK_331;

        /// <summary>
        /// Null while a new bill is being entered. SaveData then creates a fresh Acc_CashBill, and
        /// CommandPrint refuses to print. ShowData sets it to the loaded bill, which SaveData then
        /// edits in place.
        /// </summary>
        public Acc_CashBill MainCashBill { get; set; }
        public byte BillTypeId { get; set; }
        /// <summary>
        /// Bill handed in by FillDataFromInsideBill. It is passed on to the presenter's SaveData
        /// and suppresses the save messages in ShowSave. Insert, cancel, update and a successful
        /// non-automatic save clear it.
        /// </summary>
        private ViewAcc_CashBill Cashbill;
        #endregion

        #region Parting Load
        /// <summary>
        /// The multi-order button is shown only for bill types 7 and 10 while chkNangcao is
        /// checked; the tip label follows chkNangcao for every type.
        /// </summary>
        void chkNangcao_CheckedChanged(object sender, EventArgs e)
        {
            btnThuNhieuDonHang.Visible = chkNangcao.Checked && (BillTypeId == 7 || BillTypeId == 10);
            lblTip.Visible = chkNangcao.Checked;
        }
               
        /// <summary>
        /// Turns the header total into grid rows. An empty grid gets one new row on the 131 account
        /// (types 7 and 10) or the 331 account (other types). A single row gets the new gross. With
        /// two or more rows nothing is redistributed and the grid is only refreshed.
        /// </summary>
        void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            var items = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            short accountId = (BillTypeId == 7 || BillTypeId == 10)
                                       ? TK_131
                                       : TK_331;
            decimal amount = 0;
            // The edit value is formatted to text and parsed, so an empty or non-numeric value
            // leaves amount at 0 instead of throwing.
            decimal.TryParse(string.Format("{0}", txtAmount.EditValue), out amount);
            if (items == null || items.Count == 0)
            {
                items = new BindingList<CashBillDetailEx>
                {
                    new CashBillDetailEx
                    {
                        // A new row starts with no VAT, so net and gross are the same figure in
                        // foreign currency. Amount copies that figure unconverted, and the local
                        // amounts are recomputed at the current rate when saving.
                        AccountId = accountId,
                        ContactId = cboContactId.ContactId,
                        ContactName = txtContactName.Text, 
                        Description = "Tiền hàng",
                        VAT = null,
                        Amount = amount,
                        ForeignAmount = amount,
                        ForeignVATAmount = 0,
                        ForeignTotalAmount = amount,
                        VATAmount = 0
                    }
                };
                // Replacing the data source, not adding to a null list, is what makes the grid
                // show the new row.
                gridcontrol.DataSource = items;
            }
            else if (items.Count == 1)
            {
                // The value is set through the view rather than on the object, so the view raises
                // CellValueChanged for colForeignTotalAmount and the net, tax and local amounts
                // are recomputed from the new gross.
                gridview.SetRowCellValue(0, colForeignTotalAmount, amount);
                //Chỉ gán mã khoản mục, giữ reference cũ
                if (items[0].AccountId == 0) items[0].AccountId = accountId;
            }
            // Refresh so that row-object changes made above without going through the view, such
            // as the account id, are redrawn.
            gridview.RefreshData();
        }

        /// <summary>
        /// Copies account, VAT rate, contact and description from the first row into a newly
        /// started row, but only when the view already reports more than one row; otherwise the new
        /// row starts blank.
        /// </summary>
        void gridview_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (gridview.RowCount > 1)
            {
                var item = gridview.GetRow(0) as CashBillDetailEx;
                if (item != null)
                {
                    gridview.SetRowCellValue(e.RowHandle, colAccountId, item.AccountId);
                    gridview.SetRowCellValue(e.RowHandle, colVAT, item.VAT);
                    gridview.SetRowCellValue(e.RowHandle, colContactId, item.ContactId);
                    gridview.SetRowCellValue(e.RowHandle, colDescription, item.Description);
                }
            }
        }

        /// <summary>
        /// Central recalculation for an edited cell. The changed column chooses which amounts are
        /// kept and which are derived. The row is then normalised, and the grid's gross total is
        /// written back to txtAmount.
        /// </summary>
        void gridview_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var item = gridview.GetRow(e.RowHandle) as CashBillDetailEx;
            // Non-data rows return null from GetRow, so they are ignored before any lookup is
            // made.
            if (item == null) return;
            // Fetched on every edit, but nothing below reads it.
            var accounts = SharedData.AccountList();
            // Changing a row's account also resets the row's contact to the header contact, then
            // fills name, address and tax code from the contact list.
            if (e.Column.FieldName == colAccountId.FieldName)
            {
                if (item != null)
                {
                    item.ContactId = cboContactId.ContactId;
                    var contacts = SharedData.ContactList(null, true);
                    // The extra null test means a row with no contact id matches nothing and falls
                    // to the else branch, which copies the header's free-typed name.
                    var contact = contacts.FirstOrDefault(c => c.Id == item.ContactId && item.ContactId != null);
                    if (contact != null)
                    {
                        item.ContactName = contact.Name;
                        item.ContactAddress = contact.Address;
                        item.ContactTaxCode = contact.TaxCode;
                    }
                    else
                    {
                        // Only the name is copied here; address and tax code keep whatever the row
                        // already had.
                        item.ContactName = txtContactName.Text;
                    }
                }
            }

            // Picking a contact in the row fills its name, address and tax code; an id not found
            // in the list leaves those fields untouched.
            if (e.Column.FieldName == colContactId.FieldName)
            {
                if (item != null && item.ContactId.HasValue)
                {
                    var contacts = SharedData.ContactList(null, true);
                    var contact = contacts.FirstOrDefault(c => c.Id == item.ContactId && item.ContactId != null);
                    if (contact != null)
                    {
                        item.ContactName = contact.Name;
                        item.ContactAddress = contact.Address;
                        item.ContactTaxCode = contact.TaxCode;
                    }
                }
            }

            // Copies the department name for the chosen department id; an unknown id leaves the
            // old name in place.
            if (e.Column.FieldName == colDepartmentId.FieldName)
            {
                if (item != null && item.DepartmentId.HasValue)
                {
                    var depts = SharedData.DepartmentList();
                    var ctr = depts.FirstOrDefault(c => c.Id == item.DepartmentId && item.DepartmentId != null);
                    if (ctr != null)
                    {
                        item.DepartmentName = ctr.Name;
                    }
                }
            }

            // When the VAT rate changes, the gross is kept and the tax is the part of it above the
            // net at that rate, and then the net is the gross less the tax. Example:
            // ForeignTotalAmount 1,100,000 at VAT 10 gives a net of 1,100,000 / 1.1 = 1,000,000
            // (2 decimals), so ForeignVATAmount 100,000 and ForeignAmount 1,000,000. A null rate
            // counts as 0.
            if (e.Column.FieldName == colVAT.FieldName)
            {
                if (item != null)
                {
                    item.ForeignVATAmount = item.ForeignTotalAmount - Math.Round(item.ForeignTotalAmount / ((decimal)(item.VAT ?? 0) / 100 + 1), 2);
                    // Local tax is the foreign tax times the rate, rounded to whole units; a null
                    // foreign tax counts as 0.
                    item.VATAmount = Math.Round((item.ForeignVATAmount ?? 0) * foreignCurrency.ForeignRate, 0);
                    item.ForeignAmount = item.ForeignTotalAmount - (item.ForeignVATAmount ?? 0);
                    item.Amount = item.TotalAmount - (item.VATAmount ?? 0);
                }
            }

            // Editing the gross keeps it and splits it by the VAT rate. Example: 220 at VAT 10 and
            // rate 23,000 gives net 200.00 and tax 20. The local gross is then 5,060,000, local
            // tax 460,000, and local net 4,600,000.
            if (e.Column.FieldName == colForeignTotalAmount.FieldName)
            {
                // Divides by 1 plus the rate over 100, so a null or zero rate makes the net equal
                // the gross and the tax 0.
                item.ForeignAmount = Math.Round(item.ForeignTotalAmount/((decimal)(item.VAT ?? 0)/100 + 1), 2);
                item.ForeignVATAmount = item.ForeignTotalAmount - item.ForeignAmount;
                item.TotalAmount = Math.Round(item.ForeignTotalAmount*foreignCurrency.ForeignRate, 0);
                item.VATAmount = Math.Round((item.ForeignVATAmount??0)*foreignCurrency.ForeignRate, 0);
                item.Amount = item.TotalAmount - (item.VATAmount ?? 0);
            }

            // Editing the tax directly keeps the gross and takes the net as gross less tax. For
            // example, gross 1,100 with tax set to 50 gives net 1,050. Local gross and tax are
            // rounded from the foreign figures, and local net is their difference.
            if (e.Column.FieldName == colForeignVATAmount.FieldName) 
            {
                item.ForeignAmount = item.ForeignTotalAmount - (item.ForeignVATAmount ?? 0);
                item.VATAmount = Math.Round((item.ForeignVATAmount??0) * foreignCurrency.ForeignRate, 0);
                item.TotalAmount = Math.Round(item.ForeignTotalAmount*foreignCurrency.ForeignRate, 0);
                item.Amount = item.TotalAmount - (item.VATAmount ?? 0);
            }

            // Editing the net keeps the gross and takes the tax as gross less net. The local
            // figures are derived exactly as in the tax branch.
            if (e.Column.FieldName == colForeignAmount.FieldName)
            {
                item.ForeignVATAmount = item.ForeignTotalAmount - (item.ForeignAmount);
                item.VATAmount = Math.Round((item.ForeignVATAmount??0) *foreignCurrency.ForeignRate, 0);
                item.TotalAmount = Math.Round(item.ForeignTotalAmount * foreignCurrency.ForeignRate, 0);
                item.Amount = item.TotalAmount - (item.VATAmount??0);
            }


            if (item != null)
            {
                // Dates before 1 January 2000 are cleared; a null date compares false and stays
                // null.
                if (item.BillDate < new DateTime(2000, 1, 1)) item.BillDate = null;
                // string.Format turns a null into an empty string, so after any edit these two
                // fields are never null, only upper-cased.
                item.SerialNo = string.Format("{0}", item.SerialNo).ToUpper();
                item.ReportTaxCode = string.Format("{0}", item.ReportTaxCode).ToUpper();
            }

            // The header total follows the grid: the sum of all row grosses, rounded with
            // Math.Round's default to-even rule, so a sum of 300.5 shows as 300.
            var cashBillDetailExs = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            if(cashBillDetailExs!=null)
                txtAmount.EditValue = Math.Round(cashBillDetailExs.Sum(c => c.ForeignTotalAmount));
        }

        /// <summary>
        /// Copies the chosen contact's name into the header. It also fills every grid row whose
        /// contact id is null or 0 with that contact; rows that already have a contact keep it.
        /// </summary>
        void cboContactId_SelectionChanged(object sender, EventArgs e)
        {
            int? contactId = cboContactId.ContactId;
            var lst = SharedData.ContactList(null, true);
            // A null id or no contact list leaves the header name and the rows as they were.
            if (contactId != null && lst != null)
            {
                var contact = lst.FirstOrDefault(c => c.Id == contactId);
                if (contact != null)
                {
                    txtContactName.Text = contact.Name;
                }

                var list = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if (list != null && contact != null)
                {
                    foreach (CashBillDetailEx item in list.Where(item => item.ContactId.GetValueOrDefault() == 0))
                    {
                        // Rows are filled only when contactId is found in the list.
                        item.ContactId = contact.Id;
                        item.ContactName = contact.Name;
                        item.ContactAddress = contact.Address;
                        item.ContactTaxCode = contact.TaxCode;
                    }
                    // Refresh so the row objects changed in the loop are redrawn.
                    gridview.RefreshData();
                }
            }
            gridview.RefreshData();
        }

        /// <summary>
        /// delete grid
        /// </summary>
        void gridview_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes the focused row only after the user answers yes to the
            // confirmation.
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                {
                    gridview.DeleteRow(gridview.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Rebuilds local amounts for every row from the foreign net and tax at the new rate.
        /// Example: net 100 and tax 10 at rate 23,000 give 2,300,000 and 230,000, with a local
        /// gross of 2,530,000. Foreign amounts are not touched.
        /// </summary>
        void RateChanged()
        {
            var list = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Math.Round without digits rounds to whole units with the to-even rule.
                    item.Amount = Math.Round(item.ForeignAmount * foreignCurrency.ForeignRate);
                    item.VATAmount = Math.Round((item.ForeignVATAmount??0) * foreignCurrency.ForeignRate);
                    item.TotalAmount = item.Amount + (item.VATAmount??0);
                }
            }
        }

        /// <summary>
        /// Opens the order picker as a modal window and, after it closes, appends one row per
        /// selected entry to the grid. Existing rows are kept, and the new rows carry no VAT.
        /// </summary>
        void btnThuNhieuDonHang_Click(object sender, EventArgs e)
        {
            var view = new Viewer<View_ThuHangLoat>("View_ThuHangLoat", "ModalWindows");
            // Passes bill type 2 to the picker whatever this screen's own BillTypeId is.
            view.Instance.BillType = 2;
            view.ShowCommandBar = true;
            view.IsMaximum = true;
            view.Show("Chọn danh sách đơn hàng");
            var acc = SharedData.AccountEditingList();
            // Every appended row goes to the first editable account whose code starts with "131";
            // if there is none, nothing is added.
            var item = acc.FirstOrDefault(c => c.Code.StartsWith("131"));
            if (item == null) return;
            short account = item.Id;
            if (view.Instance.SelectedList != null && view.Instance.SelectedList.Count > 0)
            {
                var items = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if (items == null) items = new BindingList<CashBillDetailEx>();
                foreach (var i in view.Instance.SelectedList)
                {
                    // Local and foreign amounts are copied unconverted and with zero tax. The
                    // entry's own code goes into the description so the row can be traced back to
                    // its order.
                    items.Add(new CashBillDetailEx
                    {
                        AccountId = account,
                        ForeignVATAmount = 0,
                        ForeignAmount =i.Amount,
                        ForeignTotalAmount = i.Amount,
                        VATAmount =0,
                        Amount = i.Amount,
                        TotalAmount = i.Amount,
                        BillDate = i.BillDate,
                        BillNo =i.BillNo,
                        ContactId = i.ContactId,
                        ContactName = i.ContactName, 
                        ContactAddress = i.ContactAddress,
                       ContactTaxCode=i.ContactTaxCode, 
                        Description = i.AutoCode
                    });
                }
                // Reassigning covers the case where the grid had no list yet; BestFitColumns then
                // widens the columns to the new content.
                gridcontrol.DataSource = items;
                gridview.BestFitColumns();
            }
        }

        void cboContactId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string s = cboContactId.Text;
                // Enter on an empty contact box moves focus to the free-text name, so a payer who
                // is not in the contact list can be typed by hand.
                if (String.IsNullOrWhiteSpace(s)) txtContactName.Focus();
            }
        }
        #endregion

        #region Command

        /// <summary>
        /// Printing needs a saved bill because the report is looked up by MainCashBill.Id.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            if (MainCashBill == null)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
                return;
            }
            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Only the first report of the returned list is shown.
            List<ReportDocument> lstReport = SmartPrint.PrintCash(new List<int> { MainCashBill.Id }, BillTypeId);
            var report = lstReport.FirstOrDefault();
            viewer.Instance.ReportSouce = report;
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");
            // The report is closed and disposed once Show returns, so the viewer must be finished
            // with it by then.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        /// <summary>
        /// Discards the current entry and returns the screen to a blank new bill dated on the
        /// working date.
        /// </summary>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
            Cashbill = null;
            MainCashBill = null;
        }

        /// <summary>
        /// Resets every header field and gives the grid a new empty list. MainCashBill and Cashbill
        /// become null, so the next save creates a new bill.
        /// </summary>
        public void ClearDataControl()
        {
            AutoCode = "";
            SetDefaultValue();
            var items = new BindingList<CashBillDetailEx>();
            gridcontrol.DataSource = items;
            gridcontrol.DataSource = items;
            Cashbill = null;
            MainCashBill = null;
            txtAutoCode.Text = "";
            txtAmount.EditValue = 0;
            txtContactName.Text = "";
            cboContactId.ContactId = null;
        }

        /// <summary>
        /// Dates the bill on SystemConfig.WorkingDate and sets the currency to id 1, the same
        /// currency OnLoad starts with.
        /// </summary>
        private void SetDefaultValue()
        {
            dtpCreateDate.Value = SystemConfig.WorkingDate.Date;
            cboAccountId.Refresh();
            foreignCurrency.CurrencyId = (short)1;
        }

        /// <summary>
        /// e.Cancel becomes true when validation fails or SaveData returns false, so the command is
        /// reported as not done.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            if (CheckSaveData())
            {
                e.Cancel = !SaveData();
            }
            else e.Cancel = true;
        }

        /// <summary>
        /// Checks in order, stopping at the first failure with a warning and focus on that field.
        /// It needs a cash account, a date allowed by AccSecurity.CheckDate and not after today, a
        /// non-blank contact name, at least one row, and on every row an account id above 0 and an
        /// amount above 0.
        /// </summary>
        bool CheckSaveData()
        {
            if (cboAccountId.EditValue == null)
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblAccountId.Text);
                cboAccountId.Focus();
                return false;
            }
            else if (!AccSecurity.CheckDate(dtpCreateDate.Value))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0007") + lblCreateDate.Text);
                dtpCreateDate.Focus();
                return false;
            }
            else if (dtpCreateDate.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowWarning("Nhập sai " + lblCreateDate.Text);
                dtpCreateDate.Focus();
                return false;
            }
            else if (String.IsNullOrWhiteSpace(txtContactName.Text))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblContactId.Text);
                txtContactName.Focus();
                return false;
            }
            // The grid's data source is read as the row list; OnLoad and ClearDataControl always
            // give it one.
            var items = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            if (!(items.Count > 0))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0008"));
                gridview.Focus();
                return false;
            }
            if (items.Any(c => c.AccountId <= 0))
            {
                MessageHelper.ShowWarning("Tài khoản đối ứng chưa nhập.");
                gridview.Focus();
                return false;
            }
            // Amount is the local net, so a row whose only value is tax, or whose rate turns the
            // net into 0, fails here.
            if (items.Any(c => c.Amount <= 0))
            {
                MessageHelper.ShowWarning("Số tiền chưa nhập.");
                gridview.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds or updates the bill header and its general record, recomputes local amounts,
        /// builds the entries and calls the presenter. It returns false when the user declines the
        /// reason dialog or the duplicate-number prompt.
        /// </summary>
        bool SaveData()
        {
            var bill = new Acc_CashBill();
            var general = new Acc_General();
            if (MainCashBill == null)
            {
                bill = new Acc_CashBill();
                general = new Acc_General();
            }
            else
            {
                // An existing bill and its Acc_General are changed in place, so the loaded
                // entities themselves carry the edits to the presenter.
                bill = MainCashBill;
                general = MainCashBill.Acc_General;
            }

            // The cast is valid because CheckSaveData has already refused a null cash account.
            bill.AccountId = (short)cboAccountId.EditValue;
            bill.ContactId = cboContactId.ContactId;
            bill.ContactName = txtContactName.Text;
            general.AutoCode = txtAutoCode.Text;

            general.CreateDate = dtpCreateDate.Value.Date;
            general.CurrencyId = foreignCurrency.CurrencyId;
            general.ForeignRate = foreignCurrency.ForeignRate;
            general.Description = txtDescription.Text;

            var datasource = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            // Tính lại số tiền
            foreach (var item in datasource)
            {
                // Local net and tax are recomputed from the foreign figures at the header rate,
                // rounded to whole units, before UpdateDK reads them. TotalAmount is not
                // recomputed here.
                item.Amount = Math.Round(item.ForeignAmount* foreignCurrency.ForeignRate, 0); 
                item.VATAmount = Math.Round((item.ForeignVATAmount??0) * foreignCurrency.ForeignRate, 0);
            }
            // UpdateDK must run after the recompute so the entries use the fresh local amounts.
            List<Acc_GeneralDetail> details = UpdateDK();
            // A positive id means an existing bill; changing it requires a reason from a modal
            // dialog, and an empty reason cancels the save.
            if (bill.Id > 0)
            {
                var viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    viewer.ShowCommandBar = false;
                    viewer.Show("Lý do");
                if (!string.IsNullOrWhiteSpace(viewer.Instance.Reason))
                {
                    var billno = string.Empty;
                    foreach (CashBillDetailEx item in datasource)
	                {
                         // The check is run row by row and stops at the first row whose bill
                         // number is reported. That number is then shown in the prompt.
                         billno =AccountUtility.IsDuplicateBillNo_Payment(ERPSystemHelper.CreateInstance(), general.Id, BillTypeId, item.BillNo, item.ContactId);
                         if (!string.IsNullOrEmpty(billno))
                         {
                             break;
                         } 
                    }
                     // An empty billno means no duplicate was found; otherwise the save goes ahead
                     // only if the user confirms.
                     if (string.IsNullOrEmpty(billno) || MessageHelper.ShowQuestion(string.Format("Số hóa đơn {0} đã tồn tại.\n Bạn có muốn lưu không?",billno)))
                        _presenter.SaveData(BillTypeId, bill, general, datasource.ToList(), details, viewer.Instance.Reason, Cashbill);
                     else
                         return false;
                }
                else return false;
            }
            else
            {
                // A new bill goes through the same duplicate check, but is saved with an empty
                // reason.
                var billno = string.Empty;
                foreach (CashBillDetailEx item in datasource)
                {
                    billno = AccountUtility.IsDuplicateBillNo_Payment(ERPSystemHelper.CreateInstance(), general.Id, BillTypeId, item.BillNo, item.ContactId);
                    if (!string.IsNullOrEmpty(billno))
                    {
                        break;
                    }
                }
                if (string.IsNullOrEmpty(billno) || MessageHelper.ShowQuestion(string.Format("Số hóa đơn {0} đã tồn tại.\n Bạn có muốn lưu không?", billno)))
                    _presenter.SaveData(BillTypeId, bill, general, datasource.ToList(), details, "", Cashbill);
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the grid rows into general-ledger entries. For bill types 8 and 9 the row accounts
        /// and the "1331" account are debited and the header cash account credited; for other types
        /// the sides are swapped. Entries whose debit plus credit is zero are dropped.
        /// </summary>
        List<Acc_GeneralDetail> UpdateDK()
        {
            var acc = SharedData.AccountEditingList();
            // First throws if no editable account code starts with "1331", so that account must
            // exist even for bills without VAT.
            var item = acc.First(c => c.Code.StartsWith("1331"));
            short account1331 = item.Id;
            var lst = new List<Acc_GeneralDetail>();
            // Commits any cell still being edited so its value is in the row objects before they
            // are summed.
            gridview.PostEditor();
            if (cboAccountId.EditValue != null)
            {
                var gridData = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if (gridData != null)
                {
                    if (BillTypeId == 9 || BillTypeId == 8)
                    {
                        // Rows are grouped by account, then within an account by contact,
                        // department, bill number and report tax code. Each group becomes one
                        // entry whose date is that of its first row.
                        var groupData = gridData.Where(c => c.AccountId > 0).GroupBy( c => c.AccountId).ToList();
                            foreach (var grItem in groupData)
                            {
                                var  groupDetail = grItem.GroupBy(s => new { s.ContactId ,s .DepartmentId,BillCode = s.BillNo,s.ReportTaxCode}).ToList();
                                foreach (var detail in groupDetail)
                                {
                                    lst.Add(new Acc_GeneralDetail
                                    {
                                        BillNo =detail.Key.BillCode,
                                        ReportTaxCode=detail.Key.ReportTaxCode,
                                        BillDate =detail.First().BillDate,
                                        AccountId =grItem.Key,
                                        ContactId = detail.Key.ContactId,
                                        DepartmentId = detail.Key.DepartmentId > 0 ? detail.Key.DepartmentId : (int?)null,
                                        Debit = detail.Sum(s => s.Amount),
                                        ForeignDebit=detail.Sum(s => s.ForeignAmount),
                                    });
                                }
                            }
                        // All row VAT goes to one entry on the "1331" account; Sum skips null tax
                        // amounts.
                        lst.Add(new Acc_GeneralDetail
                        {
                            AccountId = account1331,
                            Debit = gridData.Sum(s=>s.VATAmount),
                            ForeignDebit=gridData.Sum(s => s.ForeignVATAmount)
                        });
                        // The cash account takes the gross of all rows, net plus tax, on the side
                        // opposite the row accounts.
                        lst.Add(new Acc_GeneralDetail
                        {
                            AccountId = (short)cboAccountId.EditValue,
                            Credit = gridData.Sum(c => c.Amount + (c.VATAmount ?? 0)),
                            ForeignCredit =gridData.Sum(c=>c.ForeignAmount + (c.ForeignVATAmount ?? 0))
                        });
                    }
                    else
                    {
                        // Example: two rows on the same account and contact, net 100 with tax 10
                        // and net 50 with no tax. They give a cash debit of 160, one credit of 150
                        // on that account and a 1331 credit of 10.
                        var groupData = gridData.Where(c => c.AccountId > 0).GroupBy(c => c.AccountId).ToList();
                        lst.Add(new Acc_GeneralDetail
                        {
                            AccountId = (short)cboAccountId.EditValue,
                            Debit = gridData.Sum(c => c.Amount + (c.VATAmount ?? 0)),
                            ForeignDebit = gridData.Sum(c => c.ForeignAmount + (c.ForeignVATAmount ?? 0))
                        });
                        foreach (var grItem in groupData)
                        {
                            // This grouping also separates rows by StoreId, which the branch for
                            // types 8 and 9 does not.
                            var groupDetail = grItem.GroupBy(s => new { s.ContactId, s.StoreId, s.DepartmentId, BillCode = s.BillNo, s.ReportTaxCode }).ToList();
                            foreach (var detail in groupDetail)
                            {
                                lst.Add(new Acc_GeneralDetail
                                {
                                    BillNo = detail.Key.BillCode,
                                    ReportTaxCode = detail.Key.ReportTaxCode,
                                    BillDate = detail.First().BillDate,
                                    AccountId = grItem.Key,
                                    ContactId = detail.Key.ContactId,
                                    DepartmentId = detail.Key.DepartmentId > 0 ? detail.Key.DepartmentId : (int?)null,
                                    Credit = detail.Sum(s => s.Amount),
                                    ForeignCredit=detail.Sum(s => s.ForeignAmount)
                                });
                            }
                        }
                        lst.Add(new Acc_GeneralDetail
                        {
                            AccountId = account1331,
                            Credit = gridData.Sum(s => s.VATAmount),
                            ForeignCredit=gridData.Sum(s => s.ForeignVATAmount)
                        });
                    }
                }
            }
            // Removes entries that net to zero on both sides, such as the 1331 entry when no row
            // has VAT.
            lst.RemoveAll(c => ((c.Credit ?? 0) + (c.Debit ?? 0)) == 0);
            return lst;
        }

        /// <summary>
        /// Editing is allowed only for a loaded bill that AccSecurity.CanEdit accepts for its
        /// creator and date. The bill is then reloaded by its code before editing begins; otherwise
        /// the command is cancelled with a warning.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            if (MainCashBill != null && MainCashBill.Acc_General != null && AccSecurity.CanEdit(MainCashBill.Acc_General.CreatedById, MainCashBill.Acc_General.CreateDate))
            {
                _presenter.GetData(AutoCode);
                txtAutoCode.Focus();
            }
            else
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                e.Cancel = true;
            }
            // Cleared on both paths, so an update never reuses a bill handed in by
            // FillDataFromInsideBill.
            Cashbill = null;
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            ClearDataControl();
            SetDefaultValue();
            // Focus is queued through ActionItem.UIThreadCall instead of being set directly.
            ActionItem.UIThreadCall(() => txtAutoCode.Focus());
            Cashbill = null;
            MainCashBill = null;
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Nothing happens when no bill code is set, which is the case for a new bill.
            if (!string.IsNullOrEmpty(AutoCode)) _presenter.GetData(AutoCode);
        }

        /// <summary>
        /// Loads account and contact lookups through one database instance, fills TK_131 and
        /// TK_331, and picks the default cash account. First throws if no editable account code
        /// starts with "131" or "331".
        /// </summary>
        void LoadDataControl()
        {
            using (var db = ERPSystemHelper.CreateInstance())
            {
                var acc = SharedData.AccountEditingList(db);
                TK_131 = acc.First(c => c.Code.StartsWith("131")).Id;
                TK_331 = acc.First(c => c.Code.StartsWith("331")).Id;
                // Each account is copied with Name set to "code|name", so the lookups show both
                // parts while keeping the same ids.
                acc =
                    acc.Select(
                        c =>
                        new Acc_Account {Id = c.Id, Code = c.Code, Name = string.Format("{0}|{1}", c.Code, c.Name)})
                    .ToList();
                cboAccountId.Properties.DisplayMember = "Name";
                cboAccountId.Properties.ValueMember = "Id";
                // With SharedData.IsMergerCash, accounts starting with "111" or "112" are offered,
                // otherwise only "111". The first match becomes the default; with no match the
                // combo keeps its previous list and value.
                if (SharedData.IsMergerCash)
                {
                    var accTMCK = acc.Where(c => c.Code.StartsWith("111") ||
                                                    c.Code.StartsWith("112")).ToList();
                    if (accTMCK.Count > 0)
                    {
                        cboAccountId.Properties.DataSource = accTMCK;
                        cboAccountId.EditValue = accTMCK[0].Id;
                    }
                }
                else
                {
                    var accTM = acc.Where(c => c.Code.StartsWith("111")).ToList();
                    if (accTM.Count > 0)
                    {
                        cboAccountId.Properties.DataSource = accTM;
                        cboAccountId.EditValue = accTM[0].Id;
                    }
                }
                cboGridAccount.DataSource = acc;
                cboAccountName.DataSource = acc;
                var lstContact = SharedData.ContactList(db, true);
                var contact = lstContact.Select( c => new ObdaVel.Infrastructure.Shared.Shared_Contact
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
                                                              Inactive = c.Inactive,
                                                              ContactGroupId = c.ContactGroupId
                                                          }).ToList();
                // A blank contact with id 0 heads the list so the user can pick no contact. Rows
                // left at id 0 are then filled by cboContactId_SelectionChanged.
                contact.Insert(0, new ObdaVel.Infrastructure.Shared.Shared_Contact {Id = 0, Name = "", Address = "", TaxCode = "",DeliveryAddress=""});
                cboContactId.Properties.DataSource = contact;
                btnContact.DataSource = contact;

                cboVAT.DataSource = VATItem.GetList();
            }
        }

        /// <summary>
        /// Order matters here. The presenter is readied first, the grid gets an empty list, and
        /// LoadDataControl fills the account ids before any row is built. The type-specific labels
        /// are set last, and CommandReload then loads the bill by AutoCode if one is set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // IsLoad tells FillDataFromInsideBill that the controls are ready to be filled
            // directly.
            IsLoad = true;

            // Load department
            var dictionary = SharedData.DepartmentList();
            // Department ids are turned into strings for the grid's department picker.
            cboDept.DataSource = dictionary.Select(c => new FindNameCodeInfo()
            {
                Code = c.Code,
                Id = c.Id.ToString(),
                Name = c.Name
            }).ToList();
            colDepartmentName.Caption = "Phòng ban";
            base.OnLoad(e);
            gridcontrol.DataSource = new BindingList<CashBillDetailEx>();
            AutoTabIndex.Register(this);           
            foreignCurrency.Setup();
            foreignCurrency.CurrencyId = (short)1;
            OnEditModeChanged();
            chkNangcao.Checked = false;
            chkMatDinh.Checked = true;
            LoadDataControl();
            // Types 7 and 10 hide the tax band, the band headers and the multi-order button. Every
            // other type swaps the tip, radio, contact and date captions.
            if (BillTypeId == 7 || BillTypeId == 10)
            {
                gridbandtax.Visible = false;
                gridview.OptionsView.ShowBands = false;
                btnThuNhieuDonHang.Visible = false;
                lblTip.Text = "131: Thu tiền hàng, TK 711: Doanh thu khác, TK 515: Doanh thu tài chính (lãi vay)";
            }
            else
            {
                lblTip.Text = "TK 331: Chi tiền hàng, TK 641: Chi phí bán hàng, TK 642: Chi phí quản lý, TK 811: Chi phí khác";
                chkMatDinh.Text = "Chi tiền hàng";
                chkNangcao.Text = "Chi khác";
                lblContactId.Text = "Người nhận";
                lblCreateDate.Text = "Ngày chi";
            }
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// In view mode the grid and the header text boxes become read-only, and the date,
        /// currency, radio, multi-order button and contact picker are disabled; in edit mode all of
        /// them open up.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            gridview.OptionsBehavior.ReadOnly = 
                txtAmount.Properties.ReadOnly = 
                txtAutoCode.Properties.ReadOnly = 
                cboAccountId.Properties.ReadOnly =
                txtContactName.Properties.ReadOnly = 
                !EditMode;
            dtpCreateDate.Enabled = foreignCurrency.Enabled = chkNangcao.Enabled = btnThuNhieuDonHang.Enabled = cboContactId.Enabled =
                    EditMode;
        }

        /// <summary>
        /// Shows a loaded bill. A null result only warns and leaves the screen unchanged, but focus
        /// still moves to the contact box.
        /// </summary>
        public void ShowData(Acc_CashBill result)
        {
            if (result != null)
            {
                MainCashBill = result;
                cboContactId.ContactId = result.ContactId;
                txtContactName.Text = result.ContactName;
                cboAccountId.EditValue = result.AccountId;
                txtAutoCode.Text = result.Acc_General.AutoCode;
                dtpCreateDate.Value = result.Acc_General.CreateDate;
                foreignCurrency.CurrencyId = result.Acc_General.CurrencyId;
                foreignCurrency.ForeignRate = result.Acc_General.ForeignRate;
                txtDescription.Text = result.Acc_General.Description;
                // chkNangcao is checked when the bill has several rows or any row outside the 131
                // and 331 accounts. This relies on LoadDataControl having filled those ids.
                chkNangcao.Checked = result.Acc_CashBillDetails.Count > 1 ||  result.Acc_CashBillDetails.Any(c => (c.AccountId != TK_131 && c.AccountId != TK_331));
                var list = new BindingList<CashBillDetailEx>();
                foreach (var x in result.Acc_CashBillDetails)
                {
                    var item = new CashBillDetailEx(x);
                    // For types 7 and 10 each row's VAT is cleared and the tax band hidden, so
                    // those bills show only gross amounts.
                    if (BillTypeId == 7 || BillTypeId == 10)
                    {
                        gridbandtax.Visible = false;
                        gridview.OptionsView.ShowBands = false;
                        item.VAT = null;
                    }
                    list.Add(item);
                }
                gridcontrol.DataSource = list;
                // The header total is the sum of row grosses rounded to whole units.
                txtAmount.EditValue = Math.Round(list.Sum(c => c.ForeignTotalAmount),0);
            }
            else MessageHelper.ShowWarning(MessageHelper.GetMess("0010"));
            cboContactId.Focus();
        }

        /// <summary>
        /// Receives a bill built elsewhere and whether to save it at once. The controls are filled
        /// now only when OnLoad has already run; before that the bill is just stored.
        /// </summary>
        internal void FillDataFromInsideBill(ViewAcc_CashBill cashbill,bool AutoSave)
        {
            ActionItem.UIThreadCall(() => txtAutoCode.Focus());
            Cashbill = null;
            Cashbill = cashbill;
            // Kept so that ShowSave stays silent after an automatic save of this bill.
            this.AutoSave = AutoSave;
            if (IsLoad)
            {
                OnFillDataFromInsideBill(Cashbill);
            }
        }

        /// <summary>
        /// Fills the screen from the passed-in bill as a new bill: MainCashBill is set to null, so
        /// saving creates a record instead of editing one. Each detail's gross is its net plus tax,
        /// with a null tax counted as 0.
        /// </summary>
        void OnFillDataFromInsideBill(ViewAcc_CashBill cashbill)
        {
            chkNangcao.Checked = true;
            chkMatDinh.Checked = false;
            btnThuNhieuDonHang.Visible = false;
            MainCashBill = null;
            cboContactId.ContactId = cashbill.Acc_General.ContactId;
            txtContactName.Text = cashbill.Acc_General.ContactName;
            cboAccountId.EditValue = cashbill.AccountId;
            txtAutoCode.Text = cashbill.Acc_General.AutoCode;
            dtpCreateDate.Value = cashbill.Acc_General.CreateDate;
            foreignCurrency.CurrencyId = cashbill.Acc_General.CurrencyId;
            foreignCurrency.ForeignRate = cashbill.Acc_General.ForeignRate;
            BindingList<CashBillDetailEx> lst = new BindingList<CashBillDetailEx>();
            var item = new CashBillDetailEx();
            var acc = SharedData.AccountEditingList();
            foreach (ViewAcc_CashBillDetail d in cashbill.Acc_CashBillDetails)
            {
                item = new CashBillDetailEx()
                {
                    AccountId = d.AccountId,
                    Amount = d.Amount,
                    VATAmount = d.VATAmount,
                    TotalAmount = d.Amount + (d.VATAmount ??0),
                    ForeignAmount = d.ForeignAmount,
                    ForeignVATAmount = d.ForeignVATAmount,
                    ForeignTotalAmount = d.ForeignAmount +(d.ForeignVATAmount ?? 0),
                    Description = d.Description,
                    BillNo = d.BillNo,
                    SerialNo = d.SerriNo,
                    BillDate = d.BillDate,
                    ContactId = d.ContactId,
                    VAT = d.VAT,
                    ContactName = d.ContactName, 
                    ContactTaxCode = d.ContactTaxCode,
                    ContactAddress = d.ContactAddress
                };
                // As in ShowData, types 7 and 10 drop VAT from every row and hide the tax band.
                if (BillTypeId == 7 || BillTypeId == 10)
                {
                    item.VAT = null;
                    gridbandtax.Visible = false;
                    gridview.OptionsView.ShowBands = false;
                }
                lst.Add(item);
            }
            gridcontrol.DataSource = lst;
            gridview.RefreshData();
            // Commits any pending grid edit so an automatic save reads the rows as shown.
            gridview.PostEditor();
            // With AutoSave, the save command runs straight away, including its validation and
            // prompts.
            if(AutoSave)  CommandSave.Run(null, null);
        }

        /// <summary>
        /// Handles the outcome of a save. It does nothing when an automatic save of a passed-in
        /// bill is in progress. Otherwise a non-empty result is the code of the saved bill, which
        /// is reloaded; an empty result reports failure and keeps the screen in edit mode.
        /// </summary>
        public void ShowSave(string result)
        {
            if (AutoSave == false || Cashbill == null)
            {
                if (!string.IsNullOrEmpty(result))
                {
                    Cashbill = null;
                    MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                    _presenter.GetData(result);
                }
                else
                {
                    MessageHelper.ShowMessage(MessageHelper.GetMess("0002"));
                    EditMode = true;
                }
            }
        }

        /// <summary>
        /// Set by FillDataFromInsideBill; when true, OnFillDataFromInsideBill runs the save command
        /// itself.
        /// </summary>
        public bool AutoSave { get; set; }

        /// <summary>
        /// Set to true in OnLoad once the controls are ready; FillDataFromInsideBill checks it
        /// before filling them.
        /// </summary>
        public bool IsLoad { get; set; }
        #endregion

        #region Auto generated code
        /// <summary>
        /// The presenter is disposed together with the view, and the designer components along with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer components; Dispose disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        System.Windows.Forms.DateTimePicker dtpCreateDate;
        DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        DevExpress.XtraGrid.Columns.GridColumn colCodeAccount;
        DevExpress.XtraGrid.Columns.GridColumn colNameAccount;
        ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberedit;
        DevExpress.XtraEditors.GridLookUpEdit cboAccountId;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAccountName;
    
        ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtAutoCode;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label lblAccountId;
        System.Windows.Forms.Button btnThuNhieuDonHang;
        ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtAmount;
        System.Windows.Forms.Label lblContactId;
        ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit cboDept;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.Label lblCreateDate;
        System.Windows.Forms.GroupBox groupBox3;
        ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit btnContact;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        ObdaVel.Infrastructure.Module.Controls.TQCGridControl gridcontrol;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboVAT;
        System.Windows.Forms.Label label5;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtContactName;
        /// <summary>
        /// The banded view that every handler reads and writes through. colAccountId and
        /// colAccountName are both bound to AccountId, showing the account code and name of the
        /// same value.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridview;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccountId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactName2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAccountName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReportTaxCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomContactName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBillNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBillDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSerialNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactTaxCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForeignTotalAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForeignVATAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForeignAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVAT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridband1;
        /// <summary>
        /// The tax band holding VAT, net, tax and invoice details; bill types 7 and 10 hide it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridbandtax;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadioButton chkNangcao;
        private RadioButton chkMatDinh;
        private Label lblTip;
        private Label label1;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtDescription;

        /// <summary>
        /// Designer layout. chkNangcao starts checked here, but OnLoad sets chkNangcao to unchecked
        /// and chkMatDinh to checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.foreignCurrency = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.numberedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cboAccountId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cboAccountName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtAutoCode = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.btnThuNhieuDonHang = new System.Windows.Forms.Button();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.txtAmount = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboDept = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnContact = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridcontrol = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.gridview = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridband1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAccountId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForeignTotalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridbandtax = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colVAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForeignAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForeignVATAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReportTaxCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSerialNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCustomContactName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactTaxCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.cboVAT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContactName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkMatDinh = new System.Windows.Forms.RadioButton();
            this.chkNangcao = new System.Windows.Forms.RadioButton();
            this.lblTip = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescription = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(436, 28);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(154, 27);
            this.dtpCreateDate.TabIndex = 2;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeAccount,
            this.colNameAccount});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodeAccount
            // 
            this.colCodeAccount.Caption = "Mã TK";
            this.colCodeAccount.FieldName = "Code";
            this.colCodeAccount.Name = "colCodeAccount";
            this.colCodeAccount.Visible = true;
            this.colCodeAccount.VisibleIndex = 0;
            this.colCodeAccount.Width = 80;
            // 
            // colNameAccount
            // 
            this.colNameAccount.Caption = "Tên tài khoản";
            this.colNameAccount.FieldName = "Name";
            this.colNameAccount.Name = "colNameAccount";
            this.colNameAccount.Visible = true;
            this.colNameAccount.VisibleIndex = 1;
            this.colNameAccount.Width = 280;
            // 
            // foreignCurrency
            // 
            this.foreignCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.foreignCurrency.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency.CurrencyId = ((short)(0));
            this.foreignCurrency.Font = new System.Drawing.Font("Tahoma", 12F);
            this.foreignCurrency.ForeignRate = 1;
            this.foreignCurrency.Location = new System.Drawing.Point(856, 28);
            this.foreignCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.foreignCurrency.Name = "foreignCurrency";
            this.foreignCurrency.Size = new System.Drawing.Size(189, 27);
            this.foreignCurrency.TabIndex = 3;
            this.foreignCurrency.TabStop = false;
            // 
            // numberedit
            // 
            this.numberedit.AutoHeight = false;
            this.numberedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberedit.Name = "numberedit";
            // 
            // cboAccountId
            // 
            this.cboAccountId.Location = new System.Drawing.Point(24, 29);
            this.cboAccountId.Name = "cboAccountId";
            this.cboAccountId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboAccountId.Properties.Appearance.Options.UseFont = true;
            this.cboAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountId.Properties.NullText = "";
            this.cboAccountId.Properties.View = this.gridLookUpEdit1View;
            this.cboAccountId.Size = new System.Drawing.Size(200, 26);
            this.cboAccountId.TabIndex = 0;
            // 
            // cboAccountName
            // 
            this.cboAccountName.AutoHeight = false;
            this.cboAccountName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountName.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cboAccountName.DisplayMember = "Name";
            this.cboAccountName.Name = "cboAccountName";
            this.cboAccountName.NullText = "";
            this.cboAccountName.ValueMember = "Id";
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.EditValue = "";
            this.txtAutoCode.Location = new System.Drawing.Point(230, 29);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtAutoCode.Properties.Appearance.Options.UseFont = true;
            this.txtAutoCode.Properties.NullValuePrompt = "Sinh tự động";
            this.txtAutoCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAutoCode.Size = new System.Drawing.Size(200, 26);
            this.txtAutoCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label2.Location = new System.Drawing.Point(853, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 18);
            this.label2.TabIndex = 125;
            this.label2.Text = "Ngoại tệ";
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblAccountId.Location = new System.Drawing.Point(13, 6);
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.Size = new System.Drawing.Size(171, 18);
            this.lblAccountId.TabIndex = 124;
            this.lblAccountId.Text = "Tiền mặt/ Chuyển khoản";
            // 
            // btnThuNhieuDonHang
            // 
            this.btnThuNhieuDonHang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThuNhieuDonHang.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnThuNhieuDonHang.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.btnThuNhieuDonHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThuNhieuDonHang.Location = new System.Drawing.Point(869, 176);
            this.btnThuNhieuDonHang.Name = "btnThuNhieuDonHang";
            this.btnThuNhieuDonHang.Size = new System.Drawing.Size(179, 29);
            this.btnThuNhieuDonHang.TabIndex = 8;
            this.btnThuNhieuDonHang.Text = "Thu nhiều đơn hàng";
            this.btnThuNhieuDonHang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThuNhieuDonHang.UseVisualStyleBackColor = true;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(24, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboContactId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cboContactId.Properties.Appearance.Options.UseBackColor = true;
            this.cboContactId.Properties.Appearance.Options.UseFont = true;
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(200, 26);
            this.cboContactId.TabIndex = 4;
            this.cboContactId.Tag = 0;
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmount.EditValue = "";
            this.txtAmount.Location = new System.Drawing.Point(856, 83);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Mask.EditMask = "n";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmount.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(189, 29);
            this.txtAmount.TabIndex = 6;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblContactId.Location = new System.Drawing.Point(13, 61);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(74, 18);
            this.lblContactId.TabIndex = 127;
            this.lblContactId.Text = "Người nộp";
            // 
            // cboDept
            // 
            this.cboDept.AutoHeight = false;
            this.cboDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboDept.DataSource = null;
            this.cboDept.IsDisplayCode = false;
            this.cboDept.Name = "cboDept";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label17.Location = new System.Drawing.Point(227, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 18);
            this.label17.TabIndex = 129;
            this.label17.Text = "Số phiếu";
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblCreateDate.Location = new System.Drawing.Point(433, 6);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(68, 18);
            this.lblCreateDate.TabIndex = 128;
            this.lblCreateDate.Text = "Ngày thu";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(20, 171);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1029, 1);
            this.groupBox3.TabIndex = 138;
            this.groupBox3.TabStop = false;
            // 
            // btnContact
            // 
            this.btnContact.AutoHeight = false;
            this.btnContact.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnContact.DataSource = null;
            this.btnContact.IsDisplayCode = false;

            this.btnContact.Name = "btnContact";
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 80, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 120, "Tên tài khoản")});
            this.cboGridAccount.DisplayMember = "Code";
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "";
            this.cboGridAccount.ValueMember = "Id";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridcontrol.Location = new System.Drawing.Point(8, 213);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.Margin = new System.Windows.Forms.Padding(0);
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboVAT,
            this.btnContact,
            this.numberedit,
            this.cboGridAccount,
            this.cboDept,
            this.cboAccountName});
            this.gridcontrol.Size = new System.Drawing.Size(1046, 252);
            this.gridcontrol.TabIndex = 9;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.gridview.Appearance.BandPanel.Options.UseFont = true;
            this.gridview.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.BandPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridview.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridview.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridview.Appearance.Row.Options.UseFont = true;
            this.gridview.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridband1,
            this.gridbandtax});
            this.gridview.BestFitMaxRowCount = 24;
            this.gridview.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colAccountId,
            this.colContactId,
            this.colContactName2,
            this.colDescription,
            this.colForeignTotalAmount,
            this.colBillDate,
            this.colBillNo,
            this.colSerialNo,
            this.colReportTaxCode,
            this.colCustomContactName,
            this.colContactAddress,
            this.colContactTaxCode,
            this.colDepartmentName,
            this.colDepartmentId,
            this.colAccountName,
            this.colForeignVATAmount,
            this.colForeignAmount,
            this.colVAT,
            this.bandedGridColumn2});
            this.gridview.FixedLineWidth = 1;
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridview.Name = "bandedGridView1";
            this.gridview.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridview.OptionsBehavior.AutoPopulateColumns = false;
            this.gridview.OptionsCustomization.AllowSort = false;
            this.gridview.OptionsDetail.EnableMasterViewMode = false;
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsNavigation.UseTabKey = false;
            this.gridview.OptionsPrint.AutoWidth = false;
            this.gridview.OptionsPrint.ExpandAllDetails = true;
            this.gridview.OptionsPrint.PrintDetails = true;
            this.gridview.OptionsSelection.MultiSelect = true;
            this.gridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            this.gridview.RowHeight = 24;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "TT";
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowHotTrack = false;
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowPress = false;
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand3.Width = 40;
            // 
            // gridband1
            // 
            this.gridband1.Caption = "Thanh toán";
            this.gridband1.Columns.Add(this.colAccountId);
            this.gridband1.Columns.Add(this.colContactId);
            this.gridband1.Columns.Add(this.colContactName2);
            this.gridband1.Columns.Add(this.colForeignTotalAmount);
            this.gridband1.Columns.Add(this.colDescription);
            this.gridband1.Columns.Add(this.colDepartmentName);
            this.gridband1.Columns.Add(this.colDepartmentId);
            this.gridband1.Columns.Add(this.colAccountName);
            this.gridband1.MinWidth = 20;
            this.gridband1.Name = "gridBand1";
            this.gridband1.Width = 677;
            // 
            // colAccountId
            // 
            this.colAccountId.Caption = "Tài khoản";
            this.colAccountId.ColumnEdit = this.cboGridAccount;
            this.colAccountId.FieldName = "AccountId";
            this.colAccountId.Name = "colAccountId";
            this.colAccountId.Visible = true;
            this.colAccountId.Width = 107;
            // 
            // colContactId
            // 
            this.colContactId.Caption = "Đơn vị";
            this.colContactId.FieldName = "ContactId";
            this.colContactId.Name = "colContactId";
            this.colContactId.Width = 160;
            // 
            // colContactName2
            // 
            this.colContactName2.Caption = "Đơn vị";
            this.colContactName2.ColumnEdit = this.btnContact;
            this.colContactName2.FieldName = "ContactName";
            this.colContactName2.Name = "colContactName2";
            this.colContactName2.Visible = true;
            this.colContactName2.Width = 160;
            // 
            // colForeignTotalAmount
            // 
            this.colForeignTotalAmount.Caption = "Số tiền";
            this.colForeignTotalAmount.DisplayFormat.FormatString = "N0";
            this.colForeignTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignTotalAmount.FieldName = "ForeignTotalAmount";
            this.colForeignTotalAmount.Name = "colForeignTotalAmount";
            this.colForeignTotalAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignTotalAmount.Visible = true;
            this.colForeignTotalAmount.Width = 108;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Nội dung";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.Width = 178;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Phòng ban";
            this.colDepartmentName.ColumnEdit = this.cboDept;
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.TabStop = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.Width = 124;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.Caption = "DepartmentId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "Tên tài khoản";
            this.colAccountName.ColumnEdit = this.cboAccountName;
            this.colAccountName.FieldName = "AccountId";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.Width = 190;
            // 
            // gridbandtax
            // 
            this.gridbandtax.Caption = "Thông tin báo thuế";
            this.gridbandtax.Columns.Add(this.colVAT);
            this.gridbandtax.Columns.Add(this.colForeignAmount);
            this.gridbandtax.Columns.Add(this.colForeignVATAmount);
            this.gridbandtax.Columns.Add(this.colReportTaxCode);
            this.gridbandtax.Columns.Add(this.colSerialNo);
            this.gridbandtax.Columns.Add(this.colBillDate);
            this.gridbandtax.Columns.Add(this.colBillNo);
            this.gridbandtax.Columns.Add(this.colCustomContactName);
            this.gridbandtax.Columns.Add(this.colContactAddress);
            this.gridbandtax.Columns.Add(this.colContactTaxCode);
            this.gridbandtax.MinWidth = 20;
            this.gridbandtax.Name = "gridBandTax";
            this.gridbandtax.Width = 996;
            // 
            // colVAT
            // 
            this.colVAT.Caption = "VAT";
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.Visible = true;
            // 
            // colForeignAmount
            // 
            this.colForeignAmount.Caption = "Tiền hàng";
            this.colForeignAmount.DisplayFormat.FormatString = "N0";
            this.colForeignAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignAmount.FieldName = "ForeignAmount";
            this.colForeignAmount.Name = "colForeignAmount";
            this.colForeignAmount.OptionsColumn.AllowEdit = false;
            this.colForeignAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignAmount.Visible = true;
            this.colForeignAmount.Width = 120;
            // 
            // colForeignVATAmount
            // 
            this.colForeignVATAmount.Caption = "Tiền thuế";
            this.colForeignVATAmount.DisplayFormat.FormatString = "N0";
            this.colForeignVATAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignVATAmount.FieldName = "ForeignVATAmount";
            this.colForeignVATAmount.Name = "colForeignVATAmount";
            this.colForeignVATAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignVATAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignVATAmount.Visible = true;
            this.colForeignVATAmount.Width = 96;
            // 
            // colReportTaxCode
            // 
            this.colReportTaxCode.Caption = "Mẫu hóa đơn";
            this.colReportTaxCode.FieldName = "ReportTaxCode";
            this.colReportTaxCode.Name = "colReportTaxCode";
            this.colReportTaxCode.Visible = true;
            this.colReportTaxCode.Width = 123;
            // 
            // colSerialNo
            // 
            this.colSerialNo.Caption = "Số seri";
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Visible = true;
            this.colSerialNo.Width = 68;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.Visible = true;
            this.colBillDate.Width = 83;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.Width = 73;
            // 
            // colCustomContactName
            // 
            this.colCustomContactName.Caption = "Tên đơn vị";
            this.colCustomContactName.FieldName = "ContactName";
            this.colCustomContactName.Name = "colCustomContactName";
            this.colCustomContactName.Visible = true;
            this.colCustomContactName.Width = 141;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.Visible = true;
            this.colContactAddress.Width = 123;
            // 
            // colContactTaxCode
            // 
            this.colContactTaxCode.Caption = "Mã số thuế";
            this.colContactTaxCode.FieldName = "ContactTaxCode";
            this.colContactTaxCode.Name = "colContactTaxCode";
            this.colContactTaxCode.Visible = true;
            this.colContactTaxCode.Width = 94;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "TT";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMove = false;
            this.bandedGridColumn1.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn1.OptionsColumn.AllowSize = false;
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 40;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "TT";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMove = false;
            this.bandedGridColumn2.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn2.OptionsColumn.AllowSize = false;
            this.bandedGridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 40;
            // 
            // cboVAT
            // 
            this.cboVAT.AutoHeight = false;
            this.cboVAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVAT.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", 50, "VAT")});
            this.cboVAT.DisplayMember = "Text";
            this.cboVAT.DropDownRows = 5;
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.NullText = "";
            this.cboVAT.ValueMember = "Value";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label5.Location = new System.Drawing.Point(853, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 18);
            this.label5.TabIndex = 126;
            this.label5.Text = "Số tiền";

            // 
            // txtContactName
            // 
            this.txtContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContactName.EditValue = "";
            this.txtContactName.Location = new System.Drawing.Point(230, 83);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtContactName.Properties.Appearance.Options.UseFont = true;
            this.txtContactName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtContactName.Size = new System.Drawing.Size(612, 26);
            this.txtContactName.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.chkMatDinh);
            this.flowLayoutPanel1.Controls.Add(this.chkNangcao);
            this.flowLayoutPanel1.Controls.Add(this.lblTip);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 176);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(843, 31);
            this.flowLayoutPanel1.TabIndex = 140;
            // 
            // chkMatDinh
            // 
            this.chkMatDinh.AutoSize = true;
            this.chkMatDinh.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkMatDinh.Location = new System.Drawing.Point(3, 3);
            this.chkMatDinh.Name = "chkMatDinh";
            this.chkMatDinh.Size = new System.Drawing.Size(126, 23);
            this.chkMatDinh.TabIndex = 0;
            this.chkMatDinh.Text = "Thu tiền hàng";
            this.chkMatDinh.UseVisualStyleBackColor = true;
            // 
            // chkNangcao
            // 
            this.chkNangcao.AutoSize = true;
            this.chkNangcao.Checked = true;
            this.chkNangcao.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNangcao.Location = new System.Drawing.Point(135, 3);
            this.chkNangcao.Name = "chkNangcao";
            this.chkNangcao.Size = new System.Drawing.Size(92, 23);
            this.chkNangcao.TabIndex = 1;
            this.chkNangcao.TabStop = true;
            this.chkNangcao.Text = "Thu khác";
            this.chkNangcao.UseVisualStyleBackColor = true;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTip.Location = new System.Drawing.Point(233, 5);
            this.lblTip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(74, 18);
            this.lblTip.TabIndex = 127;
            this.lblTip.Text = "Người nộp";

            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F);
            this.label1.Location = new System.Drawing.Point(13, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 18);
            this.label1.TabIndex = 127;
            this.label1.Text = "Lý do";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(24, 139);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtDescription.Size = new System.Drawing.Size(1022, 26);
            this.txtDescription.TabIndex = 7;
            // 
            // View_PhieuThu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.dtpCreateDate);
            this.Controls.Add(this.foreignCurrency);
            this.Controls.Add(this.cboAccountId);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtContactName);
            this.Controls.Add(this.txtAutoCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAccountId);
            this.Controls.Add(this.btnThuNhieuDonHang);
            this.Controls.Add(this.cboContactId);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblContactId);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.lblCreateDate);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gridcontrol);
            this.Controls.Add(this.label5);
            this.Name = "View_PhieuThu";
            this.Size = new System.Drawing.Size(1061, 472);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// ObjectBuilder creates a new presenter through the CreateNew attribute and assigns it
        /// through this write-only property.
        /// </summary>
        [CreateNew]
        public View_PhieuThuPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its reference back to this view, which it needs to call
                // ShowData and ShowSave.
                _presenter.View = this;
            }
        }
        #endregion

      
    }
}
