/*
 * The view fills an outgoing stock bill form from one of four sources: a sales order, an existing
 * store bill, an internal bill view, or a product's element list. Each loader writes header values
 * into the controls and projects the source lines into StoreBillDetailInfo rows. It then replaces
 * bdlStoreDetail with a new BindingList, binds it to tqcGridControlProduct and calls UpdateAmount.
 * The store combo must be set before the projection, because every row reads its OutputStoreId
 * from cboOutputStoreId at that moment. ShowBillNo derives the next bill number, and Dispose
 * releases the presenter and the designer components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client
{
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {
        #region Proverties
        /// <summary>
        /// Backing field for MethodId; the property reads and writes it with no checks.
        /// </summary>
        byte itr;
        public byte MethodId
        {
            get { return itr; }
            set { itr = value; }
        }
        #endregion

        #region IView_PhieuXuat_New Members

        //Show_DataFromOrder
        public void Show_DataFromOrder(SO_Order order)
        {
            // Cleared before either branch, so a bill earlier set through FillDataFromInsideBill
            // does not stay attached once an order is loaded or the form is reset.
            StoreBillFromInside = null;
            if (order != null)
            {
                List<SO_OrderDetail> SO_OrderDetails = order.SO_OrderDetails.ToList();
                txtCode.Text = order.AutoCode;
                dtpCreateDate.Value = order.CreatedDate;
                // Only the first detail decides the output store; with no details the combo keeps
                // its previous selection.
                SO_OrderDetail outputStoreItem = SO_OrderDetails.FirstOrDefault();
                if (outputStoreItem != null)
                    cboOutputStoreId.SelectedValue = outputStoreItem.OutputStoreId;
                cboSaleEmployeeId.EditValue = order.SaleEmployeeId;
                cboContactId.ContactId = order.ContactId;
                txtContactName.Text = order.ContactName;
                txtContactAddress.Text = order.ContactAddress;
                txtContactTaxCode.Text = order.ContactTaxCode;
                txtDeliveryAddress.Text = order.DeliveryAddress;
                // Cash selects index 1, anything else index 0.
                cboPayment.SelectedIndex = (order.PayByCash) ? 1 : 0;
                // A null unpaid amount is shown as 0.
                num_Unpaid.Value = order.UnpaidAmount.GetValueOrDefault();
                txtDescription.Text = order.Description;

                // A negative discount is folded into the unit price, and the order's own detail
                // objects are changed. Example: Price 100, DiscountAmount -20, Quantity 4 gives
                // 100 - (-20 / 4) = 105 and discount 0. Lines with quantity 0 or less are skipped,
                // so there is no division by zero.
                foreach (SO_OrderDetail orderDetail in SO_OrderDetails)
                {
                    if (orderDetail.DiscountAmount < 0 && orderDetail.Quantity > 0)
                    {
                        orderDetail.Price = orderDetail.Price - orderDetail.DiscountAmount / orderDetail.Quantity;
                        orderDetail.DiscountAmount = 0;
                    }
                }

                // All rows get the single store now selected in the combo, not a per-line store.
                // The product, shared product and unit navigation properties must be loaded, or
                // building a row fails.
                List<StoreBillDetailInfo> storeBills = SO_OrderDetails.Select(o => new StoreBillDetailInfo()
                {
                    ProductId = o.ProductId,
                    ProductCode = o.ERP_Product.Shared_Product.Code,
                    ProductName = o.ERP_Product.Shared_Product.Name,
                    Description = o.ERP_Product.Shared_Product.Name,
                    UnitId = o.ERP_Product.Shared_Product.UnitId,
                    UnitName = o.ERP_Product.Shared_Product.ERP_Unit.Name,
                    IsStock = o.ERP_Product.IsStock,
                    OutputStoreId = (cboOutputStoreId.SelectedValue as short?),
                    Quantity = o.Quantity,
                    ForeignPrice = o.Price,
                    ForeignDiscountAmount = o.DiscountAmount,
                    UnitListId = o.UnitListId,
                }).ToList();

                // The list is replaced rather than edited, so the grid is rebound to the new
                // instance on the next line.
                this.bdlStoreDetail = new BindingList<StoreBillDetailInfo>(storeBills);
                this.tqcGridControlProduct.DataSource = this.bdlStoreDetail;

                // The order path passes true as the second argument; the transfer path passes
                // false.
                this.UpdateAmount(false, true);
            }
            else
            {
                // A missing order leaves the form empty, in waiting state, not in edit mode and
                // locked, and shows a message.
                this.idCurrent = 0;
                this.EditMode = false;
                this.State = BillState.Waiting;
                ClearControl();
                this.StoreBillFromInside = null;
                this.LockControl(true);
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }

        //Show_DataFromTransfer
        public void Show_DataFromTransfer(Acc_StoreBill storeBill)
        {
            StoreBillFromInside = null;
            if (storeBill != null)
            {
                // A bill that has a ReplaceById value locks the controls, but its data is still
                // loaded below.
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    LockControl(true);
                }
                Acc_General acc_General = storeBill.Acc_General;
                List<Acc_StoreBillDetail> acc_StoreBillDetails = storeBill.Acc_StoreBillDetails.ToList();

                txtCode.Text = acc_General.AutoCode;
                dtpCreateDate.Value = acc_General.CreateDate;

                // Unlike the order path, the store comes from the first detail that actually has a
                // store.
                Acc_StoreBillDetail acc = acc_StoreBillDetails.FirstOrDefault(c => c.OutputStoreId != null);
                if (acc != null) cboOutputStoreId.SelectedValue = acc.OutputStoreId;

                cboSaleEmployeeId.EditValue = storeBill.SaleEmployeeId;
                txtDescription.Text = acc_General.Description;

                // No prices or discounts are copied, so amounts depend only on what UpdateAmount
                // computes from the rows. CareServiceCode is an empty string when the line has no
                // care service.
                List<StoreBillDetailInfo> storeBills = acc_StoreBillDetails.Select(c => (new StoreBillDetailInfo()
                {
                    ProductId = c.ProductId,
                    ProductCode = c.ERP_Product.Shared_Product.Code,
                    ProductName = c.ERP_Product.Shared_Product.Name,
                    Description = c.ERP_Product.Shared_Product.Name,
                    UnitId = c.UnitId,
                    UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                    IsStock = c.ERP_Product.IsStock,
                    OutputStoreId = cboOutputStoreId.SelectedValue as short?,
                    Quantity = c.Quantity,
                    CareServiceId = c.CareServiceId,
                    CareServiceCode = c.CareServiceId != null ? c.Care_Service.AutoCode : ""
                })).ToList();

                this.bdlStoreDetail = new BindingList<StoreBillDetailInfo>(storeBills);
                this.tqcGridControlProduct.DataSource = this.bdlStoreDetail;

                this.UpdateAmount(false, false);
            }
            else
            {
                this.idCurrent = 0;
                this.EditMode = false;
                this.State = BillState.Waiting;
                ClearControl();
                this.StoreBillFromInside = null;
                this.LockControl(true);
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }
        //FillDataFromInsideBill
        internal void FillDataFromInsideBill(ViewStore_Bill storeBill, bool AutoSave)
        {
            // The bill is always stored, but the controls are filled only when isLoad is true.
            // Save still runs when AutoSave is set, even if the controls were not filled.
            StoreBillFromInside = storeBill;
            if (isLoad)
            {
                OnFillDataFromInsideBill(StoreBillFromInside);
            }
            if (AutoSave)
                CommandSave.Run(null, null);
        }
        private void OnFillDataFromInsideBill(ViewStore_Bill storeBill)
        {
            // Edit mode is set before the controls are filled.
            EditMode = true;
            txtCode.Text = storeBill.Acc_General.AutoCode;
            dtpCreateDate.Value = storeBill.Acc_General.CreateDate;

            ViewStore_BillDetail storeDetail = storeBill.Store_BillDetails.FirstOrDefault();
            if (storeDetail != null && storeDetail.OutputStoreId != null)
                cboOutputStoreId.SelectedValue = storeDetail.OutputStoreId;
            cboMethodId.SelectedValue = storeBill.MethodId;
            // With no store found on the first detail and exactly two combo items, the second item
            // (index 1) is selected.
            if (cboOutputStoreId.SelectedValue == null && cboOutputStoreId.Items.Count == 2)
            {
                cboOutputStoreId.SelectedIndex = 1;
            }
            cboContactId.ContactId = storeBill.Acc_General.ContactId;
            txtContactName.Text = storeBill.Acc_General.ContactName;
            cboPayment.SelectedIndex = storeBill.PayByCash ? 1 : 0;
            // A null VAT selects the first entry; otherwise the rate is cast to byte to match the
            // combo's value type.
            if (storeBill.Acc_General.VAT == null)
                cboVAT.SelectedIndex = 0;
            else
                cboVAT.SelectedValue = (byte)storeBill.Acc_General.VAT.Value;
            foreignCurrency1.CurrencyId = storeBill.Acc_General.CurrencyId;
            foreignCurrency1.ForeignRate = storeBill.Acc_General.ForeignRate;
            dtpBillDate.Value = storeBill.Acc_General.CreateDate;
            // The description is always this fixed text; the source bill's description is not
            // used.
            txtDescription.Text = "Bán hàng hóa, dịch vụ";

            // Every line takes the store chosen in the combo, not the store on its own source
            // line. If no store is selected and the combo does not have exactly two items, the
            // stock is read for store 0.
            List<StoreBillDetailInfo> storeBills = storeBill.Store_BillDetails.Select(c => (new StoreBillDetailInfo()
            {
                ProductId = c.ProductId,
                ProductCode = c.ProductCode,
                ProductName = c.ProductName,
                Description = c.Description,
                UnitId = c.UnitId,
                UnitName = c.UnitName,
                IsStock = c.IsStock,
                OutputStoreId = cboOutputStoreId.SelectedValue as short?,
                Quantity = c.Quantity,
                ForeignPrice = c.ForeignPrice,
                ForeignPriceAfterTax = c.ForeignPriceAfterTax,
                ForeignDiscountAmount = c.ForeignDiscountAmount,
                Inventory = tqcApplication1.GetStoreInStockDependCloseBillPeriodDate(c.ProductId, (short)(cboOutputStoreId.SelectedValue ?? (short)0), c.Quantity),
                UnitListId = c.UnitListId,
            })).ToList();

            this.bdlStoreDetail = new BindingList<StoreBillDetailInfo>(storeBills);
            this.tqcGridControlProduct.DataSource = this.bdlStoreDetail;

            this.UpdateAmount(false, true);
            // Forces the grid to refresh the rows after UpdateAmount has recalculated them.
            bdlStoreDetail.ResetBindings();
            // Set last, after UpdateAmount, so the value shown is the source bill's unpaid amount.
            num_Unpaid.Value = storeBill.ForeignUnpaidAmount;
        }

        //ShowProductElements
        public void ShowProductElements(List<ERP_ProductElement> productElement)
        {
            // A null or empty list changes nothing, and the grid keeps its current rows.
            if (productElement != null && productElement.Count > 0)
            {
                // ProductId takes the element's ProductElementId, and product details come through
                // ERP_Product1. Only Amount and ForeignAmount are computed, as Quantity × Price (3
                // × 50 = 150); all other amount fields start at 0.
                List<StoreBillDetailInfo> storeBills = productElement.Select(c => new StoreBillDetailInfo()
                {
                    ProductId = c.ProductElementId,
                    ProductCode = c.ERP_Product1.Shared_Product.Code,
                    ProductName = c.ERP_Product1.Shared_Product.Name,
                    Description = c.ERP_Product1.Shared_Product.Name,
                    UnitId = c.ERP_Product1.Shared_Product.UnitId,
                    UnitName = c.ERP_Product1.Shared_Product.ERP_Unit.Name,
                    IsStock = c.ERP_Product1.IsStock,
                    OutputStoreId = cboOutputStoreId.SelectedValue as short?,
                    Quantity = c.Quantity,
                    Price = c.Price,
                    ForeignPrice = c.Price,
                    DiscountAmount = 0,
                    ForeignDiscountAmount = 0,
                    UnpaidAmount = 0,
                    ForeignUnpaidAmount = 0,
                    FeeAmount = 0,
                    VATAmount = 0,
                    ImportTaxRate = 0,
                    ForeignVATAmount = 0,
                    Amount = (c.Quantity * c.Price),
                    ForeignAmount = (c.Quantity * c.Price),
                    ForeignImportTaxAmount = 0,
                    ForeignPaidAmount = 0,
                    ForeignProductAmount = 0,
                    ImportTaxAmount = 0,
                    PaidAmount = 0,
                    ProductAmount = 0,
                }).ToList();
                this.bdlStoreDetail = new BindingList<StoreBillDetailInfo>(storeBills);
                this.tqcGridControlProduct.DataSource = this.bdlStoreDetail;

                this.UpdateAmount(false, true);
            }
        }
        /// <summary>
        /// Next number keeps the width of the current maximum: "00041" parses to 41 and becomes
        /// "00042". PadLeft never truncates, so "999" becomes "1000". A null, empty, unparsable or
        /// non-positive value leaves the box empty.
        /// </summary>
        public void ShowBillNo(string stMaxBillNo)
        {
            txtBillNo.Text = string.Empty;
            if (!string.IsNullOrEmpty(stMaxBillNo))
            {
                long maxValue = 0;
                Int64.TryParse(stMaxBillNo, out maxValue);
                if (maxValue > 0)
                {
                    maxValue += 1;
                    txtBillNo.Text = maxValue.ToString().PadLeft(stMaxBillNo.Length, '0');
                }
            }
        }
        #endregion
        /// <summary>
        /// The presenter and the components are disposed only on an explicit dispose (disposing
        /// true); the base class is called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
