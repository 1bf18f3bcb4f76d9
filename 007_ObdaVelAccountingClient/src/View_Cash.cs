/*
 * A WinForms user control for entering, editing, printing and deleting cash bills. Each bill has a
 * header (cash account, bill number, date, contact, description, currency) above a grid of detail
 * rows. The presenter set through Presenter loads and saves bills and is answered through
 * ShowData, ShowSave and ShowDelete. OnLoad asks the presenter for setup data, fills the lookup
 * lists and then shapes the screen by BillTypeId. Both detail grids bind to one shared BindingList
 * of CashBillDetailEx, so an edit in either shows in the other. Most edit paths end in UpdateDK,
 * which rebuilds the debit and credit lines shown in accountPanel1; CareReceipt and
 * FillDataFromInsideBill may run before load, and OnLoad applies their stored input once IsLoad is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client {
	[SmartPart]
	[ToolboxItem(false)]
    [Browsable(false)]
	public partial class View_Cash : IXSATORUserControl, IView_Cash {

        #region Private Members

        /// <summary>
        /// Accounts loaded by LoadDataControl; gridview_RowCellStyle looks up each row's AccountId
        /// here to decide whether the contact cells are shaded.
        /// </summary>
        private List<ObdaVel.Accounting.Shared.Acc_Account> accountList = new List<ObdaVel.Accounting.Shared.Acc_Account>();
        /// <summary>
        /// Bill currently on screen, as passed to ShowData. Null means the form holds a new,
        /// unsaved bill: SaveData then builds new entities and Print refuses to run.
        /// </summary>
        private Acc_CashBill MainCashBill;
        /// <summary>
        /// Items for browseControl1; a null list or one with a single item hides the browse row.
        /// </summary>
        private List<GeneralBrowseItem> generalBrowseList;
        /// <summary>
        /// Contact cache read by cboContactId_SelectionChanged; filled in OnLoad, refilled after a
        /// contact is added, and loaded on demand if still null.
        /// </summary>
        private List<Shared_Contact> ContactList;

        /// <summary>
        /// Presenter that loads, saves and deletes bills; disposed together with this control.
        /// </summary>
        private ObdaVel.Accounting.Client.View_CashPresenter _presenter = null;
        /// <summary>
        /// ObjectBuilder creates a new View_CashPresenter and assigns it through this setter, which
        /// links the presenter's View back to this control before OnLoad calls OnViewReady.
        /// </summary>
        [CreateNew]

        /// <summary>
        /// Set up presenter
        /// </summary>
        public View_CashPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Thiết lập các khoản tìm kiếm
        /// </summary>
        private void SetupGeneralBrowseList() {
            // Hands the list to the browse control, then sizes the first layout row to match, and
            // finally resets the form to an empty new bill.
            this.browseControl1.Setup(this.generalBrowseList);
            // A null list or one with a single item leaves nothing to browse, so the first row
            // shrinks to 1 pixel and the control is hidden.
            if ((this.generalBrowseList == null) || (this.generalBrowseList.Count <= 1)) {
                this.tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.Absolute;
                this.tableLayoutPanelDetail.RowStyles[0].Height = 1;
                this.browseControl1.Visible = false;
            } else {
                this.browseControl1.Visible = true;
                this.tableLayoutPanelDetail.RowStyles[0].SizeType = SizeType.AutoSize;
            }
            // Any change of browse list clears the header, both grids and MainCashBill.
            ClearDataControl();
        }
        public List<GeneralBrowseItem> GeneralBrowseList {
            get { return this.generalBrowseList; }
            set {
                this.generalBrowseList = value;
                // Before OnLoad the list is only stored; OnLoad applies it once, so setting it
                // during OnViewReady does not touch the layout early.
                if(IsLoad) SetupGeneralBrowseList();
            }
        }
        /// <summary>
        /// Store the bill type id
        /// </summary>
        private byte _billTypeId = 0;
        /// <summary>
        /// Assess the current Document Voucher
        /// </summary>
        public byte BillTypeId {
            get { return _billTypeId; }
            set { _billTypeId = value; }
        }
        #endregion

        /// <summary>
        /// When true, the form edits a bill opened from a sale: Insert is disabled, header fields
        /// and several columns lock in OnEditModeChanged, and SaveData demands the same total as
        /// when the bill was loaded.
        /// </summary>
        public Boolean IsCallFromSale = false;
        [Browsable(false)]
        Boolean IsLoad = false;        
        
        /// <summary>
        /// Sum of row Amount captured by ShowData; SaveData compares the new total against it when
        /// IsCallFromSale is set.
        /// </summary>
        Decimal TotalLastAmount = 0;

		public View_Cash() {
			InitializeComponent();
            // The base command bar's Cancel, Excel, Insert, Print, Save and Update buttons route
            // to the handlers below; each handler can set e.Cancel to report failure.
            base.CommandCancel.Click += this.CommandCancel_Click;
            base.CommandExcel.Click += this.CommandExcel_Click;
            base.CommandInsert.Click += this.CommandInsert_Click;
            base.CommandPrint.Click += this.CommandPrint_Click;
            base.CommandSave.Click += this.CommandSave_Click;
            base.CommandUpdate.Click += this.CommandUpdate_Click;
            this.browseControl1.SelectedChanged += new System.EventHandler(this.browseControl1_SelectedChanged);
            this.cboContactId.SelectionChanged += new System.EventHandler(this.cboContactId_SelectionChanged);
            // Both grids share one CellValueChanged handler, while new-row defaults, Delete-key
            // handling and cell shading are attached to gridview_tien only.
            this.gridview_tien.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridview_CellValueChanged);
            this.dradelixGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridview_CellValueChanged);
            this.gridview_tien.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridview_InitNewRow);
            this.gridview_tien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridview_KeyDown);
            this.cboAccountId.EditValueChanged += new EventHandler(cboAccountId_EditValueChanged);
            txtDescription.LostFocus += txtDescription_LostFocus;
            btnContact.EditValueChanged += btnContact_EditValueChanged;
            // The currency control calls back through a delegate rather than an event; each rate
            // change reconverts every row and rebuilds the entries.
            foreignCurrency.RateChanged =  () => RateChanged();
            cboContactId.KeyDown += cboContactId_KeyDown;
            this.gridview_tien.RowCellStyle+=gridview_RowCellStyle;
            // Address and name boxes share one handler, so typing in either pushes both values
            // into rows that have no contact.
            txtAddress.TextChanged += txtContactName_TextChanged;
            txtContactName.TextChanged += txtContactName_TextChanged;
            cboDept.EditValueChanged += cboDept_EditValueChanged;
            btnThuNhieuDonHang.Click += new EventHandler(btnThuNhieuDonHang_Click);
            this.btnThemKH.Click += new System.EventHandler(this.btnThemKH_Click);
		}

        /// <summary>
        /// Lets the user add a contact without leaving the bill, then reloads the contact lists and
        /// selects the newest entry by Id.
        /// </summary>
        private void btnThemKH_Click(object sender,EventArgs e) {
            Permission permission = CommandManagement.RootModule.GetPermission("Index.Contact");
            // Both this view's Insert right and Navigate right on the contact module are required.
            if(! PermissionHelper.Contants(this.SystemPermission,Permission.Insert) || !PermissionHelper.Contants(permission,Permission.Navigate) ) {
                ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowMessage("Bạn không đủ quyền thêm Đối tượng.");
                return;
            }
            // Fires the global event topic that handles adding a contact; the contact list is
            // reloaded right after it returns.
            CommandManagement.WorkItem.EventTopics["Index_ThemKhachHang"].Fire(null,new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty),CommandManagement.WorkItem,Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            ContactList = SharedData.ContactList(null,true);
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contactListNew = ContactList.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact {Id = c.Id,Address = c.Address,Name = c.Name,CenterId = c.CenterId,Code = c.Code,Email = c.Email,Fax = c.Fax,Phone = c.Phone,TaxCode = c.TaxCode,Inactive = c.Inactive,ContactGroupId = c.ContactGroupId}).ToList();
            // A blank contact with Id 0 heads the list so the editors offer an empty choice; row
            // logic elsewhere treats ContactId 0 like no contact.
            contactListNew.Insert(0,new ObdaVel.Infrastructure.Shared.Shared_Contact() {Id=0,Name="",Address="",TaxCode="",DeliveryAddress="" });
            this.cboContactId.Properties.DataSource = contactListNew;
            this.btnContact.DataSource = contactListNew;
            if(ContactList!=null && ContactList.Count>0) {
                // Picks the contact with the highest Id and runs the selection handler, which
                // fills the name, the address and every row still lacking a contact.
                cboContactId.ContactId = ContactList.Max(c => c.Id);
                cboContactId_SelectionChanged(null,null);
            }

        }

        /// <summary>
        /// Opens the order picker and appends one detail row per chosen order, all posted to a 131
        /// account, then rebuilds the entries.
        /// </summary>
        void btnThuNhieuDonHang_Click(object sender,EventArgs e) {
            if(TotalLastAmount > 0 || TotalLastAmount <= 0) {
                Viewer<View_ThuHangLoat> viewer = new Viewer<View_ThuHangLoat>("View_ThuHangLoat","ModalWindows");
                viewer.Instance.BillType = 2;
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                viewer.Show("Chọn danh sách đơn hàng");
                var accountList = SharedData.AccountEditingList();
                // Uses the first account in list order whose code starts with 131; if there is
                // none, the method returns before adding rows or calling UpdateDK.
                Acc_Account subaccount131 = accountList.FirstOrDefault(c => c.Code.StartsWith("131"));
                if(subaccount131 == null) return;
                short subaccountid = subaccount131.Id;
                if(viewer.Instance.SelectedList!=null && viewer.Instance.SelectedList.Count>0) {
                    // New rows are appended to the rows already on the grid; a missing list is
                    // replaced by a new one.
                    BindingList<CashBillDetailEx> generalList = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                    if(generalList == null)
                        generalList = new BindingList<CashBillDetailEx>();

                    foreach(var item in viewer.Instance.SelectedList) {
                        // Each order becomes a row with no VAT whose local and foreign amounts
                        // both equal the order amount, with no rate applied, and whose description
                        // is the order's AutoCode.
                        generalList.Add(new CashBillDetailEx {
                            AccountId = subaccountid,
                            Amount = item.Amount,
                            VATAmount = 0,
                            TotalAmount = item.Amount,
                            ForeignTotalAmount = item.Amount,
                            ForeignAmount = item.Amount,
                            ForeignVATAmount = 0,
                            BillDate = item.BillDate,
                            BillNo = item.BillNo,
                            ContactId = item.ContactId,
                            ContactName = item.ContactName,
                            ContactAddress = item.ContactAddress,
                            ContactTaxCode = item.ContactTaxCode,
                            Description = item.AutoCode
                        });
                    }

                    // Both grids are bound to the same list, so the invoice tab shows the new rows
                    // too.
                    gridcontrol.DataSource = generalList;
                    this.dradelixGridControl1.DataSource = generalList;
                    gridview_tien.BestFitColumns();
                }

            }
            UpdateDK();
        }

        void cboDept_EditValueChanged(object sender,EventArgs e) {
            // The department editor stores the department Id as a string in ContactId, built from
            // Id.ToString() in OnLoad, so int.Parse gets a numeric string.
            NameCodeEdit n = gridview_tien.ActiveEditor as NameCodeEdit;
            if(n != null) {
                if (!String.IsNullOrWhiteSpace(n.ContactId)) {
                    // Writing the Id into the hidden DepartmentId cell raises CellValueChanged,
                    // which then fills DepartmentName from the department list.
                    gridview_tien.SetRowCellValue(gridview_tien.FocusedRowHandle,colDepartmentId,int.Parse(n.ContactId));
                }
            }

        }

        void txtContactName_TextChanged(object sender,EventArgs e) {
            // Runs only while the header has no linked contact, so the free-text name and address
            // act as the contact for the bill.
            if(!cboContactId.ContactId.HasValue) {
                // Commits any open cell edit first, so a row being typed into is updated as well.
                gridview_tien.PostEditor();
                var dataSource = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if(dataSource!=null) {
                    foreach(var item in dataSource) {
                        // Only rows with a null ContactId take the typed name and address; rows
                        // linked to a contact keep their own values.
                        if(!item.ContactId.HasValue) {
                            item.ContactName = txtContactName.Text;
                            item.ContactAddress = txtAddress.Text;
                        }
                    } 
                }
            }
            // The invoice grid shows ContactName and ContactAddress, so it is refreshed even when
            // no row changed.
            dradelixGridView1.RefreshData();
        }

        void cboContactId_KeyDown(object sender,KeyEventArgs e) {
            // Enter on an empty contact picker moves focus to the name box for free-text entry.
            if(e.KeyCode==Keys.Return) {
                String tmp = this.cboContactId.Text;
                if(String.IsNullOrWhiteSpace(tmp))
                    this.txtContactName.Focus();
            }
        }

        void RateChanged() {
            // Reconverts every row at the new rate and then rebuilds the entries.
            BindingList<CashBillDetailEx> SourceData = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            if(SourceData!=null) {
                foreach(CashBillDetailEx item in SourceData) {
                    // These products are not rounded; gridview_CellValueChanged and SaveData round
                    // to whole units. Example: foreign 12.5 at rate 23000 gives Amount 287500, and
                    // a null ForeignVATAmount leaves VATAmount null.
                    item.Amount = item.ForeignAmount * this.foreignCurrency.ForeignRate;
                    item.VATAmount = item.ForeignVATAmount * this.foreignCurrency.ForeignRate;
                }
            }
            UpdateDK();
        }
        /// <summary>
        /// tu dong gan mo ta cho cac dong
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtDescription_LostFocus(object sender,EventArgs e) {
            BindingList<CashBillDetailEx> SourceData = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            // Only rows with a blank description take the trimmed header text, and only when that
            // text is not blank.
            if(!string.IsNullOrWhiteSpace(txtDescription.Text) && SourceData != null) {
                foreach(var i in SourceData) {
                    if(string.IsNullOrWhiteSpace(i.Description))
                        i.Description = txtDescription.Text.Trim();
                }
                gridview_tien.RefreshData();
            }    
            // Focus then moves to the account column, so data entry continues in the grid.
            gridview_tien.FocusedColumn = colAccountId;
        }

        void btnContact_EditValueChanged(object sender,EventArgs e) {
            // Acts only while a contact editor is open in gridview_tien.
            ContactEdit n = gridview_tien.ActiveEditor as ContactEdit;
            if(n != null)
                if(n.ContactId!=null && n.ContactId !=0) {
                gridview_tien.SetRowCellValue(gridview_tien.FocusedRowHandle,colContactId,n.ContactId);
            }
        }

        private void gridview_KeyDown(object sender,KeyEventArgs e) {
            // The designer turns off the grid's own row deletion, so this confirmed Delete key is
            // how rows leave gridview_tien; entries are rebuilt afterwards.
            if(e.KeyCode == Keys.Delete) {
                if(MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?")) {
                    gridview_tien.DeleteRow(gridview_tien.FocusedRowHandle);
                    UpdateDK();
                }
            }
        }        
        /// <summary>
        /// su kien nhap, sua ban ghi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandUpdate_Click(object sender,CancelEventArgs e) {
            // Editing needs a selected bill whose creator check passes or that AccSecurity.CanEdit
            // allows for its creator and creation date; the presenter then reloads it by AutoCode.
            if((browseControl1.SelectedItem != null) && (browseControl1.SelectedItem.IsPassCreatedBy || AccSecurity.CanEdit(browseControl1.SelectedItem.CreatedBy, browseControl1.SelectedItem.CreatedDate))) {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
                this.txtAutoCode.Focus();
            } else {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                // Setting Cancel tells the base command bar that the update did not start.
                e.Cancel = true;
            }
            // Drops any bill passed in by FillDataFromInsideBill, so ShowSave reports normally
            // afterwards.
            Cashbill = null;
        }
        /// <summary>
        /// su kien luu ban ghi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandSave_Click(object sender,CancelEventArgs e) {
            // Validation runs first; e.Cancel is set when either validation or the save request
            // fails.
            if(CheckSaveData()) {
                e.Cancel = !SaveData();
            } else
                e.Cancel = true;
        }
        /// <summary>
        /// Su kien load lai du lieu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandReload_Click(object sender,CancelEventArgs e) {
            // Reloads the lookup lists, and SetupUI also reselects the first header account; the
            // selected bill is then fetched again, or the form is reset when none is selected.
            LoadDataControl();
            SetupUI();
            if(browseControl1.SelectedItem != null) {
                _presenter.GetData(browseControl1.SelectedItem.AutoCode);
            } else {
                ClearDataControl();               
                SetDefaultValue();
            }
        }
        /// <summary>
        /// su kien in phieu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandPrint_Click(object sender,CancelEventArgs e) {
            Print();
        }
        /// <summary>
		/// Print bill
		/// </summary>
		private void Print() {
            // Printing needs a bill that has been saved or loaded, because the report is built
            // from MainCashBill.Id.
            if(MainCashBill == null) {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
            } else {
                Viewer<View_ShowReport> viewer = new Viewer<View_ShowReport>("View_ShowReport","ModalWindows");
                // Reports are built for the bill Id with the current BillTypeId, and only the
                // first one is shown.
                List<ReportDocument> rpt = SmartPrint.PrintCash(new List<int>() { MainCashBill.Id },BillTypeId);
                ReportDocument report = rpt.FirstOrDefault();
                viewer.Instance.ReportSouce = report;
                viewer.IsMaximum = true;
                viewer.Show("In báo cáo");
                // The report is closed and disposed once viewer.Show returns.
                if(report != null) {
                    report.Close();
                    report.Dispose();
                }
            }
		}
        /// <summary>
        /// su kien tao moi ban ghi
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandInsert_Click(object sender,CancelEventArgs e) {
            // Bills opened from a sale cannot start a new bill; Cancel tells the command bar so.
            if(IsCallFromSale) {
                e.Cancel = true;
                return;
            }
            ClearDataControl();
            SetDefaultValue();
            // Focus is deferred through ActionItem.UIThreadCall.
            ActionItem.UIThreadCall(() => this.txtAutoCode.Focus());
            Cashbill = null;
        }
        /// <summary>
        /// Su kien xuat exel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandExcel_Click(object sender,CancelEventArgs e) {
            // Only the payment grid is exported; the invoice tab is not included.
            this.gridcontrol.ExportToExcel("Cash.xls");
        }

        private void CommandDelete_Click(object sender,CancelEventArgs e) {
            // Uses the same creator and date check as CommandUpdate_Click before asking for
            // confirmation.
            if((browseControl1.SelectedItem != null) && (browseControl1.SelectedItem.IsPassCreatedBy || AccSecurity.CanEdit(browseControl1.SelectedItem.CreatedBy, browseControl1.SelectedItem.CreatedDate))) {
                if(MessageHelper.ShowQuestion(MessageHelper.GetMess("0013"))) {
                    Viewer<View_ReasonUpdate> viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate","ModalWindows");
                    viewer.ShowCommandBar = false; viewer.Show("Lý do");
                    // Deletion goes ahead only when a non-blank reason is entered; the bill is
                    // identified by GeneralId and Timestamp together with BillTypeId.
                    if(!string.IsNullOrWhiteSpace(viewer.Instance.Reason))
                        _presenter.Delete(browseControl1.SelectedItem.GeneralId,browseControl1.SelectedItem.Timestamp,BillTypeId,viewer.Instance.Reason);
                }
            } else {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0006"));
                e.Cancel = true;
            }
        }
        /// <summary>
        /// su kien hui bo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandCancel_Click(object sender,CancelEventArgs e) {
            // Resets the form to an empty new bill and drops any bill passed in by
            // FillDataFromInsideBill.
            ClearDataControl();
            SetDefaultValue();
            Cashbill = null;
        }
        /// <summary>
        /// Override OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            // The presenter is readied first, so values it sets, such as BillTypeId or
            // GeneralBrowseList, are in place before the UI is built below.
            this._presenter.OnViewReady();
            // Departments become FindNameCodeInfo items with Id as a string, which
            // cboDept_EditValueChanged parses back to an int.
            cboDept.DataSource = SharedData.DepartmentList().Select(c => new FindNameCodeInfo() { Code = c.Code,Id = c.Id.ToString(),Name = c.Name }).ToList();

            base.OnLoad(e);
            //set readonly control
            SetReadOnlyControl(!EditMode);
            // Fills the contact cache used by cboContactId_SelectionChanged.
            ContactList = SharedData.ContactList(null,true);
            //auto set tab index
            AutoTabIndex.Register(this);
            foreignCurrency.Setup();

            // LoadDataControl fills every lookup; SetupGeneralBrowseList then clears the form, and
            // SetupUI afterwards narrows the header account list by bill type and selects its
            // first entry.
            LoadDataControl();
            SetDefaultValue();

            SetupGeneralBrowseList();
            // From this point GeneralBrowseList, CareReceipt and FillDataFromInsideBill act at
            // once instead of waiting for OnLoad.
            IsLoad = true;
            SetupUI();
            foreignCurrency.CurrencyId = 1;
            // Without clause display the panel's column shrinks to 1 pixel; with it the column is
            // 283 pixels wide, replacing the designer's 362.
            if (!AccSecurity.IsShowClause) {
                accountPanel1.Visible = false;

                this.tableLayoutPanel3.ColumnStyles[8].SizeType = SizeType.Absolute;
                this.tableLayoutPanel3.ColumnStyles[8].Width = 1;
            } else {
                accountPanel1.Visible = true;

                this.tableLayoutPanel3.ColumnStyles[8].SizeType = SizeType.Absolute;
                this.tableLayoutPanel3.ColumnStyles[8].Width = 283;
            }

            // Receipts stored by CareReceipt before load become grid rows here, the same way
            // CareReceipt builds them after load.
            if (CareReceiptList != null) {
                base.EditMode = true;
                BindingList<CashBillDetailEx> tmpList = new BindingList<CashBillDetailEx>();
                CashBillDetailEx item = null;
                var accountList = SharedData.AccountEditingList();
                // The longest code starting with 131 wins: ordering by length and taking the last
                // match picks 1311 over 131, and among codes of equal length the later one in list
                // order wins.
                var subaccount131 = accountList.OrderBy(c => c.Code.Length).LastOrDefault(c => c.Code.StartsWith("131"));
                if (subaccount131 == null) {
                    MessageHelper.ShowError("Không tìm thấy tài khoản 131");
                    // Returning here skips the rest of OnLoad, including the Insert enable, the
                    // inside-bill fill and UpdateDK.
                    return;
                }
                foreach(CareReceiptInfo caRe in CareReceiptList) {
                    item = new CashBillDetailEx();
                    item.AccountId = subaccount131.Id;
                    item.ContactId = caRe.ContactId;
                    item.ForeignAmount = caRe.Amount;
                    item.Amount = caRe.Amount;
                    item.Description = string.Format("Thu tiền dịch vụ : {0}",caRe.SO);
                    tmpList.Add(item);
                }
                gridcontrol.DataSource = tmpList;
                this.dradelixGridControl1.DataSource = tmpList;
            }
            // Insert stays disabled for bills opened from a sale.
            CommandInsert.CustomEnable = !IsCallFromSale;


            // An inside bill stored by FillDataFromInsideBill before load is applied now, and may
            // save itself when AutoSave was requested.
            if(Cashbill != null)
                OnFillDataFromInsideBill(Cashbill);
            
            OnEditModeChanged();
            ActionItem.UIThreadCall(() => this.txtAutoCode.Focus());

            UpdateDK();
        }

        public override void OnEditModeChanged() {
            // Read-only state follows EditMode each time it changes.
            base.OnEditModeChanged();
            SetReadOnlyControl(!EditMode);
            // Bills opened from a sale also lock the header account, currency, date, description
            // and entry panel, plus the account, description, VAT, bill number, bill date and tax
            // code columns; amount and contact columns stay editable.
            if(IsCallFromSale) {
                this.cboAccountId.Enabled = false;
                this.foreignCurrency.Enabled = false;
                this.dtpCreateDate.Enabled = false;
                this.txtDescription.Enabled = false;
                accountPanel1.Enabled = false;
                colAccountId.OptionsColumn.ReadOnly = true;
                colAccountId.OptionsColumn.ReadOnly = true;
                colDescription.OptionsColumn.ReadOnly = true;
                colVATNew.OptionsColumn.ReadOnly = true;
                colBillNo.OptionsColumn.ReadOnly = true;
                colBillDate.OptionsColumn.ReadOnly = true;
                colContactTaxCode.OptionsColumn.ReadOnly = true;
            }
        }
        /// <summary>
        /// Load data fill to control
        /// </summary>
        private void LoadDataControl() {
            // One context serves both the account load and the contact load.
            using(var context = ERPSystemHelper.CreateInstance()) {
                accountList = SharedData.AccountEditingList(context);
                this.cboAccountId.Properties.DisplayMember = "Code";
                this.cboAccountId.Properties.ValueMember = "Id";
                // The header dropdown gets the accounts sorted by name, though SetupUI replaces it
                // later; the grid editors get the unsorted list, and cboAccountName and
                // repositoryItemLookUpEdit1 show names for the same AccountId.
                this.cboAccountId.Properties.DataSource = accountList.OrderBy(c => c.Name).ToList();
                this.cboGridAccount.DataSource = accountList;
                this.repositoryItemLookUpEdit1.DataSource = accountList;
                this.cboAccountName.DataSource = accountList;
                List<Shared_Contact> contactList = SharedData.ContactList(context,true);
                List<ObdaVel.Infrastructure.Shared.Shared_Contact> contactListNew = contactList.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact {Id = c.Id,Address = c.Address,Name = c.Name,CenterId = c.CenterId,Code = c.Code,Email = c.Email,Fax = c.Fax,Phone = c.Phone,TaxCode = c.TaxCode,Inactive = c.Inactive,ContactGroupId = c.ContactGroupId}).ToList();
                // Same blank Id 0 entry as in btnThemKH_Click, so both contact editors offer an
                // empty choice.
                contactListNew.Insert(0,new ObdaVel.Infrastructure.Shared.Shared_Contact() { Id = 0,Name = "",Address = "",TaxCode = "",DeliveryAddress = "" });
                this.cboContactId.Properties.DataSource = contactListNew;
                this.btnContact.DataSource = contactListNew;
                // Each grid's VAT editor gets its own list from VATItem.GetList.
                this.cboVAT.DataSource = VATItem.GetList();
                this.cboVat_hoadon.DataSource = VATItem.GetList();
            }
        }
        /// <summary>
        /// Setting default value to control
        /// </summary>
        private void SetDefaultValue() {
            // New bills date from the configured working date, not from the clock, and use
            // currency 1.
            dtpCreateDate.Value = SystemConfig.WorkingDate.Date;
            this.cboAccountId.Refresh();
            foreignCurrency.CurrencyId = 1;
        }
        /// <summary>
        /// Clear all value of control
        /// </summary>
        public void ClearDataControl() {
            // ClearData skips browseControl1 and cboAccountId, so the selected cash account
            // survives a reset.
            this.ClearData(this, browseControl1, this.cboAccountId);
            SetDefaultValue();
            // One new list feeds both grids, so the payment tab and the invoice tab always hold
            // the same rows.
            BindingList<CashBillDetailEx> changeList1 = new BindingList<CashBillDetailEx>();
            gridcontrol.DataSource = changeList1;
            this.dradelixGridControl1.DataSource = changeList1;
            // Marks the form as a new bill for SaveData and Print.
            MainCashBill = null;
        }
        /// <summary>
        /// Set readonly property for all controls on form
        /// </summary>
        private void SetReadOnlyControl(Boolean isReadOnly) {
            // browseControl1 stays usable in read-only mode, and the multi-order button follows
            // the read-only state.
            this.SetReadOnly(this, isReadOnly, browseControl1);
            this.btnThuNhieuDonHang.Enabled = !isReadOnly;
        }
        /// <summary>
        /// Check data before save
        /// </summary>
        private Boolean CheckSaveData() {
            // Checks run in order and stop at the first failure, focusing the offending control:
            // header account, a date allowed by AccSecurity, a date not after today, contact name,
            // description, then the rows.
            if(cboAccountId.EditValue == null) {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblAccountId.Text);
                cboAccountId.Focus();
                return false;
            } else if(!AccSecurity.CheckDate(dtpCreateDate.Value)) {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0007") + lblCreateDate.Text);
                dtpCreateDate.Focus();
                return false;
            }  else if(dtpCreateDate.Value.Date > DateTime.Now.Date) {
                MessageHelper.ShowWarning("Nhập sai " + lblCreateDate.Text);
                dtpCreateDate.Focus();
                return false;
            } else if(string.IsNullOrWhiteSpace(txtContactName.Text)) {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblContactId.Text);
                txtContactName.Focus();
                return false;
            } else if(string.IsNullOrWhiteSpace(txtDescription.Text)) {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0004") + lblDescription.Text);
                txtDescription.Focus();
                return false;
            }
            // Rows need at least one entry, each with AccountId above 0 and a converted Amount
            // above 0; a zero rate therefore also fails the amount check.
            BindingList<CashBillDetailEx> changeList = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
            if(changeList.Count <= 0) {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0008"));
                gridview_tien.Focus();
                return false;
            } else if(changeList.Any(c => c.AccountId <= 0)) {
                MessageHelper.ShowWarning("Tài khoản đối ứng chưa nhập.");
                gridview_tien.Focus();
                return false;
            }else if(changeList.Any(c => c.Amount <= 0)) {
                MessageHelper.ShowWarning("Số tiền chưa nhập.");
                gridview_tien.Focus();
                return false; 
            }
            return true;
        }
        /// <summary>
        /// Save data to database
        /// </summary>
        private Boolean SaveData() {
            // Copies the header into the loaded bill or into new entities, converts the rows,
            // checks for duplicate bill numbers, and hands everything to the presenter; true means
            // the presenter was asked to save.
            Acc_CashBill item;
            Acc_General generalitem;

            // A loaded bill is updated in place together with its Acc_General; otherwise both are
            // created new.
            if(MainCashBill == null) {
                item = new Acc_CashBill();
                generalitem = new Acc_General();
            } else {
                item = MainCashBill;
                generalitem = MainCashBill.Acc_General;
            }
            // EditValue holds the account's short Id, set through ValueMember Id.
            item.AccountId = (short)cboAccountId.EditValue;
            item.ContactId = cboContactId.ContactId;
            item.ContactName = txtContactName.Text;
            item.ContactAddress = txtAddress.Text;
            generalitem.AutoCode = txtAutoCode.Text;
            generalitem.CreateDate = dtpCreateDate.Value.Date;
            generalitem.CurrencyId = foreignCurrency.CurrencyId;
            generalitem.ForeignRate = foreignCurrency.ForeignRate;
            generalitem.Description = txtDescription.Text;
            BindingList<CashBillDetailEx> changeList = this.gridcontrol.DataSource as BindingList<CashBillDetailEx>;

            // Rows are reconverted and rounded to whole local units right before saving;
            // Math.Round on decimals rounds midpoints to even, so foreign 2.5 at rate 1 gives 2.
            foreach(CashBillDetailEx bi in changeList) {
                bi.Amount = Math.Round(bi.ForeignAmount * foreignCurrency.ForeignRate,0);
                bi.VATAmount = Math.Round((bi.ForeignVATAmount ?? 0) * foreignCurrency.ForeignRate,0);
            }

            // Entry lines are taken as the panel holds them, so they are not rebuilt from the rows
            // here.
            List<Acc_GeneralDetail> changeList1 = accountPanel1.GetDataSource();

            // Example: a bill loaded with rows of 300000 and 200000 has TotalLastAmount 500000;
            // changing one row to 250000 gives 550000, and the save stops with the original total
            // shown.
            if(IsCallFromSale) {
                var totalsotien = changeList.Sum(c => c.Amount);
                if(totalsotien!=TotalLastAmount) {
                    MessageHelper.ShowMessage("Số tiền không đúng số tiền ban đầu:  " + TotalLastAmount.ToString("N0"));
                    return false;
                }
            }

            // An existing bill needs a reason; closing the dialog with a blank reason returns
            // false and nothing is saved.
            if(item.Id > 0) {
                Viewer<View_ReasonUpdate> viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate","ModalWindows");
                viewer.ShowCommandBar = false; viewer.Show("Lý do");
                if(!string.IsNullOrWhiteSpace(viewer.Instance.Reason)) {
                    String DupList = String.Empty;
                    // The duplicate check stops at the first row whose bill number and contact
                    // come back flagged, and only that result appears in the prompt.
                    foreach(CashBillDetailEx item1 in changeList) {
                        var item2 = item1;
                        DupList = AccountUtility.IsDuplicateBillNo_Payment(ERPSystemHelper.CreateInstance(),generalitem.Id,BillTypeId,item2.BillNo,item2.ContactId);
                        if(!String.IsNullOrEmpty(DupList)) {
                            break;
                        }
                    }
                    // Answering Yes saves despite the duplicate, passing the reason and any inside
                    // bill to the presenter.
                    if(String.IsNullOrEmpty(DupList) || MessageHelper.ShowQuestion(String.Format("Số hóa đơn {0} đã tồn tại.\n Bạn có muốn lưu không?",DupList)))
                        _presenter.SaveData(BillTypeId,item,generalitem,changeList.ToList(),changeList1,viewer.Instance.Reason,Cashbill);
                    else
                        return false;
                } else
                    return false;
            } else {
                // A new bill runs the same duplicate check and saves with an empty reason.
                String DupList = String.Empty;
                foreach(CashBillDetailEx item1 in changeList) {
                    var item2 = item1;
                    DupList = AccountUtility.IsDuplicateBillNo_Payment(ERPSystemHelper.CreateInstance(),generalitem.Id,BillTypeId,item2.BillNo,item2.ContactId);
                    if(!String.IsNullOrEmpty(DupList)) {
                        break;
                    }
                }
                if(String.IsNullOrEmpty(DupList) || MessageHelper.ShowQuestion(String.Format("Số hóa đơn {0} đã tồn tại.\n Bạn có muốn lưu không?",DupList)))
                    _presenter.SaveData(BillTypeId,item,generalitem,changeList.ToList(),changeList1,"",Cashbill);
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// su kien doi du lieu taik khoan
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboAccountId_EditValueChanged(object sender,EventArgs e) {
            // A null selection leaves the entries as they are; any chosen account rebuilds them,
            // since it is the contra line in UpdateDK.
            if(cboAccountId.EditValue != null) {
                var accountid = (short)cboAccountId.EditValue;
                var account = SharedData.BankAccount().Where(c => c.AccountId == accountid).ToList();
                UpdateDK();
            }
        }
        /// <summary>
        /// khi them dong moi campu Ma cua cots thuw so co gia tri tu dong nhu bang tren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridview_InitNewRow(object sender,InitNewRowEventArgs e) {
            // Only gridview_tien raises this; when RowCount exceeds one, the new row copies its
            // VAT and description from the first row, not from the row above.
            if(gridview_tien.RowCount > 1) {
                CashBillDetailEx preRow = gridview_tien.GetRow(0) as CashBillDetailEx;
                if(preRow != null) {
                    gridview_tien.SetRowCellValue(e.RowHandle,colVATNew,preRow.VAT);
                    gridview_tien.SetRowCellValue(e.RowHandle,colDescription,preRow.Description);
                }
            }
        }
        /// <summary>
        /// dat mau cho cac dong ma so thuoc khoan phai trang enble =false
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridview_RowCellStyle(object sender,RowCellStyleEventArgs e) {
            // Shades the contact cells of rows whose account takes no contact.
            CashBillDetailEx item = gridview_tien.GetRow(e.RowHandle) as CashBillDetailEx;
            if(item!=null) {

                ObdaVel.Accounting.Shared.Acc_Account a = accountList.FirstOrDefault(c => c.Id == item.AccountId);
                if(e.Column == colContactId || e.Column == colContactName2) {                    
                    if(a != null) {
                        // Substring(0,3) takes the three-character prefix, so account codes need
                        // at least three characters; prefixes listed in
                        // DebtManager.NeedContactAccount are never shaded.
                        if(!DebtManager.NeedContactAccount.Contains(a.Code.Substring(0,3)))
                            if(!(a.Code.StartsWith("133") || a.Code.StartsWith("333") || a.Code.StartsWith("6") || a.Code.StartsWith("7") || a.Code.StartsWith("8"))) {
                            e.Appearance.BackColor = Color.LightGray;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Su kien thay doi cot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gridview_CellValueChanged(object sender,CellValueChangedEventArgs e) {
            // Shared by both grids, so sender picks the view whose row changed.
            DRADELIXGridView gridview = sender as DRADELIXGridView;
            CashBillDetailEx item = gridview.GetRow(e.RowHandle) as CashBillDetailEx;
            if(item==null) return;
            // A blank row description takes the header description.
            if(string.IsNullOrWhiteSpace(item.Description))
                item.Description = this.txtDescription.Text;            
            if(e.Column.FieldName == colVATNew.FieldName) {
                // Example: ForeignAmount 200 with VAT 10 gives ForeignVATAmount 20; a null VAT
                // gives 0.
                if(item != null) item.ForeignVATAmount = item.ForeignAmount * (item.VAT ?? 0) / (Decimal)100;
            }

            if(e.Column.FieldName == colAccountId.FieldName) {
                if(item != null) {
                    // Choosing a row's account copies the header contact onto the row, then fills
                    // its name, address and tax code from the contact list.
                    item.ContactId = this.cboContactId.ContactId;
                    var contactList = ObdaVel.Accounting.Shared.SharedData.ContactList(null,true);
                    var contact = contactList.FirstOrDefault(c => c.Id == item.ContactId);
                    if(contact != null) {
                        item.ContactName = contact.Name;
                        item.ContactAddress = contact.Address;
                        item.ContactTaxCode = contact.TaxCode;
                    } else {
                        // With no contact found, including when the header has none, the free-text
                        // name and address are used.
                        item.ContactName = txtContactName.Text;
                        item.ContactAddress = txtAddress.Text;
                    }
                }
            }

            if(e.Column.FieldName == colContactId.FieldName) {
                // A newly set contact fills the row's name, address and tax code; an Id not in the
                // list leaves them unchanged.
                if(item != null && item.ContactId!=null) {
                    var contactList = ObdaVel.Accounting.Shared.SharedData.ContactList(null,true);
                    var contact = contactList.FirstOrDefault(c => c.Id == item.ContactId);
                    if(contact != null) {
                        item.ContactName = contact.Name;
                        item.ContactAddress = contact.Address;
                        item.ContactTaxCode = contact.TaxCode;
                    }
                }
            }

            if(e.Column.FieldName == colDepartmentId.FieldName) {
                // Department rows keep DepartmentName in step with the Id set by
                // cboDept_EditValueChanged.
                if(item != null && item.DepartmentId != null) {
                    var contactList = ObdaVel.Accounting.Shared.SharedData.DepartmentList();
                    var contact = contactList.FirstOrDefault(c => c.Id == item.DepartmentId);
                    if(contact != null) {
                        item.DepartmentName = contact.Name;
                    }
                }
            }

            if(item != null) {
                // Bill dates before 1 Jan 2000 are cleared to null.
                if(item.BillDate<new DateTime(2000,1,1)) item.BillDate = null;
                // Example: ForeignAmount 12.345 at rate 23000 gives Amount 283935; VATAmount is
                // converted the same way, with a null foreign VAT counting as 0.
                item.Amount = Decimal.Round(item.ForeignAmount * foreignCurrency.ForeignRate,0);
                item.VATAmount = Decimal.Round((item.ForeignVATAmount ?? 0) * foreignCurrency.ForeignRate,0);
                if(!String.IsNullOrEmpty(txtDescription.Text) && String.IsNullOrEmpty(item.Description))
                    item.Description = txtDescription.Text;
                // String.Format turns a null into an empty string before upper-casing, so these
                // fields are no longer null after any edit.
                item.SerialNo = String.Format("{0}",item.SerialNo).ToUpper();
                item.ReportTaxCode = String.Format("{0}",item.ReportTaxCode).ToUpper();
            }
            
            UpdateDK();
        }
        /// <summary>
        /// Uodate doi ung
        /// </summary>
        void UpdateDK() {
            // Rebuilds the entry lines in accountPanel1 from the rows; without a header account or
            // a row list the panel gets an empty list.
            List<ObdaVel.Accounting.Shared.Acc_Account> list = SharedData.AccountEditingList();
            
            // First throws if no account code starts with 1331; that account takes the VAT line.
            short subaccountid = list.First(c => c.Code.StartsWith("1331")).Id;
            
            List<ObdaVel.Accounting.Shared.Acc_GeneralDetail> generalList = new List<ObdaVel.Accounting.Shared.Acc_GeneralDetail>();

            // Open cell edits in both grids are committed first, so the sums include the value
            // being typed.
            gridview_tien.PostEditor();
            dradelixGridView1.PostEditor();
            if(this.cboAccountId.EditValue != null) {
                BindingList<CashBillDetailEx> changeList = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if(changeList != null) {
                    // Types 8 and 9 debit the row accounts and VAT and credit the header account;
                    // other types do the reverse. Example for type 7: rows on one account for
                    // contact 5 with amounts 100 and 50 and VAT 10 and 0 give header debit 160, a
                    // single credit line of 150 and a 1331 credit of 10.
                    if(BillTypeId == 9 || BillTypeId == 8) {
                        // Rows without an account are left out of the grouped lines.
                        var groupByAccount = changeList.Where(c => c.AccountId > 0).GroupBy(c => c.AccountId).ToList();
                        foreach(var groupItem in groupByAccount) {
                            // Lines are split by account, then by contact and department pair.
                            var groupContact = groupItem.GroupBy(s => new {s.ContactId,s.DepartmentId}).ToList();
                            foreach(var item in groupContact) {
                                // A department of 0 or null is posted as no department.
                                generalList.Add(new Acc_GeneralDetail {
                                    AccountId = groupItem.Key,
                                    ContactId = item.Key.ContactId,
                                    DepartmentId = item.Key.DepartmentId > 0 ? item.Key.DepartmentId : null,
                                    Debit = item.Sum(s => s.Amount),
                                    ForeignDebit = item.Sum(s => s.ForeignAmount)
                                });
                            }
                        }

                        // Summing nullable amounts skips nulls, so rows without VAT add nothing.
                        generalList.Add(new Acc_GeneralDetail {
                            AccountId = subaccountid,
                            Debit = changeList.Sum(s => s.VATAmount),
                            ForeignDebit = changeList.Sum(s => s.ForeignVATAmount)
                        });

                        // The header account takes the full total of amount plus VAT.
                        generalList.Add(new Acc_GeneralDetail {
                            AccountId = (short)cboAccountId.EditValue,
                            Credit = changeList.Sum(c => (c.Amount + (c.VATAmount ?? 0))),
                            ForeignCredit = changeList.Sum(c => (c.ForeignAmount + (c.ForeignVATAmount ?? 0))),
                        });
                    } else {
                        var groupByAccount = changeList.Where(c => c.AccountId > 0).GroupBy(c => c.AccountId).ToList();
                        generalList.Add(new Acc_GeneralDetail {
                            AccountId = (short)cboAccountId.EditValue,
                            Debit = changeList.Sum(c => (c.Amount + (c.VATAmount ?? 0))),
                            ForeignDebit = changeList.Sum(c => (c.ForeignAmount + (c.ForeignVATAmount ?? 0))),
                        });
                        foreach(var groupItem in groupByAccount) {
                            // This branch also splits lines by StoreId, which the type 8 and 9
                            // branch does not.
                            var groupContact = groupItem.GroupBy(s => new {s.ContactId,s.StoreId,s.DepartmentId}).ToList();
                            foreach(var item in groupContact) {
                                generalList.Add(new Acc_GeneralDetail {
                                    AccountId = groupItem.Key,
                                    ContactId = item.Key.ContactId,
                                    DepartmentId = item.Key.DepartmentId > 0 ? item.Key.DepartmentId : null,
                                    Credit = item.Sum(s => s.Amount),
                                    ForeignCredit = item.Sum(s => s.ForeignAmount)
                                });
                            }
                        }
                        generalList.Add(new Acc_GeneralDetail {
                            AccountId = subaccountid,
                            Credit = changeList.Sum(s => s.VATAmount),
                            ForeignCredit = changeList.Sum(s => s.ForeignVATAmount)
                        });
                    }
                }
            }
                    
            // Lines whose debit plus credit is zero are dropped, for example the 1331 line when no
            // row has VAT.
            generalList.RemoveAll(c => (c.Credit ?? 0) + (c.Debit ?? 0) == 0);
            accountPanel1.SetDataSource(generalList);
        }
        void cboContactId_SelectionChanged(object sender,EventArgs e) {
            // Applies the picked contact to the header boxes and to rows without a contact, then
            // rebuilds the entries.
            Int32? id = cboContactId.ContactId;
            // The cache is loaded on demand when OnLoad has not filled it yet.
            if(ContactList == null) ContactList = ObdaVel.Accounting.Shared.SharedData.ContactList(null,true);
            if((id != null) && (ContactList != null)) {
                var contact = ContactList.FirstOrDefault(c => c.Id == id);
                if(contact != null) {
                    this.txtContactName.Text = contact.Name;
                    this.txtAddress.Text = contact.Address;
                }
                BindingList<CashBillDetailEx> tmp = gridcontrol.DataSource as BindingList<CashBillDetailEx>;
                if(tmp != null && contact != null) {
                    foreach(CashBillDetailEx item in tmp)
                        if((item.ContactId ?? 0) == 0) {
                            item.ContactId = contact.Id;
                            item.ContactName = contact.Name;
                            item.ContactAddress = contact.Address;
                            item.ContactTaxCode = contact.TaxCode;
                        }

                    gridview_tien.RefreshData();
                    this.dradelixGridView1.RefreshData();
                }
            }
            UpdateDK();
        }
        private void browseControl1_SelectedChanged(object sender,EventArgs e) {
            // Picking a bill in the browse control loads it through the presenter by AutoCode.
            if(this.browseControl1.SelectedItem != null) {
                _presenter.GetData(this.browseControl1.SelectedItem.AutoCode);
            }
        }
        private void SetupUI() {
            // Shapes the form by BillTypeId and narrows the header account list to the matching
            // cash account prefixes.
            List<Acc_Account> accountlist = ObdaVel.Accounting.Shared.SharedData.AccountEditingList();
            List<Acc_Account> FillTenAccountList = new List<Acc_Account>();
            foreach(var item in accountlist) {
                // Code becomes "Code - Name" so the header dropdown shows both; prefix filters
                // still match because the code comes first.
                FillTenAccountList.Add(new Acc_Account {
                    Id = item.Id,
                    Code = String.Format("{0} - {1}",item.Code,item.Name),
                    Name = item.Name,
                    Description = item.Description,
                    ParentId = item.ParentId,
                    Inactive = item.Inactive
                });
            }

            // Types 7 and 10 show the multi-order button and hide the invoice tab; types 8 and 9
            // do the opposite. Types 7 and 8 filter on 111 and types 9 and 10 on 112, unless
            // SharedData.IsMergerCash allows both; any other type keeps the list from
            // LoadDataControl.
            switch(BillTypeId) {
                case 8:
                    btnThuNhieuDonHang.Visible = false;
                    if(!tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Add(tabPage2);
                    if(SharedData.IsMergerCash)
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111") || c.Code.StartsWith("112")).ToList();
                    else
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111")).ToList();
                    this.colForeignTotalAmount.Visible = true;
                    this.lblContactId.Text = "Người nhận";
                    lblHelp.Text = "Gợi ý: Chi trả tiền hàng chọn tài khoản 331. Chi phí bán hàng 641. Chi phí công ty: 642. Chi tạm ứng: 141";
                    break;
                case 7:
                    btnThuNhieuDonHang.Visible = true;
                    if(tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Remove(tabPage2);
                    if(SharedData.IsMergerCash)
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111") || c.Code.StartsWith("112")).ToList();
                    else
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111")).ToList();
                    this.colForeignTotalAmount.Visible = false;
                    this.lblContactId.Text = "Người nộp";
                    lblHelp.Text = "Gợi ý: Thu tiền hàng chọn tài khoản 131. Thu hoàn ứng: 141. Thu khác chọn 711";
                    break;
                case 9:
                    btnThuNhieuDonHang.Visible = false;
                    if(!tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Add(tabPage2);
                    if(SharedData.IsMergerCash)
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111") || c.Code.StartsWith("112")).ToList();
                    else
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("112")).ToList();
                    this.colForeignTotalAmount.Visible = true;
                    this.lblContactId.Text = "Người nhận";
                    lblHelp.Text = "Gợi ý: Chi trả tiền hàng chọn tài khoản 331. Chi phí bán hàng 641. Chi phí công ty: 642. Chi tạm ứng: 141";
                    break;
                case 10:
                    btnThuNhieuDonHang.Visible = true;
                    if(tabControl1.TabPages.Contains(tabPage2)) tabControl1.TabPages.Remove(tabPage2);
                    if(SharedData.IsMergerCash)
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("111") || c.Code.StartsWith("112")).ToList();
                    else
                        this.cboAccountId.Properties.DataSource = FillTenAccountList.Where(c => c.Code.StartsWith("112")).ToList();
                    this.colForeignTotalAmount.Visible = false;
                    this.lblContactId.Text = "Người nộp";
                    lblHelp.Text = "Gợi ý: Thu tiền hàng chọn tài khoản 131. Thu hoàn ứng: 141. Thu khác chọn 711";
                    break;
            }

            // list1[0] needs at least one account in the source, and the first one becomes the
            // header account.
            this.cboAccountId.Refresh();
            var list1 = (cboAccountId.Properties.DataSource as List<Acc_Account>);
            this.cboAccountId.EditValue = list1[0].Id;
        }

        public void ShowData(Acc_CashBill result) {
            // A null result shows a warning and leaves the form unchanged.
            if(result != null) {
                MainCashBill = result;
                cboContactId.ContactId = result.ContactId;
                txtContactName.Text = result.ContactName;
                txtAddress.Text = result.ContactAddress;
                if (String.IsNullOrWhiteSpace(txtAddress.Text))
                {
                    cboContactId.ContactId = result.ContactId;
                    txtContactName.Text = result.ContactName;
                }
                // Setting the header account raises its change handler, which rebuilds entries
                // from the rows shown at that moment.
                cboAccountId.EditValue = result.AccountId;
                txtAutoCode.Text = result.Acc_General.AutoCode;
                dtpCreateDate.Value = result.Acc_General.CreateDate;
                foreignCurrency.CurrencyId = result.Acc_General.CurrencyId;
                foreignCurrency.ForeignRate = result.Acc_General.ForeignRate;
                txtDescription.Text = result.Acc_General.Description;
                BindingList<CashBillDetailEx> tmpList = new BindingList<CashBillDetailEx>();
                CashBillDetailEx item;
                foreach(var tmp in result.Acc_CashBillDetails) {
                    item = new CashBillDetailEx(tmp);
                    // Types 7 and 10 clear VAT on each loaded row.
                    if(BillTypeId == 7 || BillTypeId == 10)
                        item.VAT = null;
                    tmpList.Add(item);
                }
                gridcontrol.DataSource = tmpList;
                this.dradelixGridControl1.DataSource = tmpList;
                // The panel shows the stored entry lines rather than ones rebuilt by UpdateDK.
                accountPanel1.SetDataSource(result.Acc_General.Acc_GeneralDetails.ToList());
                // Captures the loaded total that SaveData checks when IsCallFromSale is set.
                TotalLastAmount = tmpList.Sum(c => c.Amount);

            } else
                MessageHelper.ShowWarning(MessageHelper.GetMess("0010"));
            txtAutoCode.Focus();
        }

        public void ShowSave(String result) {
            // During an automatic save of an inside bill no message is shown.
            if(!AutoSave || Cashbill == null) {
                if(!string.IsNullOrEmpty(result)) {
                    // A non-empty result is passed to GetData to reload the saved bill; an empty
                    // one reports failure and keeps the form in edit mode.
                    Cashbill = null;
                    MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
                    _presenter.GetData(result);
                } else {
                    MessageHelper.ShowMessage(MessageHelper.GetMess("0002"));
                    EditMode = true;
                }
            }
        }

        public void ShowDelete() {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
        }

        /// <summary>
        /// Receipts kept so OnLoad can build rows from them when CareReceipt runs before load.
        /// </summary>
        List<CareReceiptInfo> CareReceiptList;
        /// <summary>
        /// Resets the form and fills the grid with one 131 row per receipt, described by its SO;
        /// before load the list is only stored for OnLoad.
        /// </summary>
        internal void CareReceipt(List<CareReceiptInfo> CareReceiptList) {
            ClearDataControl();
            this.CareReceiptList = CareReceiptList;
            if(IsLoad && CareReceiptList != null) {
                base.EditMode = true;
                BindingList<CashBillDetailEx> tmpList = new BindingList<CashBillDetailEx>();
                CashBillDetailEx item = null;
                var accountList = SharedData.AccountEditingList();
                // Same choice as in OnLoad: the longest code starting with 131, the later one
                // winning among equal lengths.
                var subaccount131 = accountList.OrderBy(c => c.Code.Length).LastOrDefault(c => c.Code.StartsWith("131"));
                if(subaccount131 == null) {
                    MessageHelper.ShowError("Không tìm thấy tài khoản 131");
                    return;
                }
                foreach(CareReceiptInfo caRe in CareReceiptList) {
                    item = new CashBillDetailEx();
                    item.AccountId = subaccount131.Id;
                    item.ContactId = caRe.ContactId;
                    item.ForeignAmount = caRe.Amount;
                    item.Amount = caRe.Amount;
                    item.Description = string.Format("Thu tiền dịch vụ : {0}",caRe.SO);
                    tmpList.Add(item);
                }
                gridcontrol.DataSource = tmpList;
                this.dradelixGridControl1.DataSource = tmpList;
            }
        }

        /// <summary>
        /// Inside bill and its auto-save flag, kept until OnLoad or OnFillDataFromInsideBill uses
        /// them and cleared by Insert, Cancel, Update and a reported save.
        /// </summary>
        ObdaVel.Accounting.Shared.ViewAcc_CashBill Cashbill=null;
        bool AutoSave = false;
        /// <summary>
        /// Resets the form and stores the bill; once loaded it is copied in at once, otherwise
        /// OnLoad copies it.
        /// </summary>
        internal void FillDataFromInsideBill(ObdaVel.Accounting.Shared.ViewAcc_CashBill cashbill,bool AutoSave) {
            ClearDataControl();
            SetDefaultValue();
            ActionItem.UIThreadCall(()=>txtAutoCode.Focus());
            Cashbill = null;
            this.Cashbill = cashbill;
            this.AutoSave = AutoSave;
            if(IsLoad) {
                OnFillDataFromInsideBill(Cashbill);
            }
        }

        private void OnFillDataFromInsideBill(ObdaVel.Accounting.Shared.ViewAcc_CashBill cashbill) {
                // Clearing MainCashBill makes SaveData create a new bill from the copied data.
                MainCashBill = null;
                cboContactId.ContactId = cashbill.Acc_General.ContactId;
                txtContactName.Text = cashbill.Acc_General.ContactName;
                txtAddress.Text = cashbill.Acc_General.ContactAddress;
                cboAccountId.EditValue = cashbill.AccountId;
                txtAutoCode.Text = cashbill.Acc_General.AutoCode;
                dtpCreateDate.Value = cashbill.Acc_General.CreateDate;
                foreignCurrency.CurrencyId = cashbill.Acc_General.CurrencyId;
                foreignCurrency.ForeignRate = cashbill.Acc_General.ForeignRate;
                txtDescription.Text = cashbill.Acc_General.Description;
                BindingList<CashBillDetailEx> tmpList = new BindingList<CashBillDetailEx>();
                CashBillDetailEx item;
                var accountList = SharedData.AccountEditingList();
                // Rows are copied field by field, SerriNo becoming SerialNo; types 7 and 10 drop
                // VAT as in ShowData.
                foreach(var tmp in cashbill.Acc_CashBillDetails) {
                    item = new CashBillDetailEx {
                        AccountId = tmp.AccountId,
                        Amount = tmp.Amount,
                        ForeignAmount = tmp.ForeignAmount,
                        ForeignVATAmount = tmp.ForeignVATAmount,
                        VATAmount = tmp.VATAmount,
                        Description = tmp.Description,
                        BillNo = tmp.BillNo,
                        SerialNo = tmp.SerriNo,
                        BillDate = tmp.BillDate,
                        ContactId = tmp.ContactId,
                        VAT = tmp.VAT,
                        ContactName = tmp.ContactName,
                        ContactTaxCode = tmp.ContactTaxCode,
                        ContactAddress = tmp.ContactAddress,
                    };
                    if(BillTypeId == 7 || BillTypeId == 10)
                        item.VAT = null;
                    tmpList.Add(item);
                }
                gridcontrol.DataSource = tmpList;
                this.dradelixGridControl1.DataSource = tmpList;
                gridview_tien.RefreshData();
                // Both grids are refreshed and their editors committed before UpdateDK sums the
                // rows.
                gridview_tien.PostEditor();
                dradelixGridView1.RefreshData();
                dradelixGridView1.PostEditor();
                UpdateDK();
                // With AutoSave the save command runs at once, and ShowSave then stays silent.
                if(AutoSave)
                    this.CommandSave.Run(null,null);
            }
        
        protected override void Dispose(bool disposing) {
            if(disposing) {
                // The presenter is disposed together with the designer components.
                if(this._presenter != null)
                    this._presenter.Dispose();
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }

}
