/*
 * Runs the goods receipt screen: it fills its pickers from the shared caches, then shows a saved
 * receipt or a bill copied from inside the system. Receipt lines live in a binding list bound to
 * the grid, and every add, remove or VAT change works their amounts out again. Save builds the
 * header and store bill from the controls and puts the chosen receiving store on each line. It
 * then asks the presenter to insert, or to update after a reason is asked for. The presenter
 * answers through the Show_ methods, and Show_Insert reloads the saved receipt through IdCurrent.
 * The isLoad flag holds back any id or copied bill given before OnLoad until the pickers are
 * bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phiếu nhập kho: enters a goods receipt (BillType 3) into one store, or opens a saved one to
    /// view or change it.
    /// </summary>
    [SmartPart]
    public partial class View_INV01_PhieuNhap : IXSATORUserControl, IView_INV01_PhieuNhap
    {
        #region Field

        /// <summary>
        /// Set by the injected Presenter property, which also points the presenter back at this
        /// view, before OnLoad calls it.
        /// </summary>
        private View_INV01_PhieuNhapPresenter _presenter = null;
        /// <summary>
        /// The grid's data source, so adding or removing lines here shows at once in the grid.
        /// </summary>
        private BindingList<StoreBillDetailInfo> bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
        /// <summary>
        /// A bill handed to FillDataFromInsideBill before the screen loaded; OnLoad fills it in
        /// when no saved id is pending.
        /// </summary>
        private ViewStore_Bill storeBillFromInside;
        /// <summary>
        /// Filled in OnLoad. Show_DataById takes codes, names, units and the stock flag from it,
        /// and products not found get null names and IsStock false.
        /// </summary>
        private List<Caches_ProductFull> products = new List<Caches_ProductFull>();
        /// <summary>
        /// The receipt as loaded; null makes the next save an insert, otherwise its header, bill
        /// and lines go to Update as the old values.
        /// </summary>
        private Acc_StoreBill storeBillOld = null;
        /// <summary>
        /// Fee vouchers of the loaded receipt, passed back unchanged on insert or update; nothing
        /// on this screen edits them.
        /// </summary>
        private List<StoreFeeDetailInfo> storeFeeDetails = new List<StoreFeeDetailInfo>();
        /// <summary>
        /// False until the end of OnLoad; until then IdCurrent and FillDataFromInsideBill only
        /// store what they get.
        /// </summary>
        private bool isLoad = false;
        private int idCurrent;

        /// <summary>
        /// Set once the voucher has been saved, so the caller can reload its list.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Assigned straight to the field, so the State setter's locking of controls does not run
        /// until State is first set.
        /// </summary>
        private BillState state = BillState.Waiting;
        /// <summary>
        /// Import method chosen when the screen opens (3: customer return); 0 keeps the first one.
        /// </summary>
        public byte MethodId;

        /// <summary>
        /// Phiếu đang xem (View) thì khóa các ô nhập và không lưu được; các trạng thái khác được lưu (EditMode).
        /// </summary>
        public BillState State
        {
            get { return state; }
            set
            {
                state = value;
                EditMode = value != BillState.View;
                SetReadOnly(this, !EditMode, tqcGridControl1);
                // The add and remove buttons follow the same edit flag as the other inputs.
                btnAdd.Enabled = btnRemove.Enabled = EditMode;
            }
        }

        /// <summary>
        /// Trang hướng dẫn của màn hình, mở từ nút trợ giúp của thanh lệnh.
        /// </summary>
        public new string HTMLPath
        {
            get { return CommandBarHTMLPath; }
            set { CommandBarHTMLPath = value; }
        }

        /// <summary>
        /// Id of the voucher shown; once the screen is loaded, setting it loads that voucher.
        /// </summary>
        public int IdCurrent
        {
            get { return idCurrent; }
            set
            {
                idCurrent = value;
                // Before load the id is only stored, and OnLoad picks it up; zero or a negative id
                // loads nothing.
                if (isLoad && idCurrent > 0)
                    _presenter.GetDataById(idCurrent);
            }
        }

        #endregion

        #region Constructor

        public View_INV01_PhieuNhap()
        {
            InitializeComponent();
            // The VAT property parses the picked text, so only these three rates can be chosen;
            // index 2 makes 10 the default.
            cboVAT.Items.AddRange(new object[] { "0", "5", "10" });
            cboVAT.SelectedIndex = 2;
            tqcGridControl1.DataSource = bdlStoreDetail;
            this.CommandSave.Click += CommandSave_Click;
            this.CommandInsert.Click += CommandInsert_Click;
            btnAdd.Click += btnAdd_Click;
            btnRemove.Click += btnRemove_Click;
            // Any change of rate works every line out again at the new rate.
            cboVAT.SelectedIndexChanged += (s, e) => UpdateAmount();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base load and before any picker is bound.
            _presenter.OnViewReady();
            base.OnLoad(e);
            cboMethodId.DisplayMember = "Name";
            cboMethodId.ValueMember = "Id";
            // Only import-type methods are offered; MethodId 3, for example, preselects that
            // method, while 0 leaves the first one in the list.
            cboMethodId.DataSource = SharedData.MethodList(null).Where(c => c.MethodType == MethodType.Nhap).ToList();
            if (MethodId > 0)
                cboMethodId.SelectedValue = MethodId;
            cboInputStoreId.DisplayMember = "Name";
            cboInputStoreId.ValueMember = "Id";
            cboInputStoreId.DataSource = SharedData.StoreList(null, false);
            cboContactId.DisplayMember = "Name";
            cboContactId.ValueMember = "Id";
            cboContactId.DataSource = SharedData.ContactList(null, false);
            // The same product list is the picker's source and the lookup used by Show_DataById.
            products = SharedData.ProductList(null);
            cboProductId.DisplayMember = "Name";
            cboProductId.ValueMember = "Id";
            cboProductId.DataSource = products;
            // Set only after every picker has its data source, so a receipt loaded next can select
            // its values in them.
            isLoad = true;
            // A pending saved id wins over a copied bill when both were given.
            if (idCurrent > 0)
                _presenter.GetDataById(idCurrent);
            else if (storeBillFromInside != null)
                OnFillDataFromInsideBill(storeBillFromInside);
        }

        /// <summary>
        /// Fills a new receipt from a bill copied from inside the system ("Sao chép chứng từ"); before
        /// the screen has loaded it is kept and filled on load.
        /// </summary>
        internal void FillDataFromInsideBill(ViewStore_Bill storeBill, bool AutoSave)
        {
            // Kept even when the screen is already loaded. With AutoSave the save command runs
            // straight after the fill.
            storeBillFromInside = storeBill;
            if (isLoad)
                OnFillDataFromInsideBill(storeBill);
            if (AutoSave)
                CommandSave.Run(null, null);
        }

        private void OnFillDataFromInsideBill(ViewStore_Bill storeBill)
        {
            // The copied bill's create date becomes both the voucher date and the invoice date.
            dtpCreateDate.Value = storeBill.Acc_General.CreateDate;
            dtpBillDate.Value = storeBill.Acc_General.CreateDate;
            // Method and contact are taken over, the store is not, so the receiving store stays as
            // picked on this screen.
            cboMethodId.SelectedValue = storeBill.MethodId;
            cboContactId.SelectedValue = storeBill.Acc_General.ContactId;
            bdlStoreDetail.Clear();
            foreach (ViewStore_BillDetail d in storeBill.Store_BillDetails)
            {
                // Copied lines get no Id, so they are written as new lines; the source price
                // becomes the foreign price.
                bdlStoreDetail.Add(new StoreBillDetailInfo
                {
                    ProductId = d.ProductId,
                    ProductCode = d.ProductCode,
                    ProductName = d.ProductName,
                    Description = d.Description,
                    UnitId = d.UnitId,
                    UnitName = d.UnitName,
                    IsStock = d.IsStock,
                    Quantity = d.Quantity,
                    ForeignPrice = d.Price,
                    UnitListId = d.UnitListId
                });
            }
            // Amounts are derived afresh from quantity and price at the current VAT rate, not
            // copied.
            UpdateAmount();
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            var product = cboProductId.SelectedItem as Caches_ProductFull;
            // With no product picked, nothing is added.
            if (product == null)
                return;
            // Quantity is cut to a whole number, so 2.7 becomes 2; the amount fields are left to
            // UpdateAmount.
            bdlStoreDetail.Add(new StoreBillDetailInfo
            {
                ProductId = product.Id,
                ProductCode = product.Code,
                ProductName = product.Name,
                UnitId = product.UnitId,
                UnitName = product.UnitName,
                IsStock = product.IsStock,
                Quantity = (int)nudQuantity.Value,
                ForeignPrice = nudPrice.Value
            });
            UpdateAmount();
        }

        void btnRemove_Click(object sender, EventArgs e)
        {
            // When the focused row is not a line, nothing is removed but the total is still
            // refreshed.
            var row = gridView1.GetRow(gridView1.FocusedRowHandle) as StoreBillDetailInfo;
            if (row != null)
                bdlStoreDetail.Remove(row);
            UpdateAmount();
        }

        private byte VAT
        {
            // Parses the text of the VAT picker, for example "10" gives 10; Show_DataById writes
            // the stored rate into that text.
            get { return byte.Parse(cboVAT.Text); }
        }

        /// <summary>
        /// Works each line out again at the chosen VAT rate, in local currency.
        /// </summary>
        private void UpdateAmount()
        {
            foreach (var item in bdlStoreDetail)
            {
                // Every line gets the same rate, the one shown in the picker.
                item.VAT = VAT;
                item.UpdateAmountItem(VAT, 1, false, false);
            }
            gridView1.RefreshData();
            // N0 rounds to whole units with group separators, for example 1234567.4 shows as
            // 1,234,567 in an English culture.
            lblTotal.Text = "Tổng tiền: " + bdlStoreDetail.Sum(c => c.Amount).ToString("N0");
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // The field is set directly so the IdCurrent setter loads nothing; storeBillOld null
            // makes the next save an insert.
            idCurrent = 0;
            storeBillOld = null;
            State = BillState.AddNew;
            txtCode.Text = "";
            bdlStoreDetail.Clear();
            UpdateAmount();
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var store = cboInputStoreId.SelectedItem as ERP_Store;
            // The same message and cancel cover all three cases: no lines, no receiving store or
            // no method.
            if (bdlStoreDetail.Count == 0 || store == null || cboMethodId.SelectedValue == null)
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
                return;
            }
            // Worked out again first, so the header totals below match the lines saved.
            UpdateAmount();
            var general = new Acc_General
            {
                CreateDate = dtpCreateDate.Value,
                TermId = AccSecurity.GetTermId(null, dtpCreateDate.Value),
                BranchId = store.BranchId,
                BillTypeId = 3,
                CreatedById = SystemConfig.UserLoginId,
                Description = txtDescription.Text,
                CurrencyId = SharedData.ForeignCurrencyList(null).First(c => c.DefaultRate == 1).Id,
                ForeignRate = 1,
                ContactId = cboContactId.SelectedValue as int?
            };
            var storeBill = new Acc_StoreBill
            {
                MethodId = (byte)cboMethodId.SelectedValue,
                ContactId = cboContactId.SelectedValue as int?,
                ContactName = cboContactId.Text,
                BillNo = txtBillNo.Text,
                SerriNo = txtSeriNo.Text,
                BillDate = dtpBillDate.Value,
                VAT = VAT,
                TotalAmount = bdlStoreDetail.Sum(c => c.Amount),
                ForeignTotalAmount = bdlStoreDetail.Sum(c => c.ForeignAmount),
                TotalVATAmount = bdlStoreDetail.Sum(c => c.VATAmount),
                TotalForeignVATAmount = bdlStoreDetail.Sum(c => c.ForeignVATAmount)
            };
            // Every line gets exactly one store, the receiving one, which is the rule GlobalInsert
            // checks before it writes lines.
            foreach (var d in bdlStoreDetail)
            {
                d.InputStoreId = store.Id;
                d.OutputStoreId = null;
            }
            // A screen that never loaded a receipt, or was cleared by Insert, always inserts,
            // whatever its state.
            if (State == BillState.AddNew || storeBillOld == null)
                _presenter.Insert(general, storeBill, bdlStoreDetail.ToList(), null, storeFeeDetails, new List<Acc_GeneralDetail>());
            else
            {
                // Modal dialog; a blank or whitespace reason cancels the save and nothing is
                // written.
                var viewer = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                viewer.Show("Lý do");
                if (string.IsNullOrWhiteSpace(viewer.Instance.Reason))
                {
                    e.Cancel = true;
                    return;
                }
                // The loaded header, bill and lines go next to the new ones, with the reason and
                // the unchanged fee list.
                _presenter.Update(storeBillOld.Acc_General, general, storeBillOld, storeBill, new List<Acc_GeneralDetail>(), storeBillOld.Acc_StoreBillDetails.ToList(),
                    bdlStoreDetail.ToList(), viewer.Instance.Reason, null, storeFeeDetails);
            }
        }

        #endregion

        #region IView_INV01_PhieuNhap Members

        public void Show_Error()
        {
            MessageHelper.ShowMessage("Lưu phiếu không thành công.");
            // Editing is turned back on so the user can correct the receipt and save again.
            this.EditMode = true;
        }

        public void Show_Insert(int idResult)
        {
            IsSave = true;
            // View locks the inputs, then IdCurrent reloads the saved receipt from the database,
            // since the screen is loaded by then.
            State = BillState.View;
            IdCurrent = idResult;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        public void Show_Update(int idResult, bool IsChangePrice)
        {
            // An update result is handled exactly like an insert; IsChangePrice is not used.
            Show_Insert(idResult);
        }

        public void ShowProductElements(List<ERP_ProductElement> productElement)
        {
        }

        public void Show_DataById(Acc_StoreBill storeBill, List<StoreFeeDetailInfo> StoreFeeDetailList)
        {
            // Stored even when null, so saving after a receipt that was not found inserts a new
            // one.
            storeBillOld = storeBill;
            if (storeBill == null)
                return;
            // A null fee list becomes empty, so later saves pass a list.
            storeFeeDetails = StoreFeeDetailList ?? new List<StoreFeeDetailInfo>();
            txtCode.Text = storeBill.Acc_General.AutoCode;
            dtpCreateDate.Value = storeBill.Acc_General.CreateDate;
            txtDescription.Text = storeBill.Acc_General.Description;
            cboMethodId.SelectedValue = storeBill.MethodId;
            // Without a contact, the picker keeps whatever it showed before.
            if (storeBill.ContactId.HasValue)
                cboContactId.SelectedValue = storeBill.ContactId.Value;
            txtBillNo.Text = storeBill.BillNo;
            txtSeriNo.Text = storeBill.SerriNo;
            if (storeBill.BillDate.HasValue)
                dtpBillDate.Value = storeBill.BillDate.Value;
            // A missing rate shows as "0".
            cboVAT.Text = storeBill.VAT.GetValueOrDefault().ToString();
            bdlStoreDetail.Clear();
            foreach (var d in storeBill.Acc_StoreBillDetails)
            {
                var product = products.FirstOrDefault(c => c.Id == d.ProductId);
                // Each line that has a receiving store selects it in turn, so the last such line
                // decides the picker.
                if (d.InputStoreId.HasValue)
                    cboInputStoreId.SelectedValue = d.InputStoreId.Value;
                // The line Id is kept, so an update can match it with the stored line; names come
                // from the product cache.
                bdlStoreDetail.Add(new StoreBillDetailInfo
                {
                    Id = d.Id,
                    ProductId = d.ProductId,
                    ProductCode = product != null ? product.Code : null,
                    ProductName = product != null ? product.Name : null,
                    UnitId = d.UnitId,
                    UnitName = product != null ? product.UnitName : null,
                    IsStock = product != null && product.IsStock,
                    Quantity = d.Quantity,
                    ForeignPrice = d.ForeignPrice,
                    FiredImei = d.FiredImei,
                    CareServiceId = d.CareServiceId,
                    Description = d.Description
                });
            }
            // Amounts are worked out again from quantity and foreign price at the shown rate
            // rather than read from the stored amounts.
            UpdateAmount();
        }

        #endregion

        #region Presenter

        /// <summary>
        /// CreateNew makes the builder create a new presenter for this view and hand it to the
        /// setter.
        /// </summary>
        [CreateNew]
        public View_INV01_PhieuNhapPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
