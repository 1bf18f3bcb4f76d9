/*
 * Form for a paired stock document built around one finished product and its list of part lines,
 * with rdLapRap and rdThaoDo choosing the direction. Two store combos and the radio buttons feed
 * ChangeProduct, which loads the products that the grid editors can pick from. Choosing the
 * finished product or changing txtQuantity fills the grid from localProductElement, which stays
 * null until the presenter calls ShowProductElements. On save the header fields go into scrappBill
 * and the grid lines go to the presenter. The presenter answers through ShowSave and ShowDataById,
 * which clear the form and load one bill back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_LapRap : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_LapRap
    {
        #region Properties
        /// <summary>
        /// ObjectBuilder creates a new presenter on injection, and the setter links it back to this
        /// view. The presenter is disposed with the control in Dispose(bool).
        /// </summary>
        [CreateNew]
        public View_LapRapPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public int IdCurrent
        {
            get { return _idCurrent; }
            // Before OnLoad has run, the setter only stores the id, and OnLoad does the fetch
            // later. After load, every assignment clears the form, and any positive id also
            // reloads that bill through the presenter.
            set
            {
                _idCurrent = value;
                if (isLoad)
                {
                    ClearControl();
                    if (_idCurrent > 0)
                        _presenter.GetDataById(_idCurrent).RunWithFinaly(() =>
                        {

                        });
                }
            }
        }
        #endregion
        #region Declaration
        /// <summary>
        /// When true, ShowDataById saves as soon as a bill is shown, and ShowSave closes the view
        /// instead of reloading.
        /// </summary>
        public bool IsAutoFix = false; 
        View_LapRapPresenter _presenter = null;        
        int _idCurrent = 0;
        /// <summary>
        /// Set at the end of OnLoad so that IdCurrent assignments made before the controls and
        /// store lists exist do not trigger ClearControl or a fetch.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Products offered by both grid product editors for the chosen detail store.
        /// CellValueChanged looks up name and unit here when a ProductId cell changes.
        /// </summary>
        List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        /// <summary>
        /// Bill being edited. ClearControl resets it to null, so the next save builds a new
        /// Acc_ScrappBill instead of updating the one last shown.
        /// </summary>
        Acc_ScrappBill scrappBill = null;
        #endregion
        #region Init
        public View_LapRap()
        {
            InitializeComponent();
            // Both store combos share one handler. Setting their DataSource in InitData raises
            // these events, so _presenter must already be set by then.
            cboMasterStoreId.SelectedValueChanged += new EventHandler(cboStoreId_SelectedValueChanged);
            cboDetailStoreId.SelectedValueChanged += new EventHandler(cboStoreId_SelectedValueChanged);
            btnProductName.EditValueChanged += new EventHandler(btnProductName_EditValueChanged);
            cboGridProductId.EditValueChanged += new EventHandler(cboGridProductId_EditValueChanged);
            dradelixGridViewProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            dradelixGridViewProduct.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dradelixGridViewProduct_InvalidValueException);
            dradelixGridViewProduct.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(dradelixGridViewProduct_InvalidRowException);
            dradelixGridViewProduct.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(dradelixGridViewProduct_ValidateRow);
            dradelixGridViewProduct.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(dradelixGridViewProduct_ValidatingEditor);
            dradelixGridViewProduct.KeyDown += new KeyEventHandler(dradelixGridViewProduct_KeyDown);

            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);

            cboMasterProductId.SelectionChanged += new EventHandler(cboMasterProductId_SelectionChanged);
            txtQuantity.ValueChanged += new EventHandler(txtQuantity_ValueChanged);
            // Both radio buttons share one handler because the direction is passed to GetProducts
            // and changes the product list.
            rdLapRap.CheckedChanged += new EventHandler(rdLapRap_CheckedChanged);
            rdThaoDo.CheckedChanged += new EventHandler(rdLapRap_CheckedChanged);
        }

        private void rdLapRap_CheckedChanged(object sender, EventArgs e)
        {
            ChangeProduct();
        }

        /// <summary>
        /// Rebuilds the grid from localProductElement whenever the finished-product quantity
        /// changes, as long as elements exist for the selected product. Any lines edited by hand
        /// are replaced.
        /// </summary>
        void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            var details = dradelixGridControlProduct.DataSource as BindingList<StoreBillDetailInfo>;
            if (localProductElement != null && localProductElement.Any(c => c.CombineProductId == cboMasterProductId.ProductId))
            {
                // Only the rdThaoDo branch copies Price and computes Amount. With element Quantity
                // 2, txtQuantity 3 and Price 10, the line gets Quantity 6 and Amount 60. The other
                // branch leaves Price and Amount at their defaults.
                if (rdThaoDo.Checked)
                {
                    dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>(localProductElement.Where(c => c.CombineProductId == cboMasterProductId.ProductId)
                        .Select(c => new StoreBillDetailInfo
                        {
                            ProductId = c.ProductElementId,
                            ProductCode = c.ERP_Product1.Shared_Product.Code,
                            ProductName = c.ERP_Product1.Shared_Product.Name,
                            UnitId = c.ERP_Product1.Shared_Product.UnitId,
                            UnitName = c.ERP_Product1.Shared_Product.ERP_Unit.Name,
                            Quantity = c.Quantity * (int)txtQuantity.Value,
                            Price = c.Price,
                            Amount = (c.Price * c.Quantity * (int)txtQuantity.Value)
                        }).ToList());
                }
                else
                {
                    dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>(localProductElement.Where(c => c.CombineProductId == cboMasterProductId.ProductId)
                        .Select(c => new StoreBillDetailInfo
                        {
                            ProductId = c.ProductElementId,
                            ProductCode = c.ERP_Product1.Shared_Product.Code,
                            ProductName = c.ERP_Product1.Shared_Product.Name,
                            UnitId = c.ERP_Product1.Shared_Product.UnitId,
                            UnitName = c.ERP_Product1.Shared_Product.ERP_Unit.Name,
                            Quantity = c.Quantity * (int)txtQuantity.Value,
                        }).ToList());
                }
            }
        }

        /// <summary>
        /// Prefills the part lines for a newly chosen finished product, scaled by txtQuantity. This
        /// happens only while the grid is empty, so choosing another product never overwrites
        /// existing lines.
        /// </summary>
        void cboMasterProductId_SelectionChanged(object sender, EventArgs e)
        {
            if (cboMasterProductId.ProductId > 0)
            {
                var details = dradelixGridControlProduct.DataSource as BindingList<StoreBillDetailInfo>;
                if (localProductElement != null && (details == null || details.Count == 0))
                {

                    dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>(localProductElement.Where(c => c.CombineProductId == cboMasterProductId.ProductId)
                        .Select(c => new StoreBillDetailInfo
                            {
                                ProductId = c.ProductElementId,
                                ProductCode =  c.ERP_Product1.Shared_Product.Code,
                                ProductName =  c.ERP_Product1.Shared_Product.Name,
                                UnitId = c.ERP_Product1.Shared_Product.UnitId,
                                UnitName = c.ERP_Product1.Shared_Product.ERP_Unit.Name,
                                Quantity = c.Quantity * (int)txtQuantity.Value,
                            }).ToList());
                }
            }
        }

        /// <summary>
        /// Drops unsaved edits by clearing the form and reloading the current bill from the
        /// presenter when one is loaded.
        /// </summary>
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            ClearControl();
            if (IdCurrent > 0)
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {

                });
        }

        /// <summary>
        /// Checks are made in a fixed order, and the first failure shows a message, focuses that
        /// control and sets e.Cancel. Nothing reaches the presenter until every check passes.
        /// </summary>
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // A bill loaded by ShowDataById is reused here, so saving updates it. After
            // ClearControl a new one is created.
            if (scrappBill == null) scrappBill = new Acc_ScrappBill();
            if (!cboMasterProductId.ProductId.HasValue)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblMasterProductId.Text);
                cboMasterProductId.Focus();
                e.Cancel = true;
                return;
            }
            if (txtQuantity.Value < 1)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblQuantity.Text);
                txtQuantity.Focus();
                e.Cancel = true;
                return;
            }
            if (cboDetailStoreId.SelectedValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblDetailStoreId.Text);
                cboDetailStoreId.Focus();
                e.Cancel = true;
                return;
            }
            if (cboMasterStoreId.SelectedValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblMasterStoreId.Text);
                cboMasterStoreId.Focus();
                e.Cancel = true;
                return;
            }
            if (dtpDetailCreatedDate.Value == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblDetailCreatedDate.Text);
                dtpDetailCreatedDate.Focus();
                e.Cancel = true;
                return;
            }
            if (dtpMasterCreateDate.Value == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblMasterCreateDate.Text);
                dtpMasterCreateDate.Focus();
                e.Cancel = true;
                return;
            }
            var details = dradelixGridControlProduct.DataSource as BindingList<StoreBillDetailInfo>;
            // Every line needs a positive Quantity. An empty grid or a null data source is
            // rejected the same way.
            if (details == null || details.Count == 0 || details.Any(c => c.Quantity <= 0))
            {
                MessageHelper.ShowMessage("Có một số vật tư chi tiết chưa nhập đầy đủ.");
                dradelixGridControlProduct.Focus();
                e.Cancel = true;
                return;
            }
            scrappBill.DetailAutoCode = txtDetailAutoCode.Text;
            scrappBill.DetailDescription = txtDetailDescription.Text;
            scrappBill.MasterAutoCode = txtMasterAutoCode.Text;
            scrappBill.MasterDescription = txtMasterDescription.Text;
            scrappBill.MasterProductId = cboMasterProductId.ProductId.Value;
            // The cast drops any fractional part of txtQuantity.
            scrappBill.MasterQuantity = (int)txtQuantity.Value;
            scrappBill.MasterAmount = numberMasterAmount.Value;
            // MasterPrice is the amount per unit of the finished product. For example, amount 50
            // and quantity 2 give 25. The guard keeps the division off a zero quantity.
            if (scrappBill.MasterQuantity > 0)
                scrappBill.MasterPrice = scrappBill.MasterAmount / scrappBill.MasterQuantity;
            // The casts need the combo values to be boxed shorts. ChangeProduct reads them the
            // same way.
            scrappBill.DetailStoreId = (short)cboDetailStoreId.SelectedValue;
            scrappBill.MasterStoreId = (short)cboMasterStoreId.SelectedValue;
            scrappBill.DetailCreateDate = dtpDetailCreatedDate.Value.Value;
            scrappBill.MasterCreateDate = dtpMasterCreateDate.Value.Value;
            // The direction is saved as IsScnapp. ShowDataById uses it to decide which of the two
            // loaded bills fills the header and which fills the grid.
            scrappBill.IsScnapp = rdLapRap.Checked;
            foreach (var item in details)
            {
                // Under rdLapRap the part lines leave DetailStoreId as output. Otherwise they
                // enter it as input, which matches the store fields ShowDataById reads back.
                if (scrappBill.IsScnapp) item.OutputStoreId = scrappBill.DetailStoreId;
                else item.InputStoreId = scrappBill.DetailStoreId;
                // The foreign-currency fields are copied straight from the local Price and Amount,
                // with Price also used as the after-tax price.
                item.ProductAmount = item.Amount;
                item.ForeignPrice = item.Price;
                item.ForeignPriceAfterTax = item.Price;
                item.ForeignAmount = item.Amount;
                item.ForeignProductAmount = item.Amount;
            }
            _presenter.GetSave(scrappBill, details);
        }

        /// <summary>
        /// Refuses to edit when no bill is loaded. Otherwise it reloads the bill so editing starts
        /// from the stored values.
        /// </summary>
        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            if (IdCurrent == 0)
            {
                MessageHelper.ShowMessage("Chưa có phiếu để sửa");
                e.Cancel = true;
                return;
            }
            ClearControl();
            _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
            {

            });
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // With the view loaded, the setter already clears the form. The explicit ClearControl
            // also covers the case before load.
            IdCurrent = 0;
            ClearControl();
        }

        /// <summary>
        /// Keeps each edited line consistent. A product change fills the descriptive fields, a
        /// quantity change recomputes Amount, and an amount change recomputes Price.
        /// </summary>
        void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colProductId)
            {
                if (e.Value != null)
                {
                    var p = products.FirstOrDefault(c => c.ProductId == (int)e.Value);
                    if (p != null)
                    {
                        var d = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                        if (d != null)
                        {
                            // Id is reset whenever the product of a line changes. A missing or
                            // zero Quantity becomes 1.
                            d.Id = 0;
                            d.ProductName = p.ProductName;
                            d.UnitId = p.UnitId;
                            d.UnitName = p.UnitName;
                            d.IsStock = p.IsStock;
                            if (d.Quantity <= 0) d.Quantity = 1;
                        }
                    }
                }
            }
            else if (e.Column == colQuantity)
            {
                var d = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                if (d != null)
                {
                    // For example, Price 5 and Quantity 4 give Amount 20.
                    d.Amount = d.Price * d.Quantity;
                }
            }
            else if (e.Column == colAmount)
            {
                var d = dradelixGridViewProduct.GetRow(e.RowHandle) as StoreBillDetailInfo;
                // The Quantity check keeps the division off zero. For example, Amount 30 and
                // Quantity 3 give Price 10.
                if (d != null && d.Quantity > 0)
                {
                    d.Price = d.Amount / d.Quantity;
                }
            }
            // Under rdLapRap the finished-product figure is recomputed after each cell change. For
            // example, line amounts 20 and 30 with txtQuantity 2 set numberMasterAmount to 25.
            if (rdLapRap.Checked)
            {
                // The grid's data source is a BindingList of the part lines.
                var details = dradelixGridViewProduct.DataSource as BindingList<StoreBillDetailInfo>;
                if (details != null && txtQuantity.Value > 0)
                {
                    numberMasterAmount.Value = details.Sum(c => c.Amount) / txtQuantity.Value;
                }
            }
        }

        /// <summary>
        /// The grid disallows deleting rows, so Delete is handled here. A confirmed Delete removes
        /// the focused row, and only rows that are real StoreBillDetailInfo objects can be removed.
        /// </summary>
        void dradelixGridViewProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var d = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
                if (d != null)
                {
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                    {
                        dradelixGridViewProduct.DeleteRow(dradelixGridViewProduct.FocusedRowHandle);
                    }
                }
            }
        }

        void dradelixGridViewProduct_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Rows rejected by ValidateRow are not reported through the grid's own exception
            // dialog.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        void dradelixGridViewProduct_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.WindowCaption = "Lỗi dữ liệu";
        }

        /// <summary>
        /// Per-cell checks. The product of a line with FiredImei above zero cannot be changed, and
        /// a quantity must parse as a decimal above zero, so "0" and "abc" are both rejected.
        /// </summary>
        void dradelixGridViewProduct_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var value = e.Value;
            if (value == null) return;
            var currentCol = dradelixGridViewProduct.FocusedColumn;
            var d = dradelixGridViewProduct.GetRow(dradelixGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
            if (d == null) return;
            if (currentCol == colProductId)
            {
                if (d.FiredImei > 0)
                {
                    e.ErrorText = "Vật tư này đã được bắn IMEI.\nBạn không thể đổi Vật tư khác.\nVui lòng liên hệ bên kho.\n" +
                                    "Nhấn phím Esc để trở lại trạng thái ban đầu.";
                    e.Valid = false;
                    return;
                }
            }
            else if (currentCol == colQuantity)
            {
                decimal val = 0;
                if (!decimal.TryParse(value.ToString(), out val) || val <= 0)
                {
                    e.ErrorText = "Dữ liệu không hợp lệ.";
                    e.Valid = false;
                    return;
                }
            }
        }

        /// <summary>
        /// A line cannot be committed without a product. A ProductId of 0 marks the row invalid.
        /// </summary>
        void dradelixGridViewProduct_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            StoreBillDetailInfo row = e.Row as StoreBillDetailInfo;
            if (row != null)
            {              
                if (row.ProductId == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Bạn phải nhập vật tư.\n";
                    return;
                }             
            }
        }

        /// <summary>
        /// Copies the product chosen in the name editor into the ProductId cell, which runs the
        /// fill-in in CellValueChanged.
        /// </summary>
        void btnProductName_EditValueChanged(object sender, EventArgs e)
        {
            var editor = dradelixGridViewProduct.ActiveEditor as DevExpress.CustomEditors.ProductEdit;
            if (editor != null)
            {
                if (editor.ProductId.HasValue)
                {
                    dradelixGridViewProduct.SetRowCellValue(dradelixGridViewProduct.FocusedRowHandle, colProductId, editor.ProductId.Value);
                    // On the new-item row, AddNewRow and the moves commit the filled row.
                    // HideEditor and CancelUpdateCurrentRow then drop the blank row this starts,
                    // so focus leaves the new-item row.
                    if (dradelixGridViewProduct.IsNewItemRow(dradelixGridViewProduct.FocusedRowHandle))
                    {
                        dradelixGridViewProduct.AddNewRow();
                        dradelixGridViewProduct.MoveNext();
                        dradelixGridViewProduct.HideEditor();
                        dradelixGridViewProduct.CancelUpdateCurrentRow();
                        dradelixGridViewProduct.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as btnProductName_EditValueChanged, but the value comes from the code lookup
        /// editor and is set by field name.
        /// </summary>
        void cboGridProductId_EditValueChanged(object sender, EventArgs e)
        {
            if (dradelixGridViewProduct.ActiveEditor != null)
            {
                dradelixGridViewProduct.SetRowCellValue(dradelixGridViewProduct.FocusedRowHandle, colProductId.FieldName, dradelixGridViewProduct.ActiveEditor.EditValue);
                if (dradelixGridViewProduct.IsNewItemRow(dradelixGridViewProduct.FocusedRowHandle))
                {
                    dradelixGridViewProduct.AddNewRow();
                    dradelixGridViewProduct.MoveNext();
                    dradelixGridViewProduct.HideEditor();
                    dradelixGridViewProduct.CancelUpdateCurrentRow();
                    dradelixGridViewProduct.MoveNext();
                }
            }
        }

        /// <summary>
        /// The master store only scopes the finished-product editor. The detail store reloads the
        /// part product list, which depends on rdLapRap.
        /// </summary>
        private void ChangeProduct()
        {
            short? storeId = null;
            storeId = cboMasterStoreId.SelectedValue as short?;
            if (storeId != null)
            {
                cboMasterProductId.Properties.StoreId = storeId.Value;
            }
            storeId = cboDetailStoreId.SelectedValue as short?;
            // When SelectedValue is not a short, storeId is null and the lifted comparison is
            // false, so the product lists are left unchanged.
            if (storeId > 0)
            {
                products = _presenter.GetProducts((short)storeId, rdLapRap.Checked);
                cboGridProductId.DisplayMember = "ProductCode";
                cboGridProductId.ValueMember = "ProductId";
                // Both grid editors get the same list instance that CellValueChanged searches.
                cboGridProductId.DataSource = products;
                btnProductName.StoreId = (int)storeId;
                btnProductName.DataSource = products;
            }
        }

        void cboStoreId_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeProduct();
        }

        /// <summary>
        /// The order matters. InitData fills the stores, which runs ChangeProduct through the
        /// presenter, before isLoad allows IdCurrent to fetch. Any id set before load is fetched
        /// here once.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            InitData();
            isLoad = true;
            ClearControl();
            if (_idCurrent > 0)
                _presenter.GetDataById(_idCurrent).RunWithFinaly(() =>
                {

                });
        }

        private void InitData()
        {
            _presenter.GetProductElement();
            // Each combo gets its own copy of the list, because two controls bound to the same
            // list share one position, and picking one store would then move the other.
            var storeList = new List<ERP_Store>(SharedData.StoreList(null, IsAdmin));

            cboMasterStoreId.DisplayMember = "Name";
            cboMasterStoreId.ValueMember = "Id";
            cboMasterStoreId.DataSource = new List<ERP_Store>(storeList);

            cboDetailStoreId.DisplayMember = "Name";
            cboDetailStoreId.ValueMember = "Id";
            cboDetailStoreId.DataSource = new List<ERP_Store>(storeList);

            if (storeList != null && storeList.Count > 0)
            {
                // Both combos start on the first store. On an empty list they keep no selection,
                // and Save will then refuse.
                cboMasterStoreId.SelectedValue = storeList[0].Id;
                cboDetailStoreId.SelectedValue = storeList[0].Id;
            }

            dtpMasterCreateDate.Value = DateTime.Today;
            dtpDetailCreatedDate.Value = DateTime.Today;
            dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>();
        }
        #endregion
        #region Function
        /// <summary>
        /// EditMode enables or locks the dates, stores, descriptions, product, quantity and grid
        /// together.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            dtpMasterCreateDate.Enabled = EditMode;
            dtpDetailCreatedDate.Enabled = EditMode;
            cboDetailStoreId.Enabled = EditMode;
            cboMasterStoreId.Enabled = EditMode;
            txtDetailDescription.ReadOnly = !EditMode;
            txtMasterDescription.ReadOnly = !EditMode;
            dradelixGridViewProduct.OptionsBehavior.Editable = EditMode;
            dradelixGridViewProduct.OptionsBehavior.ReadOnly = !EditMode;
            cboMasterProductId.Enabled = EditMode;
            txtQuantity.Enabled = EditMode;
        }

        /// <summary>
        /// Only the dates, descriptions, grid and scrappBill are reset. The product, quantity,
        /// amount, auto codes, stores and direction keep their values until ShowDataById overwrites
        /// them.
        /// </summary>
        private void ClearControl()
        {
            scrappBill = null;
            dtpMasterCreateDate.Value = DateTime.Today;
            dtpDetailCreatedDate.Value = DateTime.Today;
            txtDetailDescription.Text = "";
            txtMasterDescription.Text = "";
            dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>();
        }

        /// <summary>
        /// Fills the form from a saved bill and its two store bills. The header comes from
        /// StoreBillMaster when IsScnapp is set and from StoreBillDetail otherwise, and the grid
        /// comes from the other bill.
        /// </summary>
        public void ShowDataById(Acc_ScrappBill result, Acc_StoreBill StoreBillMaster, Acc_StoreBill StoreBillDetail)
        {
            try
            {
                ClearControl();
                scrappBill = result;
                if (result != null)
                {
                    // Setting the radio buttons raises CheckedChanged, which runs ChangeProduct
                    // before the stores below are set.
                    rdLapRap.Checked = result.IsScnapp;
                    rdThaoDo.Checked = !result.IsScnapp;
                    if (result.IsScnapp)
                    {
                        txtMasterAutoCode.Text = StoreBillMaster.Acc_General.AutoCode;
                        dtpMasterCreateDate.Value = StoreBillMaster.Acc_General.CreateDate;
                        // The header quantity is the sum over every line of the header bill, and
                        // the product is taken from its first line. First throws on an empty list,
                        // and the catch below handles that.
                        txtQuantity.Value = StoreBillMaster.Acc_StoreBillDetails.Sum(c => (decimal)c.Quantity);
                        cboMasterProductId.ProductId = StoreBillMaster.Acc_StoreBillDetails.First().ProductId;
                        txtMasterDescription.Text = StoreBillMaster.Acc_General.Description;
                        // A blank description on the store bill falls back to the copy saved on
                        // result. The detail description below follows the same rule.
                        if (string.IsNullOrWhiteSpace(txtMasterDescription.Text)) txtMasterDescription.Text = result.MasterDescription;
                        numberMasterAmount.Value = StoreBillMaster.Acc_StoreBillDetails.Sum(c => c.Amount);
                        // Under IsScnapp the finished product enters the master store and the
                        // parts leave the detail store.
                        cboMasterStoreId.SelectedValue = StoreBillMaster.Acc_StoreBillDetails.First().InputStoreId;

                        txtDetailAutoCode.Text = StoreBillDetail.Acc_General.AutoCode;
                        txtDetailDescription.Text = StoreBillDetail.Acc_General.Description;
                        if (string.IsNullOrWhiteSpace(txtDetailDescription.Text)) txtDetailDescription.Text = result.DetailDescription;
                        dtpDetailCreatedDate.Value = StoreBillDetail.Acc_General.CreateDate;
                        cboDetailStoreId.SelectedValue = StoreBillDetail.Acc_StoreBillDetails.First().OutputStoreId;

                        dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>(
                         StoreBillDetail.Acc_StoreBillDetails.Select(c => new StoreBillDetailInfo
                         {
                             Id = c.Id,
                             ProductId = c.ProductId,
                             ProductCode = c.ERP_Product.Shared_Product.Code,
                             ProductName = c.ERP_Product.Shared_Product.Name,
                             UnitId = c.ERP_Product.Shared_Product.UnitId,
                             UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                             Quantity = c.Quantity,
                             Price = c.Price,
                             Amount = c.Amount
                         }).ToList());
                    }
                    else
                    {
                        txtMasterAutoCode.Text = StoreBillDetail.Acc_General.AutoCode;
                        dtpMasterCreateDate.Value = StoreBillDetail.Acc_General.CreateDate;
                        txtQuantity.Value = StoreBillDetail.Acc_StoreBillDetails.Sum(c => (decimal)c.Quantity);
                        cboMasterProductId.ProductId = StoreBillDetail.Acc_StoreBillDetails.First().ProductId;
                        txtMasterDescription.Text = StoreBillDetail.Acc_General.Description;
                        if (string.IsNullOrWhiteSpace(txtMasterDescription.Text)) txtMasterDescription.Text = result.MasterDescription;
                        numberMasterAmount.Value = StoreBillDetail.Acc_StoreBillDetails.Sum(c => c.Amount);
                        // In the other direction the finished product leaves the master store and
                        // the parts enter the detail store.
                        cboMasterStoreId.SelectedValue = StoreBillDetail.Acc_StoreBillDetails.First().OutputStoreId;

                        txtDetailAutoCode.Text = StoreBillMaster.Acc_General.AutoCode;
                        txtDetailDescription.Text = StoreBillMaster.Acc_General.Description;
                        if (string.IsNullOrWhiteSpace(txtDetailDescription.Text)) txtDetailDescription.Text = result.DetailDescription;
                        dtpDetailCreatedDate.Value = StoreBillMaster.Acc_General.CreateDate;
                        cboDetailStoreId.SelectedValue = StoreBillMaster.Acc_StoreBillDetails.First().InputStoreId;

                        dradelixGridControlProduct.DataSource = new BindingList<StoreBillDetailInfo>(
                         StoreBillMaster.Acc_StoreBillDetails.Select(c => new StoreBillDetailInfo
                         {
                             Id = c.Id,
                             ProductId = c.ProductId,
                             ProductCode = c.ERP_Product.Shared_Product.Code,
                             ProductName = c.ERP_Product.Shared_Product.Name,
                             UnitId = c.ERP_Product.Shared_Product.UnitId,
                             UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                             Quantity = c.Quantity,
                             Price = c.Price,
                             Amount = c.Amount
                         }).ToList());
                    }

                    // Quantities are editable again unless either linked store bill has
                    // FireCompleted set to true. A null value leaves them editable.
                    txtQuantity.Enabled = true;
                    colQuantity.OptionsColumn.ReadOnly = false;
                    if (result.Acc_StoreBill.FireCompleted == true)
                    {
                        txtQuantity.Enabled = false;
                        colQuantity.OptionsColumn.ReadOnly = true;
                    }
                    if (result.Acc_StoreBill1.FireCompleted == true)
                    {
                        txtQuantity.Enabled = false;
                        colQuantity.OptionsColumn.ReadOnly = true;
                    }
                }
                // Auto-fix mode saves the bill as soon as it is shown. ShowSave then closes the
                // view.
                if (IsAutoFix) CommandSave.Run(null, null);
            }
            catch (Exception ex)
            {
                // Any failure while filling the form is logged, and the presenter is signalled
                // again through OnViewReady.
                ExceptionHelper.WriteLog(ex);
                _presenter.OnViewReady();
            }
        }

        /// <summary>
        /// After a save, auto-fix mode closes the view. Otherwise the new id is stored and the
        /// saved bill is reloaded, and the setter already reloads it for a positive id once the
        /// view is loaded.
        /// </summary>
        public void ShowSave(int idCurrent)
        {
            if (IsAutoFix) _presenter.OnCloseView();
            else
            {
                IdCurrent = idCurrent;
                MessageHelper.ShowMessage("Lưu thành công");
                _presenter.GetDataById(IdCurrent).RunWithFinaly(() =>
                {

                });
            }
        }
        /// <summary>
        /// Element rows that link a finished product to its parts, matched on CombineProductId.
        /// While it is null, both grid prefill handlers do nothing.
        /// </summary>
        List<ERP_ProductElement> localProductElement = null;
        public void ShowProductElements(List<ERP_ProductElement> productElement)
        {
            localProductElement = productElement;
        }
        #endregion
    }
}
