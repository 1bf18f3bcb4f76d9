/*
 * Order entry screen: the user picks a customer and an output store, adds product lines to a bound
 * grid, and saves the order through the presenter. The screen's state is current (the last loaded
 * order, or null for a new one) plus the details list bound to the grid, and State drives
 * EditMode. On load it either prefills from an online order, when OrderOnlineId is set, or reloads
 * IdCurrent. After a save, the Show_Insert and Show_Update callbacks record the id and reload the
 * order from the server.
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
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Đơn hàng bán: khách hàng, kho xuất và các dòng vật tư; lưu mới, sửa, hoặc lập từ đơn hàng online.
    /// </summary>
    [SmartPart]
    public partial class View_SALE01_DonHang : IXSATORUserControl, IView_SALE01_DonHang
    {
        private View_SALE01_DonHangPresenter _presenter;

        /// <summary>
        /// Last order loaded by Show_DataById. Null means nothing has been saved yet, which makes
        /// Save insert and blocks Update. When an edit is saved, its creation fields are carried
        /// over.
        /// </summary>
        private SO_Order current;
        /// <summary>
        /// Grid data source, bound once in OnLoad. It is cleared and refilled but never replaced,
        /// so the binding stays on the same list.
        /// </summary>
        private readonly BindingList<OrderDetailInfo> details = new BindingList<OrderDetailInfo>();

        private BillState state;

        /// <summary>
        /// Đơn hàng mới (AddNew) hoặc đang sửa (Edit) thì được lưu (EditMode), như phiếu xuất kho.
        /// </summary>
        public BillState State
        {
            get { return state; }
            set
            {
                state = value;
                // The setter keeps EditMode in step with the state: AddNew and Edit turn it on,
                // and any other state turns it off.
                EditMode = value == BillState.AddNew || value == BillState.Edit;
            }
        }
        public int IdCurrent { get; set; }

        /// <summary>
        /// Đã lưu đơn hàng (màn hình gọi biết để nạp lại).
        /// </summary>
        public bool IsSave { get; set; }

        /// <summary>
        /// Đơn hàng online (LnkOrders) mà đơn hàng này được lập từ đó; 0 khi lập tay.
        /// </summary>
        public long OrderOnlineId { get; set; }

        private short StoreId
        {
            // SelectedValue is boxed and only a short is accepted, so with no store selected, or a
            // value of another type, new lines get store 0.
            get { return cboOutputStoreId.SelectedValue is short ? (short)cboOutputStoreId.SelectedValue : (short)0; }
        }

        /// <summary>
        /// Một dòng vật tư; mã, tên, đơn vị tính và quản lý tồn kho lấy theo danh mục vật tư (SharedData).
        /// </summary>
        private OrderDetailInfo NewLine(int productId, string code, string name, short? storeId, int quantity, decimal price, decimal? discountAmount)
        {
            // Looked up in the full product list rather than the stock-only list shown in
            // cboProductId, so lines loaded from saved or online orders can still resolve.
            var info = SharedData.ProductList().FirstOrDefault(c => c.Id == productId);
            // A given code and name take precedence over the catalogue. An unknown product gets a
            // null unit and is treated as stock-managed. MinPrice is always 0 here.
            var line = new OrderDetailInfo
            {
                ProductId = productId,
                ProductCode = code ?? (info != null ? info.Code : null),
                ProductName = name ?? (info != null ? info.Name : null),
                UnitName = info != null ? info.UnitName : null,
                IsStock = info == null || info.IsStock,
                OutputStoreId = storeId,
                MinPrice = 0,
                Quantity = quantity,
                Price = price,
                DiscountAmount = discountAmount
            };
            // Derived amounts are computed before the line enters the grid.
            line.UpdateAmountItem();
            return line;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added until a product is chosen. Lines added here have price 0 and no
            // discount, which are then edited in the grid. The same product can be added again as
            // a separate line.
            if (cboProductId.SelectedValue is int)
                details.Add(NewLine((int)cboProductId.SelectedValue, null, null, StoreId, (int)numQuantity.Value, 0, null));
        }

        private void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // Clearing current and OrderOnlineId makes the next save an insert not linked to any
            // online order. The customer and store selections are left as they were.
            current = null;
            IdCurrent = 0;
            OrderOnlineId = 0;
            State = BillState.AddNew;
            lblAutoCode.Text = "";
            txtDescription.Text = "";
            details.Clear();
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // Editing needs a loaded order, so without one the command is cancelled.
            if (current == null)
            {
                e.Cancel = true;
                return;
            }
            State = BillState.Edit;
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var contact = cboContactId.SelectedItem as Shared_Contact;
            // A missing customer is reported before missing lines, and the message appends which
            // of the two is missing.
            if (contact == null || details.Count == 0)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + (contact == null ? "khách hàng" : "vật tư"));
                e.Cancel = true;
                return;
            }
            // Amounts are recomputed because quantity, price or discount may have been edited in
            // the grid after the lines were created.
            foreach (var d in details) d.UpdateAmountItem();
            // For an edit, the creation date, creator, salesperson, state and code are copied from
            // current so the update keeps them. A new order gets the current time, the logged-in
            // user, OrderState.VuaTao and a null code.
            var order = new SO_Order
            {
                BranchId = SystemConfig.SubBranchId,
                CreatedDate = current != null ? current.CreatedDate : DateTime.Now,
                CreatedById = current != null ? current.CreatedById : SystemConfig.UserLoginId,
                SaleEmployeeId = current != null ? current.SaleEmployeeId : SystemConfig.UserLoginId,
                StateId = current != null ? current.StateId : OrderState.VuaTao,
                AutoCode = current != null ? current.AutoCode : null,
                ContactId = contact.Id,
                ContactName = contact.Name,
                ContactAddress = contact.Address,
                ContactPhone = contact.Phone,
                Description = txtDescription.Text
            };
            // A null current forces an insert even in Edit state. Only the insert passes
            // OrderOnlineId, and the presenter receives a copy of the lines made by ToList.
            if (State == BillState.AddNew || current == null)
                _presenter.Insert(OrderOnlineId, order, details.ToList());
            else
                _presenter.Update(current, order, details.ToList());
        }

        [CreateNew]
        public View_SALE01_DonHangPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_SALE01_DonHang()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandSave.Click += CommandSave_Click;
            btnAdd.Click += btnAdd_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the grid and the combo data sources are bound. The
            // contact and store lists are filtered by IsAdmin.
            _presenter.OnViewReady();
            base.OnLoad(e);
            dradelixGridView1.OptionsBehavior.Editable = true;
            dradelixGridControl1.DataSource = details;
            cboContactId.DisplayMember = "Name";
            cboContactId.ValueMember = "Id";
            cboContactId.DataSource = SharedData.ContactList(null, IsAdmin);
            cboOutputStoreId.DisplayMember = "Name";
            cboOutputStoreId.ValueMember = "Id";
            cboOutputStoreId.DataSource = SharedData.StoreList(null, IsAdmin);
            cboProductId.DisplayMember = "Name";
            cboProductId.ValueMember = "Id";
            // Only stock-managed products can be picked for new lines.
            cboProductId.DataSource = SharedData.ProductList(null).Where(c => c.IsStock).ToList();
            numQuantity.Minimum = 1;
            // An online order id set before load takes precedence over IdCurrent. Otherwise the
            // screen reloads, which does nothing while IdCurrent is 0.
            if (OrderOnlineId > 0)
                _presenter.GetDataFromOderOnline(OrderOnlineId).Run();
            else
                CommandReload.Run(null, null);
        }

        private void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("DonHang.xls");
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (IdCurrent > 0)
                _presenter.GetDataById(IdCurrent).Run();
        }

        #region IView_SALE01_DonHang Members

        public void Show_Error()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0002"));
            // After a failed save, EditMode is turned back on so the user can correct the order
            // and save again.
            this.EditMode = true;
        }

        public void Show_Insert(int id)
        {
            // Insert and update finish the same way.
            Show_Update(id);
        }

        public void Show_Update(int id)
        {
            // Recording the id and switching to Edit makes the next save an update of this order,
            // and IsSave tells the caller to refresh. The order is then fetched again so current
            // holds the stored version, including its code.
            IdCurrent = id;
            IsSave = true;
            State = BillState.Edit;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.GetDataById(id).Run();
        }

        public void Show_DataById(SO_Order order)
        {
            // A null order leaves the screen unchanged. The output store combo is not set here;
            // each line keeps its own stored OutputStoreId.
            if (order == null) return;
            current = order;
            lblAutoCode.Text = order.AutoCode;
            cboContactId.SelectedValue = order.ContactId;
            txtDescription.Text = order.Description;
            details.Clear();
            foreach (var d in order.SO_OrderDetails)
                details.Add(NewLine(d.ProductId, d.ERP_Product != null && d.ERP_Product.Shared_Product != null ? d.ERP_Product.Shared_Product.Code : null,
                    d.ERP_Product != null && d.ERP_Product.Shared_Product != null ? d.ERP_Product.Shared_Product.Name : null, d.OutputStoreId, d.Quantity, d.Price, d.DiscountAmount));
        }

        public void Show_Review()
        {
            CommandReload.Run(null, null);
        }

        public void Show_DataFromOrderOnline(LnkOrder order)
        {
            if (order == null) return;
            // The customer name is mapped to a contact id, and a result of 0 or less leaves the
            // customer selection as it is. Products are mapped the same way, and unmapped lines
            // are dropped. Mapped lines take the currently selected store, price 0 and discount 0.
            int contactId = _presenter.CheckContactMap(order.CustomerName ?? "");
            if (contactId > 0) cboContactId.SelectedValue = contactId;
            txtDescription.Text = order.Description;
            details.Clear();
            foreach (var d in order.LnkOrderDetails)
            {
                int productId = _presenter.CheckProductMap(d.ProductId);
                if (productId > 0) details.Add(NewLine(productId, null, null, StoreId, d.Quanity, 0, 0));
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter injected for this view is disposed with it.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
