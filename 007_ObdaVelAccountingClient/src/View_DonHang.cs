/*
 * Order-entry user control whose presenter is injected through the Presenter property and linked
 * back to this view. Its constructor wires the toolbar commands, the product-grid cell edits and
 * the contact lookup. OnLoad asks the presenter for lookup data, which comes back through
 * ShowDataConfig and fills the combos and the two cached lists. The product-grid and contact
 * handlers read those cached lists to copy names into the form. Setting OrderId loads that order
 * only after the control has loaded; before then, the reload at the end of OnLoad picks it up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DonHang : IXSATORUserControl, IView_DonHang
    {
        #region [ Variables / Properties ] 
        /// <summary>
        /// Disposed together with the designer components in Dispose.
        /// </summary>
        private View_DonHangPresenter _presenter = null;
        [CreateNew]
        public View_DonHangPresenter Presenter
        {
            // Must be set before OnLoad, which calls the presenter without a null check.
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private int _OrderId;
        public int OrderId
        {
            get { return _OrderId; }
            // Before load the id is only stored. Zero or negative ids never reach the presenter.
            set {
                _OrderId = value;
                if (IsLoad)
                {
                    if (OrderId > 0) _presenter.GetData(OrderId);
                }
            }
        }
        #endregion

        #region [ Constructor, Destructor ]
        
        public View_DonHang()
        {
            InitializeComponent();
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);

            dradelixGridViewProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(dradelixGridViewProduct_CellValueChanged);
            cboContactId.EditValueChanged += new EventHandler(cboContactId_EditValueChanged);
        }

        /// <summary>
        /// An int EditValue found in the cached contacts copies its Name into txtContactName. A
        /// null EditValue or a missing list clears the text. An id not in the list leaves the old
        /// text.
        /// </summary>
        void cboContactId_EditValueChanged(object sender, EventArgs e)
        {
            int? contactId = cboContactId.EditValue as int?;
            if (localContactList != null && contactId.HasValue)
            {
                var contactItem = localContactList.FirstOrDefault(c => c.Id == contactId.Value);
                if (contactItem != null)
                {
                    txtContactName.Text = contactItem.Name;
                }
            }
            else
            {
                txtContactName.Clear();
            }
        }

        /// <summary>
        /// Only a change in the product column matters; the new value must be an int Id from the
        /// cached product list.
        /// </summary>
        void dradelixGridViewProduct_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (localProductList != null && e.Column == colProductId)
            {
                var value = e.Value;
                if (value != null)
                {
                    var productItem = localProductList.FirstOrDefault(c => c.Id == (int)value);
                    if (productItem != null)
                    {
                        // The row is updated in place, so no other column event fires for these
                        // fields.
                        POOrderDetail item = dradelixGridViewProduct.GetRow(e.RowHandle) as POOrderDetail;
                        if (item != null)
                        {
                            item.ProductCode = productItem.Code;
                            item.ProductName = productItem.Name;
                            item.UnitName = productItem.UnitName; 
                            // A quantity of zero or below becomes 1, while a positive quantity is
                            // kept. Price always goes back to 0 for a new product, so choosing
                            // product 7 on a row with Quantity 0 gives Quantity 1 and Price 0.
                            if (!(item.Quantity > 0)) item.Quantity = 1;
                            item.Price = 0M;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new order (OrderId 0) has nothing to reload.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (OrderId > 0) _presenter.GetData(OrderId);
        }

        private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Set in OnLoad; lets the OrderId setter fetch data only after load.
        /// </summary>
        private bool IsLoad = false;
        #endregion

        #region [ Events ]
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before base.OnLoad and before any data request.
            _presenter.OnViewReady();
            base.OnLoad(e);
            IsLoad = true;
            ClearDataControl();
            SetReadOnlyControl();
            _presenter.GetDataConfig(IsAdmin);
            // Reloads whatever OrderId was set before the control loaded.
            CommandReload.Run(null, null);
        }
        private void SetReadOnlyControl()
        {
            // One EditMode flag drives every editable header field. gridView1 is the product
            // lookup's popup view, not the main product grid.
            gridView1.OptionsBehavior.Editable = txtDescription.Enabled = txtContactName.Enabled = cboSaleEmployeeId.Enabled = cboPayment.Enabled = cboContactId.Enabled = dtpCreateDate.Enabled = EditMode;
        }
        private void ClearDataControl()
        {
            dtpCreateDate.Value = SystemConfig.WorkingDate;
            txtCode.Text = string.Empty;
            // Setting this to null raises EditValueChanged, which also clears txtContactName.
            cboContactId.EditValue = null;
            cboPayment.SelectedIndex = -1;
            cboSaleEmployeeId.EditValue = null;
            txtContactName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            // A fresh empty list drops any rows left from an earlier order.
            dradelixGridControlProduct.DataSource = new BindingList<POOrderDetail>();
        }
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            SetReadOnlyControl();
        }

        /// <summary>
        /// Null until ShowDataConfig runs, so both lookup handlers do nothing before then.
        /// </summary>
        private List<Caches_ProductFull> localProductList;
        private List<Shared_Contact> localContactList;

        public void ShowDataConfig(List<Caches_ProductFull> productList, List<ERP_Store> storeList, List<Shared_Contact> contactList)
        {
            localProductList = productList;
            localContactList = contactList;
            // Changes the caller's list in place: a blank store with Id 0 becomes the first
            // choice.
            storeList.Insert(0, new ERP_Store() { Id = 0, Name = "" });
            cboOutputStoreId.DisplayMember = "Name"; cboOutputStoreId.ValueMember = "Id"; cboOutputStoreId.DataSource = storeList;
            // The lookup shows the contact Code; the name appears beside it in txtContactName.
            cboContactId.Properties.DisplayMember = "Code"; cboContactId.Properties.ValueMember = "Id"; cboContactId.Properties.DataSource = contactList;
            cboSaleEmployeeId.Properties.DisplayMember = "Name"; cboSaleEmployeeId.Properties.ValueMember = "Id"; cboSaleEmployeeId.Properties.DataSource = SharedData.EmployeeList();
            cboPayment.DisplayMember = "Name"; cboPayment.ValueMember = "Id"; cboPayment.DataSource = SharedData.PaymentTypeList();
            dradelixGridControlProduct.DataSource = new BindingList<POOrderDetail>();
        }

        public void ShowData(PO_Order orderItem, List<POOrderDetail> detail)
        {
        }
        #endregion
    }
}
