/*
 * Provides an editing form for a single product record, with its loading and saving handed off to
 * a presenter. OnLoad fills the unit, account and product group lists, clears the fields, then
 * runs the reload command, which asks the presenter for the product numbered ProductId. The
 * presenter shows the result through ShowData. Save checks the input and fills a new or existing
 * ERP_Product and its Shared_Product, then passes both with an optional new unit name to the
 * presenter. MainProduct is the shared state that decides between creating and updating: null
 * means the next save creates a new record.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public partial class View_HangHoa : IXSATORUserControl, IView_HangHoa
    {
        /// <summary>
        /// Bound to the group combo and searched by id in several handlers; it stays null until
        /// ReloadProductGroupList runs during OnLoad.
        /// </summary>
        private List<ProductGroupInfo> LocalProductGroupList;
        /// <summary>
        /// Product being edited, set by ShowData and cleared by Insert; when it or its
        /// Shared_Product is null, Save builds a new product instead of updating.
        /// </summary>
        private ERP_Product MainProduct;
        /// <summary>
        /// Loaded in OnLoad and read only when Save creates a new product, to pick its default
        /// accounts.
        /// </summary>
        private List<Acc_Account> AccountEditingList;
        #region Template code
        /// <summary>
        /// Passed to the presenter on every reload; Insert sets it to 0.
        /// </summary>
        public int ProductId { get; set; }

        private View_HangHoaPresenter _presenter = null;

        /// <summary>
        /// The injected presenter gets a back-reference to this view, and it must be set before
        /// OnLoad, which calls into it.
        /// </summary>
        [CreateNew]
        public View_HangHoaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_HangHoa()
        {
            InitializeComponent();

            //Them
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            CommandCancel.Click += CommandCancel_Click;
            CommandInsert.Click += CommandInsert_Click;

            //Them
            chkUnitId.CheckStateChanged += chkUnitId_CheckStateChanged;
            cboProductGroupId.EditValueChanged += cboProductGroupId_EditValueChanged;
            btnCode.Click += btnCode_Click;
            btnProductGroupId.Click += btnProductGroupId_Click;
        }

        /// <summary>
        /// After the quick-add group window returns, the list is rebuilt and the group with the
        /// largest id is selected; for example, ids 3, 7 and 5 select 7.
        /// </summary>
        private void btnProductGroupId_Click(object sender, EventArgs e)
        {
            new Viewer<View_NhomHang>("View_NhomHang", "ModalWindows")
            {
                ShowCommandBar = true,
                Instance =
                {
                    IsQuick = true,
                    EditMode = true
                }
            }.Show("Thêm nhanh nhóm hàng");
            ReloadProductGroupList();
            if (LocalProductGroupList != null && LocalProductGroupList.Count > 0)
                cboProductGroupId.EditValue = LocalProductGroupList.OrderBy(c => c.ProductGroupId).Last().ProductGroupId;
        }

        /// <summary>
        /// Does nothing when no group is selected; a selected group missing from the local list
        /// gets a code generated from an empty group code.
        /// </summary>
        void btnCode_Click(object sender, EventArgs e)
        {
            if (cboProductGroupId.EditValue is int productGroupId)
            {
                var productGroup = LocalProductGroupList.FirstOrDefault(c => c.ProductGroupId == productGroupId);
                if (productGroup != null)
                {
                    txtCode.Text = _presenter.GetCode(productGroup.ProductGroupCode);
                }
                else txtCode.Text = _presenter.GetCode("");
            }

        }

        /// <summary>
        /// Mirrors the chosen group's IMEI settings into the two read-only checkboxes; an id not
        /// found in the local list leaves them unchanged.
        /// </summary>
        void cboProductGroupId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboProductGroupId.EditValue is int productGroupId)
            {
                var productGroup = LocalProductGroupList.FirstOrDefault(c => c.ProductGroupId == productGroupId);
                if (productGroup != null)
                {
                    chkIsFireIMEI.Checked = productGroup.IsFireIMEI;
                    chkAutoIMEI.Checked = productGroup.AutoIMEI;
                }
            }
        }

        /// <summary>
        /// Checked means a new unit is typed into txtUnitName; unchecked means an existing unit is
        /// chosen from cboUnitId.
        /// </summary>
        void chkUnitId_CheckStateChanged(object sender, EventArgs e)
        {
            txtUnitName.Visible = chkUnitId.Checked;
            cboUnitId.Enabled = !chkUnitId.Checked;
        }

        /// <summary>
        /// Cancelling re-fetches ProductId from the presenter, which discards unsaved edits.
        /// </summary>
        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Resets the entry fields only; the group and unit combos keep their current selection.
        /// </summary>
        private void DataDefault()
        {
            txtName.Text = "";
            txtCode.Text = "";
            chkUnitId.Checked = false;
            txtPurchasePrice.EditValue = 0;
            txtMinInventory.EditValue = 0;
            txtModel.Text = "";
            txtSubCode.Text = "";
            chkInactive.Checked = false;
            chkAllowChangeRetailPrice.Checked = false;
            chkIsStock.Checked = true;
        }

        /// <summary>
        /// Clearing MainProduct makes the next Save create a new record instead of overwriting the
        /// last one shown.
        /// </summary>
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ProductId = 0;
            MainProduct = null;
            DataDefault();
        }

        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Set before any check, so every exit, including each validation failure, leaves the
            // command cancelled.
            e.Cancel = true;
            string unitName = "";

            if (cboProductGroupId.EditValue is int productGroupId)
            {
                var productGroup = LocalProductGroupList.FirstOrDefault(c => c.ProductGroupId == productGroupId);
                if (productGroup == null)
                {
                    MessageHelper.ShowMessage("Bạn chưa chọn " + lblProductGroupId.Text);
                    return;
                }
                if (productGroup != null)
                {
                    Shared_Product shared_Product;
                    // New products take their sale, cost and product accounts from the first
                    // account whose code starts with the given prefix; First throws if no account
                    // matches.
                    if (MainProduct == null || MainProduct.Shared_Product == null)
                    {
                        MainProduct = new ERP_Product();
                        MainProduct.SaleAccountId = AccountEditingList.First(c => c.Code.StartsWith("511")).Id;
                        MainProduct.CostAccountId = AccountEditingList.First(c => c.Code.StartsWith("632")).Id;
                        MainProduct.ProductAccountId = AccountEditingList.First(c => c.Code.StartsWith("156")).Id;

                        shared_Product = new Shared_Product();
                        shared_Product.CrtBy = SystemConfig.UserName;
                        shared_Product.CrtDate = DateTime.Now;
                    }
                    else
                    {
                        shared_Product = MainProduct.Shared_Product;
                        shared_Product.UdtBy = SystemConfig.UserName;
                        shared_Product.UdtDate = DateTime.Now;
                    }

                    // The code is generated before the uniqueness check so that a generated code
                    // is checked too.
                    if (string.IsNullOrWhiteSpace(txtCode.Text)) txtCode.Text = _presenter.GetCode(productGroup.ProductGroupCode);
                    // A result of 1 means the code is taken and any other positive value means the
                    // name is taken; 0 or less lets the save continue.
                    var checkResult = _presenter.CheckNameCode(shared_Product.Id, txtCode.Text, txtName.Text);
                    if (checkResult > 0)
                    {
                        if (checkResult == 1) MessageHelper.ShowMessage("Mã này đã tồn tại");
                        else MessageHelper.ShowMessage("Tên này đã tồn tại");
                        return;
                    }

                    shared_Product.Code = txtCode.Text;
                    shared_Product.Name = txtName.Text;

                    shared_Product.ProductGroupId = (int)cboProductGroupId.EditValue;
                    shared_Product.Inactive = chkInactive.Checked;
                    shared_Product.ProductTypeId = productGroup.ProductTypeId;
                    shared_Product.AllowChangeRetailPrice = chkAllowChangeRetailPrice.Checked;

                    // With a new unit, UnitId is left as it is and the trimmed name goes to the
                    // presenter; with an existing unit, an empty unitName tells the presenter to
                    // use UnitId.
                    if (chkUnitId.Checked)
                    {
                        unitName = txtUnitName.Text;
                        if (string.IsNullOrWhiteSpace(unitName))
                        {
                            MessageHelper.ShowMessage("Bạn chưa chọn " + lblUnitId.Text);
                            return;
                        }
                        unitName = unitName.Trim();
                    }
                    else
                    {
                        if (cboUnitId.EditValue == null)
                        {
                            MessageHelper.ShowMessage("Bạn chưa chọn " + lblUnitId.Text);
                            return;
                        }
                        shared_Product.UnitId = (short)cboUnitId.EditValue;
                        unitName = "";
                    }

                    MainProduct.IsStock = chkIsStock.Checked;
                    MainProduct.Model = txtModel.Text;
                    MainProduct.SubCode = txtSubCode.Text;

                    // A failed parse leaves 0. Parsing uses the current culture, so under a
                    // culture whose group separator is a comma, "1,200" becomes 1200 and "abc"
                    // becomes 0.
                    int.TryParse(txtMinInventory.Text, NumberStyles.Number, null, out int minInventory);
                    MainProduct.MinInventory = minInventory;

                    decimal.TryParse(txtPurchasePrice.Text, out decimal purchasePrice);
                    MainProduct.PurchasePrice = purchasePrice;

                    _presenter.SaveData(MainProduct, shared_Product, unitName);
                }
            }
            else MessageHelper.ShowMessage("Bạn chưa chọn " + lblProductGroupId.Text);
        }

        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _presenter.GetData(ProductId);
        }

        #endregion

        /// <summary>
        /// Each group's type id is read with .Value, so a group without a product type throws here;
        /// rebinding replaces the combo's previous list.
        /// </summary>
        private void ReloadProductGroupList()
        {
            LocalProductGroupList = SharedData.ProductGroupList(null).Select(c =>
            new ProductGroupInfo()
            {
                ProductGroupCode = c.Code,
                AutoIMEI = c.Shared_ProductType.AutoIMEI.GetValueOrDefault(false),
                IsFireIMEI = c.Shared_ProductType.IsFireIMEI,
                ProductGroupId = c.Id,
                ProductGroupName = c.Name,
                ProductTypeId = c.ProductTypeId.Value,
                ProductTypeName = c.Shared_ProductType.Name
            }).ToList();
            cboProductGroupId.DataSource = LocalProductGroupList;
        }
        /// <summary>
        /// The lists are loaded before DataDefault and the reload, so that ShowData finds matching
        /// combo items and Save has the accounts it needs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();

            base.OnLoad(e);

            AutoTabIndex.Register(this);

            cboUnitId.DataSource = SharedData.UnitList(null);
            AccountEditingList = SharedData.AccountEditingList(null);

            ReloadProductGroupList();
            DataDefault();
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Disables the whole control outside edit mode.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            Enabled = EditMode;
        }

        /// <summary>
        /// A null product falls back to blank defaults. Setting the group value fires
        /// cboProductGroupId_EditValueChanged, which refreshes the IMEI checkboxes, and the
        /// new-unit box is unchecked so the existing unit shows.
        /// </summary>
        public void ShowData(ERP_Product product)
        {
            MainProduct = product;
            if (MainProduct != null)
            {
                cboProductGroupId.EditValue = product.Shared_Product.ProductGroupId;
                txtName.Text = product.Shared_Product.Name;
                txtCode.Text = product.Shared_Product.Code;
                chkUnitId.Checked = false;
                cboUnitId.EditValue = product.Shared_Product.UnitId;
                txtPurchasePrice.EditValue = product.PurchasePrice.GetValueOrDefault();
                txtMinInventory.EditValue = product.MinInventory.GetValueOrDefault();
                txtModel.Text = product.Model;
                txtSubCode.Text = product.SubCode;
                chkInactive.Checked = product.Shared_Product.Inactive;
                chkAllowChangeRetailPrice.Checked = product.Shared_Product.AllowChangeRetailPrice.GetValueOrDefault();
                chkIsStock.Checked = product.IsStock;
            }
            else DataDefault();
        }

        /// <summary>
        /// Running the insert command after the message resets the form to a blank new product and
        /// sets ProductId to 0.
        /// </summary>
        public void ShowSave()
        {
            MessageHelper.ShowMessage("Lưu thành công");
            CommandInsert.Run(null, null);
        }
    }
}
