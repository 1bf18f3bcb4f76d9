/*
 * Runs a retail sale screen. It keeps a list of StoreBillDetailInfo lines bound to the item grid,
 * adds lines from barcode or IMEI entry, from the product search window or from a double-click on
 * the inventory grid, and recomputes each line and the bill totals after every change. The left
 * inventory grid is reloaded through the presenter whenever the store or customer changes.
 * Promotions returned by View_KhuyenMai are written onto the lines, and a bill-level amount is
 * spread across the lines by the txtUnpaidAmount handler. Save checks the lines and header, then
 * hands a new or edited bill to the presenter, which reports back through ShowData and ShowSave.
 * OnLoad must run before the handlers, because it binds the empty line list and the lookup sources
 * they read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using CrystalDecisions.CrystalReports.Engine;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Shared.ClientClass;
using System.Transactions;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Module;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.IndexManager.Client;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BanLe : IXSATORUserControl, IView_BanLe
    {
        #region 00 - Khai bao
        /// <summary>
        /// Set once by the setter below and used for every data call: inventory, IMEI check, load,
        /// insert and update.
        /// </summary>
        private View_BanLePresenter _presenter = null;

        /// <summary>
        /// The presenter is injected through this setter, which also hands the presenter this view
        /// so it can call ShowData and ShowSave back.
        /// </summary>
        [CreateNew]
        public View_BanLePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Stock rows for the selected store, customer and date, as returned by the presenter in
        /// ChangeInventory. AddProduct and the gift lines in ApplyPromotion look products up here,
        /// so a product missing from this list cannot be added.
        /// </summary>
        private List<ProductSearchInfo> InventoryList;

        /// <summary>
        /// Contact rows loaded in OnLoad; DataDefault searches them for the walk-in customer code,
        /// and it skips that step while the list is still null.
        /// </summary>
        private List<Shared_Contact> ContactList;

        /// <summary>
        /// Phiếu đang sửa
        /// </summary>
        Acc_StoreBill MainStoreBill = null;
        /// <summary>
        /// Promotion applied to the whole bill rather than to one line. ApplyPromotion sets it,
        /// ShowData restores it from a loaded bill, and Save writes it to the bill's PromotionId.
        /// </summary>
        int? MainPromotionId = null;
        /// <summary>
        /// Code of the bill to load. CommandReload passes it to the presenter; an empty value is
        /// what Insert leaves behind for a new bill.
        /// </summary>
        public string AutoCode { get; set; }

        public View_BanLe()
        {
            InitializeComponent();

            // Toolbar commands are wired first and control events after them. Every handler reads
            // the line list from the grid's DataSource, which OnLoad fills.
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);

            cboOutputStoreId.SelectedIndexChanged += new EventHandler(cboOutputStoreId_SelectedIndexChanged);
            cboContactId.SelectionChanged += new EventHandler(cboContactId_SelectionChanged);
            btnBarcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtBarcode_ButtonClick);
            btnBarcode.KeyDown += new KeyEventHandler(btnBarcode_KeyDown);

            cboLoaiHang.SelectedIndexChanged += new EventHandler(cboLoaiHang_SelectedIndexChanged);
            tqgridview_hanghoa.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(tqgridview_hanghoa_CellValueChanged);
            tqgridview_hanghoa.KeyDown += new KeyEventHandler(tqgridview_hanghoa_KeyDown);
            txtPayAmount.EditValueChanged += new EventHandler(txtPayAmount_EditValueChanged);
            tqgridview_tonkho.DoubleClick += new EventHandler(tqgridview_tonkho_DoubleClick);
            btnDiscount.Click += new EventHandler(btnDiscount_Click);
            txtUnpaidAmount.EditValueChanged += new EventHandler(txtUnpaidAmount_EditValueChanged);
        }

        /// <summary>
        /// Spreads the bill-level amount typed or set in txtUnpaidAmount across the lines, in
        /// proportion to each line's ForeignProductAmount. Example: 100 over three lines of 300
        /// each gives round(33.33) = 33 per line, total 99, and the missing 1 goes to the last
        /// line, which ends at 34. When the amount is larger than the sum of the lines, nothing is
        /// changed and the lines keep their earlier shares.
        /// </summary>
        private void txtUnpaidAmount_EditValueChanged(object sender, EventArgs e)
        {
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
            decimal newValue = 0;
            // A value that cannot be parsed leaves newValue at 0, so the column hides and every
            // line's share is cleared.
            decimal.TryParse(string.Format("{0}", txtUnpaidAmount.EditValue), out newValue);
            // The extra column is shown only while a bill-level amount is in force.
            colForeignUnpaidAmountWithVAT.Visible = newValue > 0;
            if (source != null)
            {
                var totalAmount = source.Sum(c => c.ForeignProductAmount);
                if (totalAmount >= newValue)
                {
                    decimal total = 0;
                    decimal uv = 0;
                    foreach (var item in source)
                    {
                        // A zero amount clears each line's share, which is how btnDiscount_Click
                        // resets earlier allocations when it sets the box to 0.
                        if (newValue == 0)
                        {
                            uv = 0;
                            total += 0;
                        }
                        else
                        {
                            // The divisor cannot be zero here, because a positive newValue that is
                            // no larger than totalAmount forces totalAmount above zero.
                            uv = Math.Round(item.ForeignProductAmount / totalAmount * newValue, 0, MidpointRounding.AwayFromZero);
                            total += uv;
                        }
                        item.ForeignUnpaidAmountWithVAT = uv;
                        UpdateAmountItem(item);
                    }
                    // Rounding each share can leave the sum a little off the requested amount. The
                    // difference, positive or negative, is pushed onto one line so the shares add
                    // up exactly.
                    if (source.Count > 0 && newValue != total)
                    {
                        // The last line with a positive amount takes the difference, so a
                        // zero-value gift line never ends up with a share.
                        var item = source.LastOrDefault(c => c.ForeignProductAmount > 0);
                        if (item != null)
                        {
                            item.ForeignUnpaidAmountWithVAT = item.ForeignUnpaidAmountWithVAT + (newValue - total);
                            UpdateAmountItem(item);
                        }
                    }
                }
            }
        }
        #endregion

        #region 01 - Public functions
        /// <summary>
        /// Rebuilds promotions from scratch. It drops system-added gift lines, clears every line's
        /// discount, asks View_KhuyenMai which promotions qualify for the date, branch, customer
        /// and lines, and applies them. The user is asked to choose only when several promotions
        /// target the same line.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so the promotion window sees the current
            // quantities and prices.
            tqgridview_hanghoa.PostEditor();
            var store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null) return;
            // Nothing happens without a store, because the promotion window is given the store's
            // BranchId.
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
            //tao lai danh sach khuyen mai
            source.RemoveAll(c => (c.AddBySystem.GetValueOrDefault() && c.AddBySystem == true));
            //Reset thanh toán ở đầy
            txtUnpaidAmount.EditValue = 0;
            //Xóa các item khuyến mại đã phát sinh trong danh sách 
            foreach (var item in source)
            {
                item.PromotionId = null;
                item.PercentDiscount = 0;
                item.ForeignUnpaidAmountWithVAT = 0;
                item.ForeignDiscountAmountWithVAT = 0;
                UpdateAmountItem(item);
            }
            // The grid is refreshed before the window opens, so the cleared discounts are already
            // visible behind it.
            tqgridview_hanghoa.RefreshData();
            // The promotion window gets the same list object that is bound to the grid, so its
            // lines are the very objects ApplyPromotion later matches against.
            Viewer<View_KhuyenMai> viewer = new Viewer<View_KhuyenMai>("View_KhuyenMai", "ModalWindows");
            viewer.IsMaximum = true;
            viewer.Instance.CreateDate = dtpCreateDate.Value;
            viewer.Instance.DataSource = source;
            viewer.Instance.BranchId = store.BranchId;
            viewer.Instance.ContactId = cboContactId.ContactId;
            viewer.Instance.InventoryList = this.InventoryList;

            // GetData returns the qualifying promotions without showing the window; the window is
            // shown further down only when a choice is needed.
            var discounts = viewer.Instance.GetData();
            
            List<CheckDiscountInfo> list = null;
            // An empty result is passed through and then skipped by the Count check below, so the
            // lines stay without discounts.
            if (discounts.Count == 0) list = discounts;
            else
            {
                // Groups the promotions by the line they target, with 0 for the whole bill. If any
                // target has two or more candidates, the window is shown so the user picks, and
                // SelectPromotions is applied instead of the full set.
                var lv = discounts.GroupBy(c => c.OffForId).Select(c => new rv<int, int>(c.Key, c.Count())).ToList();
                if (lv.Any(c => c.Count > 1))
                {
                    viewer.Show("Chọn chương trình phù hợp");
                    list = viewer.Instance.SelectPromotions;
                }
                else
                    list = discounts;
            }
            // A choice window closed without a selection leaves list null or empty, and no
            // promotion is applied.
            if (list != null && list.Count > 0) this.ApplyPromotion(list);
        }

        /// <summary>
        /// Writes the chosen promotions onto the line list. Line-level entries are handled first,
        /// then the first bill-level entry (OffForId 0) is worked out on the total left after those
        /// line discounts and gift lines.
        /// </summary>
        private void ApplyPromotion(List<CheckDiscountInfo> discounts)
        {
            // Clears the bill promotion and repeats the reset, so calling this twice with the same
            // list gives the same result.
            MainPromotionId = null;
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
            source.RemoveAll(c => (c.AddBySystem.GetValueOrDefault() && c.AddBySystem == true));
            foreach (var item in source)
            {
                item.PromotionId = null;
                item.PercentDiscount = 0;
                item.ForeignUnpaidAmountWithVAT = 0;
                item.ForeignDiscountAmountWithVAT = 0;
                UpdateAmountItem(item );
            }

            // Entries whose OffForId is not positive are skipped here; the bill-level one is
            // handled after this loop.
            foreach (var discount in discounts)
            {
                if (discount.OffForId > 0)
                {
                    // A line is matched when its GetHashCode equals the entry's OffForId. Only
                    // lines that have no PromotionId yet can match, so a line takes the first
                    // entry aimed at it and later entries for that line are ignored.
                    var sourceItem = source.FirstOrDefault(c => !c.PromotionId.HasValue && (c.GetHashCode() == discount.OffForId));
                    if (sourceItem != null)
                    {
                        //Giảm tiền
                        if (discount.TakeAmount > 0)
                        {
                            sourceItem.PromotionId = discount.DiscountId;
                            // An amount discount never exceeds the line's Amount. Example: 80,000
                            // off a 50,000 line is stored as 50,000.
                            sourceItem.ForeignDiscountAmountWithVAT = Math.Min(discount.TakeAmount.GetValueOrDefault(),sourceItem.Amount);
                            UpdateAmountItem(sourceItem);
                        }
                        //Giảm %
                        else if (discount.TakePercent > 0)
                        {
                            sourceItem.PromotionId = discount.DiscountId;
                            // A percentage above 100 is cut to 100 on the promotion object itself
                            // before it is copied to the line.
                            if (discount.TakePercent > 100)
                                discount.TakePercent = 100;
                            sourceItem.PercentDiscount = discount.TakePercent.GetValueOrDefault();
                        }
                        else
                        {
                            //Tạo mặt hàng đi kèm
                            var itemProduct = InventoryList.FirstOrDefault(c => c.ProductId == discount.TakeProductId);
                            // When neither an amount nor a percentage is set, the promotion gives
                            // a product. The gift is added only if it is in the current inventory
                            // list; otherwise the entry is dropped without a message.
                            if (itemProduct != null)
                            {
                                var item = new StoreBillDetailInfo();
                                item.AddBySystem = true;
                                item.PromotionId = discount.DiscountId;
                                item.ProductId = itemProduct.ProductId;
                                item.ProductCode = itemProduct.ProductCode;
                                item.ProductName = itemProduct.ProductName;
                                item.Description = itemProduct.ProductName;
                                item.UnitId = itemProduct.UnitId;
                                item.UnitName = itemProduct.UnitName;
                                item.IsStock = itemProduct.IsStock;
                                // A VATDefault of 0 forces 0 VAT on the new line; any other
                                // setting uses the product's own VAT.
                                if (AccSecurity.VATDefault == 0)
                                    item.VAT = AccSecurity.VATDefault;
                                else
                                    item.VAT = itemProduct.VAT;
                                item.Quantity = discount.TakeProductQuantity.GetValueOrDefault();
                                item.AllowManualDiscount = false;
                                item.AllowManualPrice = false;
                                // Gift lines are priced at zero and locked against manual price or
                                // discount, so they add quantity but no money.
                                item.ForeignPriceAfterTax = 0;
                                item.ForeignPrice = 0;
                                source.Add(item);
                                UpdateAmountItem(item, true);
                            }
                        }
                    }
                }
            }
            
            //%chiết khấu trên hóa đơn
            var totalSaleAmount = source.Sum(c => c.Amount);
            // Computed after the line discounts and gifts above, so a bill percentage applies to
            // the already reduced total.
            var findOrder1 = discounts.FirstOrDefault(c => c.OffForId == 0);
            if (findOrder1 != null)
            {
                MainPromotionId = findOrder1.DiscountId;
                decimal uv = 0;
                // Setting txtUnpaidAmount fires its EditValueChanged handler, which spreads this
                // amount over the lines. The amount is capped at the bill total and rounded to a
                // whole number with Math.Round's default to-even rule.
                if (findOrder1.TakeAmount > 0)
                {
                    uv = findOrder1.TakeAmount.GetValueOrDefault();
                    txtUnpaidAmount.EditValue = Math.Round(Math.Min(uv, totalSaleAmount));
                }
                else if (findOrder1.TakePercent > 0)
                {
                    // Example: 10 percent of a 1,250,000 total gives 125,000, which is then spread
                    // over the lines.
                    uv = findOrder1.TakePercent.GetValueOrDefault() * totalSaleAmount / 100;
                    txtUnpaidAmount.EditValue = Math.Round(Math.Min(uv, totalSaleAmount));
                }
                else
                {
                    //Tạo mặt hàng đi kèm
                    var itemProduct = InventoryList.FirstOrDefault(c => c.ProductId == findOrder1.TakeProductId);
                    // Unlike the line-level gift, this gift line gets no PromotionId; the
                    // promotion is recorded only through MainPromotionId.
                    if (itemProduct != null)
                    {
                        var item = new StoreBillDetailInfo();
                        item.AddBySystem = true;
                        item.ProductId = itemProduct.ProductId;
                        item.ProductCode = itemProduct.ProductCode;
                        item.ProductName = itemProduct.ProductName;
                        item.Description = itemProduct.ProductName;
                        item.UnitId = itemProduct.UnitId;
                        item.UnitName = itemProduct.UnitName;
                        item.IsStock = itemProduct.IsStock;
                        if (AccSecurity.VATDefault == 0)
                            item.VAT = AccSecurity.VATDefault;
                        else
                            item.VAT = itemProduct.VAT;
                        item.Quantity = findOrder1.TakeProductQuantity.GetValueOrDefault();
                        item.AllowManualDiscount = false;
                        item.AllowManualPrice = false;
                        item.ForeignPriceAfterTax = 0;
                        item.ForeignPrice = 0;
                        source.Add(item);
                        UpdateAmountItem(item, true);
                    }
                }
            }
            
            // The refresh shows the new discounts and gift lines, and the column widths are fitted
            // to them.
            tqgridview_hanghoa.RefreshData();
            tqgridview_hanghoa.BestFitColumns();
        }

        /// <summary>
        /// Delete removes the focused line only in edit mode and only after the user confirms. The
        /// totals are recomputed even when the user answers no.
        /// </summary>
        private void tqgridview_hanghoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && EditMode)
            {
                var row = tqgridview_hanghoa.GetRow(tqgridview_hanghoa.FocusedRowHandle) as StoreBillDetailInfo;
                if (row != null)
                {
                    if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                    {
                        tqgridview_hanghoa.DeleteRow(tqgridview_hanghoa.FocusedRowHandle);
                    }
                }
                UpdateTextAmount();
            }

        }

        /// <summary>
        /// In edit mode a double-click adds the focused inventory row by its product code, going
        /// through the same checks as a scanned code.
        /// </summary>
        private void tqgridview_tonkho_DoubleClick(object sender, EventArgs e)
        {
            if (EditMode)
            {
                var row = tqgridview_tonkho.GetRow(tqgridview_tonkho.FocusedRowHandle) as ProductSearchInfo;
                if (row != null)
                {
                    AddProduct(row.ProductCode);
                }
            }
        }

        /// <summary>
        /// Only the change box depends on the amount paid, so the totals are simply recomputed.
        /// </summary>
        private void txtPayAmount_EditValueChanged(object sender, EventArgs e)
        {
            UpdateTextAmount();
        }

        /// <summary>
        /// Customer changes reload inventory, because GetInventory takes the contact. Name, address
        /// and phone are then filled from the contact list and can be overwritten by hand.
        /// </summary>
        private void cboContactId_SelectionChanged(object sender, EventArgs e)
        {
            // Reloads inventory first, since stock and prices are fetched per customer.
            ChangeInventory();
            var item = SharedData.ContactList(null, this.IsAdmin).FirstOrDefault(c => c.Id == cboContactId.ContactId);
            if (item != null)
            {
                txtContactName.Text = item.Name;
                txtContactAddress.Text = item.Address;
                txtContactPhone.Text = item.Phone;
            }
        }

        private void cboOutputStoreId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new store means a new inventory list and a reset product search.
            ChangeInventory();
        }

        /// <summary>
        /// Recomputes a line after a cell edit. A price edit is treated as a tax-inclusive price,
        /// and every other column simply recomputes the line. The grid is refreshed and refitted on
        /// every path.
        /// </summary>
        private void tqgridview_hanghoa_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colQuantity)
            {
                var value = e.Value;
                if (value != null)
                {
                    var row = tqgridview_hanghoa.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (row != null)
                    {
                        UpdateAmountItem(row);
                    }
                }
            }
            else if (e.Column == colForeignPriceAfterTax)
            {
                var value = e.Value;
                if (value != null)
                {
                    var row = tqgridview_hanghoa.GetRow(e.RowHandle) as StoreBillDetailInfo;
                    if (row != null)
                    {
                        // With vatRate fixed at 0 the divisor is 1, so ForeignPrice is set equal
                        // to the tax-inclusive price before the line is recomputed in after-tax
                        // mode.
                        byte vatRate = 0;
                        row.ForeignPrice = row.ForeignPriceAfterTax / (1 + vatRate / 100.0M);
                        UpdateAmountItem(row, true);
                    }
                }

            }
            else
            {
                // Other columns, such as the editable description, still recompute the line so
                // that derived amounts stay in step.
                var row = tqgridview_hanghoa.GetRow(e.RowHandle) as StoreBillDetailInfo;
                if (row != null)
                    UpdateAmountItem(row);
            }
            tqgridview_hanghoa.RefreshData();
            tqgridview_hanghoa.BestFitColumns();
        }

        /// <summary>
        /// Filters the inventory grid by product type. The placeholder entry with Id 0 that OnLoad
        /// inserts, or a value that is not a short, shows every type. Products that need an IMEI
        /// are always hidden here, because they can only be added by scanning.
        /// </summary>
        private void cboLoaiHang_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ProductTypeId = cboLoaiHang.SelectedValue as short?;
            searchBar1.Reset();
            if (InventoryList != null)
            {
                // Example: type 3 shows only rows with ProductTypeId 3 and IsFireIMEI false. The
                // search bar is reset first so its own filter does not stay stacked on top.
                if (ProductTypeId > 0)
                    tqgridcontrol_tonkho.DataSource = InventoryList.Where(c => c.ProductTypeId == ProductTypeId && !c.IsFireIMEI).ToList();
                else
                    tqgridcontrol_tonkho.DataSource = InventoryList.Where(c => !c.IsFireIMEI).ToList();
                tqgridview_tonkho.BestFitColumns();
            }
        }

        

        /// <summary>
        /// Enter treats the box text as a code: a number is first checked as an IMEI through the
        /// presenter, and anything else is looked up as a product code. F4 opens the product search
        /// window. Both require a store to be selected first.
        /// </summary>
        private void btnBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && EditMode)
            {
                if (!((cboOutputStoreId.SelectedValue as short?) > 0))
                {
                    MessageHelper.ShowMessage("Vui lòng chọn kho trước");
                    cboOutputStoreId.Focus();
                    return;
                }
                var barcode = btnBarcode.Text.Trim();
                long l;
                var f = string.Empty;
                var r = string.Empty;
                decimal? price = 0;
                // CheckImei is called only for text that parses as a long. Its outputs are f, a
                // message shown as an error when not empty, r, passed on as the product code, and
                // price, passed on as the line price.
                if (long.TryParse(barcode, out l))
                {
                    _presenter.CheckImei(l, out f, out r, out price);
                }
                // When the IMEI check returns no product code, the raw text is used as a product
                // code, covering both non-numeric input and numeric barcodes that are not IMEIs.
                if (!string.IsNullOrEmpty(r))
                {
                    if (string.IsNullOrEmpty(f))
                        AddProduct(r, l, price);
                    else
                    {
                        MessageHelper.ShowError(f);
                        return;
                    }
                }
                else
                    AddProduct(barcode);
            }
            else if (e.KeyCode == Keys.F4 && EditMode)
            {
                if (!((cboOutputStoreId.SelectedValue as short?) > 0))
                {
                    MessageHelper.ShowMessage("Vui lòng chọn kho trước.");
                    cboOutputStoreId.Focus();
                    return;
                }
                // This F4 search is opened without a store filter, unlike the button search below;
                // the chosen product still has to exist in InventoryList for AddProduct to accept
                // it.
                var viewer = new Viewer<View_Product_Search>("View_Product_Search", "ModalWindows");
                viewer.Show("Danh sách sản phẩm");
                if (viewer.Instance.SelectedProduct != null)
                    AddProduct(viewer.Instance.SelectedProduct.ProductCode);
                btnBarcode.Focus();
            }
        }

        /// <summary>
        /// The editor button opens the search limited to this store's stock and to products that
        /// need no IMEI, then clears the box and puts focus back in it for the next scan.
        /// </summary>
        private void txtBarcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (EditMode)
            {
                // A SelectedValue that is not a short counts as 0, which is treated as no store.
                short StoreId = cboOutputStoreId.SelectedValue as short? ?? 0;
                if (!(StoreId > 0))
                {
                    MessageHelper.ShowMessage("Vui lòng chọn kho trước.");
                    cboOutputStoreId.Focus();
                    return;
                }
                var viewer = new Viewer<View_Product_Search>("View_Product_Search", "ModalWindows");
                viewer.Instance.StoreId = StoreId;
                viewer.Instance.IsShowInventoryOnly = true;
                viewer.Instance.IsShowOnlyNotFireIMEI = true;
                viewer.Show("Danh sách sản phẩm");
                if (viewer.Instance.SelectedProduct != null)
                    AddProduct(viewer.Instance.SelectedProduct.ProductCode);
                btnBarcode.Text = "";
                btnBarcode.Focus();
            }
        }

        /// <summary>
        /// Prints only a bill that is saved and loaded: the bill must not be in edit mode,
        /// MainStoreBill must be set and a store must be selected. Header values come from the
        /// saved bill, while detail rows come from the grid lines.
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
            if (EditMode)
            {
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In.");
                return;
            }
            if (MainStoreBill == null) return;
            if (cboOutputStoreId.SelectedIndex < 0)
            {
                MessageHelper.ShowMessage("Cần chọn kho để in.");
                cboOutputStoreId.Focus();
                return;
            }
            var store = cboOutputStoreId.SelectedItem as ERP_Store;
            if (store == null) return;

            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Names and values are parallel lists, so every name needs its value at the same
            // position. TotalAmount is named here, but its value is appended only after the detail
            // loop, still before the names added at the end.
            List<string> fieldnames = new List<string>();
            fieldnames.Add("CenterName");
            fieldnames.Add("CenterAddress");
            fieldnames.Add("CenterPhone");
            fieldnames.Add("SaleEmployeeName");
            fieldnames.Add("ContactName");
            fieldnames.Add("ContactAddress");
            fieldnames.Add("ContactPhone");
            fieldnames.Add("CreateDate");
            fieldnames.Add("AutoCode");
            fieldnames.Add("TotalAmount");

            List<object> fieldvalues = new List<object>();
            fieldvalues.Add(string.Format("{0}", SystemConfig.CompanyName));
            fieldvalues.Add(string.Format("{0}", SystemConfig.CenterAddress));
            fieldvalues.Add(string.Format("{0}", SystemConfig.CenterPhone));
            string salesemployeename = "";

            salesemployeename = string.Format("{0}", (cboSaleEmployeeId).Text);
            fieldvalues.Add(salesemployeename);
            // A CustomerName on the saved bill wins over its ContactName for the printed customer.
            if (!string.IsNullOrEmpty(MainStoreBill.CustomerName))
                fieldvalues.Add(MainStoreBill.CustomerName);
            else
                fieldvalues.Add(MainStoreBill.ContactName);
            fieldvalues.Add(MainStoreBill.ContactAddress);
            fieldvalues.Add(MainStoreBill.ContactPhone);
            fieldvalues.Add(MainStoreBill.Acc_General.CreateDate.ToString("dd/MM/yyyy"));
            fieldvalues.Add(MainStoreBill.Acc_General.AutoCode);
            List<CR_StoreBillDetail> lstReportDetail = new List<CR_StoreBillDetail>();
            foreach (var item in source)
            {
                // Each report row folds the line discount and the line's share of the bill
                // discount into DiscountAmount. Price is rebuilt as the pre-discount unit price:
                // Amount 90,000 plus discounts 10,000 over quantity 2 gives 50,000. An IMEI is
                // shown in brackets after the name.
                lstReportDetail.Add(new CR_StoreBillDetail()
                {
                    Id = item.Id,
                    Amount = item.Amount,
                    DiscountAmount = item.ForeignDiscountAmountWithVAT.GetValueOrDefault() + item.ForeignUnpaidAmountWithVAT.GetValueOrDefault(),
                    FeeAmount = item.FeeAmount.GetValueOrDefault(),
                    FiredImei = item.FiredImei.GetValueOrDefault(),
                    ForeignAmount = item.ForeignAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount.GetValueOrDefault(),
                    ForeignFeeAmount = item.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = item.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = item.ForeignPrice,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ForeignVATAmount = item.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = item.GeneralId,
                    ImportCostPrice = item.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = item.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = item.ImportTaxRate.GetValueOrDefault(),
                    IsStock = item.IsStock,
                    PaidAmount = item.PaidAmount.GetValueOrDefault(),
                    Price = Math.Round((item.Amount + Decimal.Add(item.ForeignDiscountAmountWithVAT.GetValueOrDefault(), item.ForeignUnpaidAmountWithVAT.GetValueOrDefault())) / item.Quantity, 2, MidpointRounding.AwayFromZero),
                    ProductAmount = item.Amount,
                    ProductCode = item.ProductCode,
                    ProductId = item.ProductId,
                    ProductName = item.IMEI.HasValue ? string.Format("{0} ({1})", string.IsNullOrWhiteSpace(item.Description) ? item.ProductName : item.Description, item.IMEI) : string.IsNullOrWhiteSpace(item.Description) ? item.ProductName : item.Description,
                    ProductTypeId = item.ProductTypeId,
                    Quantity = item.Quantity,
                    UnitId = item.UnitId,
                    VATAmount = item.VATAmount.GetValueOrDefault(),
                    UnitName = item.UnitName
                });
            }
            // The sum of the line amounts is written out in words as the TotalAmount value.
            decimal sum = lstReportDetail.Sum(c => c.ProductAmount);
            fieldvalues.Add(ReadMoneyHelper.WriteMoneyVN(sum, "đồng", "xu"));
            fieldnames.Add("CasherName");
            fieldvalues.Add("");
            fieldnames.Add("StoreManName");
            fieldvalues.Add("");

            // The report is set up with the detail rows and header fields, then shown in a
            // maximized modal window.
            ReportDocument rpt = viewer.Instance.SetupReport(@"ReportDocuments\RPT_HoaDonBanLeIMEI.rpt", lstReportDetail, fieldnames, fieldvalues,null);
            viewer.IsMaximum = true;
            viewer.Show("In báo cáo");

            // The report document is closed and disposed once the modal window returns.
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
        }

        /// <summary>
        /// Starts a new bill: with no current bill and an empty code, DataDefault clears the form
        /// and inventory is reloaded for the current store and customer.
        /// </summary>
        private void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MainStoreBill = null;
            AutoCode = "";
            DataDefault();
            ChangeInventory();
            btnBarcode.Focus();
        }

        /// <summary>
        /// Editing needs a loaded bill code; without one the command is cancelled. Otherwise the
        /// bill is reloaded by code so the edit starts from stored data.
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtAutoCode.Text))
                e.Cancel = true;
            else
            {
                AutoCode = txtAutoCode.Text;
                CommandReload.Run(null, null);
            }
            btnBarcode.Focus();
        }

        /// <summary>
        /// Checks the lines and header, builds a new Acc_General and Acc_StoreBill from the form,
        /// stamps store and staff onto each line, then calls the presenter's Update for an existing
        /// bill or Insert for a new one.
        /// </summary>
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancel is set before any check and is never cleared, so it stays true on every path.
            // On success the presenter reports back through ShowSave, which leaves edit mode.
            e.Cancel = true;
            tqgridview_hanghoa.PostEditor();
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;

            var general = new Acc_General();
            var storebill = new Acc_StoreBill();

            #region Kiem tra
            // Lines with no product selected: answering no to this question stops the save, and
            // answering yes continues with the remaining checks.
            if (source.Any(c=>c.ProductId <= 0))
            {
                if (!MessageHelper.ShowQuestion("Chưa chọn vật tư.\nNếu muốn sửa lại phiếu này, bạn có thể vào mục Sửa sổ.\nBạn có muốn tiếp tục lưu không?"))
                {
                    e.Cancel = true;
                    return;
                }
            }
            // At least one line must have a real product.
            if (source.Count(c => c.ProductId > 0) <= 0)
            {
                MessageHelper.ShowMessage("Vật tư cần được nhập vào.");
                e.Cancel = true;
                return;
            }
            // The date must pass AccSecurity.CheckDate before the later future-date and
            // locked-period checks.
            if (!AccSecurity.CheckDate(dtpCreateDate.Value))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                e.Cancel = true;
                return;
            }
            var storeinfo = cboOutputStoreId.SelectedItem as ERP_Store;
            // A store is required only when some line is a stock item.
            if ((source.Any(c => c.IsStock)) && storeinfo == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblOutputStoreId.Text);
                cboOutputStoreId.Focus();
                e.Cancel = true;
                return;
            }
            if (cboSaleEmployeeId.EditValue == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + lblSaleEmployeeId.Text);
                cboSaleEmployeeId.Focus();
                e.Cancel = true;
                return;
            }

            // Example: if today is the 10th, a bill dated the 11th is refused; times of day are
            // ignored.
            if (dtpCreateDate.Value.Date > DateTime.Now.Date)
            {
                MessageHelper.ShowMessage("Ngày Ghi số nên nhỏ hơn hoặc bằng ngày hiện tại.");
                e.Cancel = true;
                return;
            }
            if (AccSecurity.IsLockBill(dtpCreateDate.Value))
            {
                MessageHelper.ShowMessage("Ngày này đã bị khóa sổ.");
                e.Cancel = true;
                return;
            }
            // The bill total must pass BigValue.AllowMoney.
            if (!BigValue.AllowMoney(source.Sum(c => c.Amount)))
            {
                MessageHelper.ShowMessage("Số tiền vượt quá giới hạn cho phép.");
                e.Cancel = true;
                return;
            }
            // Any negative amount, price, discount or fee, or a quantity of zero or less, blocks
            // the save.
            if (source.Any(c => c.Amount < 0 || c.Quantity <= 0 || c.ForeignPrice < 0 || c.ForeignDiscountAmount < 0 || c.ForeignFeeAmount < 0))
            {
                MessageHelper.ShowMessage("Số tiền hoặc số lượng bị âm.");
                e.Cancel = true;
                return;
            }
            // A line's discount may not exceed its product amount.
            if (source.Any(c => c.ForeignProductAmount < c.ForeignDiscountAmount))
            {
                MessageHelper.ShowMessage("Số tiền giảm giá lớn hơn tiền hàng.");
                e.Cancel = true;
                return;
            }
            #endregion

            // The term comes from the bill date, and the branch from the selected store; the
            // branch is then checked for write permission.
            general.CreateDate = dtpCreateDate.Value;
            general.TermId = AccSecurity.GetTermId(null, general.CreateDate);
            general.BranchId = storeinfo.BranchId;
            if (!CenterHelper.CanUpdate((int)general.BranchId))
            {
                MessageHelper.ShowMessage("Không đủ quyền lưu dữ liệu vào cửa hàng này.");
                e.Cancel = true;
                return;
            }
            // Bill type, currency, rate and method are fixed constants for this screen.
            general.BillTypeId = 18;
            general.CreatedById = SystemConfig.UserLoginId;
            general.Description = "";
            general.InternalNote = "";
            general.CurrencyId = 1;
            general.ForeignRate = 1;
            storebill.MethodId = 14;
            // The cash option decides PayByCash; choosing the other option saves false.
            storebill.PayByCash = rndPayByCash.Checked;
            storebill.SaleEmployeeId = cboSaleEmployeeId.EditValue as int?;
            storebill.BillNo = "";
            storebill.SerriNo = "";
            storebill.BillDate = dtpCreateDate.Value;
            storebill.ContactId = cboContactId.ContactId;
            storebill.ContactName = txtContactName.Text;
            storebill.ContactPhone = txtContactPhone.Text;
            storebill.ContactAddress = txtContactAddress.Text;
            storebill.VAT = source.FirstOrDefault().VAT;
            storebill.TotalAmount = source.Sum(c => c.Amount);
            storebill.ForeignTotalAmount = source.Sum(c => c.ForeignAmount);
            storebill.TotalVATAmount = source.Sum(c => c.VATAmount);
            storebill.TotalForeignVATAmount = source.Sum(c => c.ForeignVATAmount);
            storebill.PromotionId = MainPromotionId;
            // A bill-level amount that cannot be parsed is saved as 0.
            decimal unpaidAmount;
            decimal.TryParse(string.Format("{0}", txtUnpaidAmount.EditValue), out unpaidAmount);
            storebill.UnpaidAmount = unpaidAmount;

            // The store and the sale, cash and technical staff from the combos are written onto
            // every line. With no store selected the loop changes no line.
            foreach (var item in source)
            {
                if (cboOutputStoreId.SelectedIndex < 0) continue;
                item.OutputStoreId = (short)cboOutputStoreId.SelectedValue;
                item.SaleStaffId = cboSaleEmployeeId.EditValue as int?;
                item.CashStaffId = cboCash.EditValue as int?;
                item.TechnicalStaffId = cboTechnical.EditValue as int?;
            }

            // An existing bill keeps its Id, completion flags and lock owner. The user must also
            // give a reason, and a blank reason cancels the update.
            if (MainStoreBill != null && MainStoreBill.Id > 0)
            {
                general.Id = MainStoreBill.Id;
                storebill.Id = MainStoreBill.Id;
                storebill.FireCompleted = MainStoreBill.FireCompleted;
                general.LockById = MainStoreBill.Acc_General.LockById;
                storebill.IsFinish = MainStoreBill.IsFinish;
                var viewer2 = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                viewer2.Show("Lý do");
                var reason = viewer2.Instance.Reason;
                if (string.IsNullOrWhiteSpace(reason))
                {
                    e.Cancel = true;
                    return;
                }

                _presenter.Update(MainStoreBill, general, storebill, source, reason);
            }
            else
            {
                //Chưa có chứng từ --> cần lưu
                _presenter.Insert(general, storebill, source.ToList());
            }
        }

        /// <summary>
        /// Cancel discards edits by reloading the current bill code from the presenter.
        /// </summary>
        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// The presenter loads the bill for this code and answers through ShowData.
        /// </summary>
        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _presenter.GetData(AutoCode);
        }
        #endregion

        #region 01 - Stand functions

        /// <summary>
        /// The presenter is disposed together with the view.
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

        /// <summary>
        /// Prepares the screen in order: presenter ready, then an empty line list bound before
        /// anything sums it, lookup sources, defaults, and finally a reload of the current code.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);

            AutoTabIndex.Register(this);

            // UpdateTextAmount sums this list, so it must be bound before that call.
            tqgridcontrol_hanghoa.DataSource = new List<StoreBillDetailInfo>();
            UpdateTextAmount();

            cboOutputStoreId.DisplayMember = "Name";
            cboOutputStoreId.ValueMember = "Id";
            // Binding the store list can select a store, which drives ChangeInventory through the
            // combo's selection event.
            cboOutputStoreId.DataSource = SharedData.StoreList(null,this.IsAdmin);

            cboLoaiHang.DisplayMember = "Name";
            cboLoaiHang.ValueMember = "Id";
            var q = SharedData.ProductTypeList(null);
            // Entry 0 is the 'all types' placeholder that the type filters treat as no filter.
            q.Insert(0, new Shared_ProductType() { Id = 0, Name = "Loại hàng", Code = ""});
            cboLoaiHang.DataSource = q;

            cboSaleEmployeeId.DisplayMember = "Name";
            cboSaleEmployeeId.ValueMember = "Id";
            cboSaleEmployeeId.DataSource = SharedData.EmployeeList(null).Select(c => new NameCodeInfo() { Id = c.Id, Name = c.Shared_Person.FullName }).ToList();

            cboCash.DisplayMember = "Name";
            cboCash.ValueMember = "Id";
            cboCash.DataSource = SharedData.EmployeeList(null).Select(c => new NameCodeInfo() { Id = c.Id, Name = c.Shared_Person.FullName }).ToList();
            // The cashier defaults to the logged-in user; DataDefault does the same again for each
            // new bill.
            cboCash.EditValue = SystemConfig.UserLoginId;

            cboTechnical.DisplayMember = "Name";
            cboTechnical.ValueMember = "Id";
            cboTechnical.DataSource = SharedData.EmployeeList(null).Select(c => new NameCodeInfo() { Id = c.Id, Name = c.Shared_Person.FullName }).ToList();


            ContactList = SharedData.ContactList(null, this.IsAdmin);
            // The customer picker gets copies of the contacts as
            // Infrastructure.Shared.Shared_Contact objects, while ContactList keeps the originals
            // for the walk-in lookup.
            cboContactId.Properties.DataSource = ContactList.Select(c => new Infrastructure.Shared.Shared_Contact() {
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
            // Defaults are set before the reload, so the form is already filled if the presenter
            // finds no bill.
            DataDefault();
            CommandReload.Run(null, null);
        }

        #endregion

        #region 03 - Permission
        /// <summary>
        /// Outside edit mode every input panel becomes read-only, and the promotion button and the
        /// inventory grid are disabled.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            SetReadOnly(panel1, !EditMode);
            SetReadOnly(panel3, !EditMode);
            SetReadOnly(tableLayoutPanel2, !EditMode);
            btnDiscount.Enabled = EditMode;
            tqgridcontrol_tonkho.Enabled = EditMode;
        }
        #endregion

        #region 04 - Function
        /// <summary>
        /// Adds one unit of a product to the bill. Non-IMEI products already on the bill have their
        /// quantity raised by 1, while each IMEI gets its own line. Price overrides the inventory
        /// price when positive. Errors are logged and the line list is left as far as it got.
        /// </summary>
        private void AddProduct(string ProductCode, long? imei = null, decimal? Price = null)
        {
            try
            {
                var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
                short? OutputStoreId = cboOutputStoreId.SelectedValue as short?;
                if (!(OutputStoreId > 0))
                {
                    MessageHelper.ShowMessage("Vui lòng chọn kho trước khi nhập hàng.");
                    cboOutputStoreId.Focus();
                    return;
                }
                // Codes match case-insensitively, and the inventory code is trimmed. Example:
                // 'ab12 ' in inventory matches 'AB12'.
                var itemProduct = InventoryList.FirstOrDefault(c=>c.ProductCode.Trim().ToUpper() == ProductCode.ToUpper());
                if (itemProduct == null)
                {
                    MessageHelper.ShowMessage("Đã hết hàng hoặc không tìm thấy mã hàng này.");
                    btnBarcode.Focus();
                    btnBarcode.SelectAll();
                    return;
                }
                else
                {
                    // A product that needs an IMEI can only be added with a non-negative IMEI,
                    // that is, through the barcode path.
                    if (itemProduct.IsFireIMEI && (!imei.HasValue || imei < 0))
                    {
                        MessageHelper.ShowMessage("Mặt hàng này phải bắn IMEI.");
                        btnBarcode.Focus();
                        btnBarcode.SelectAll();
                        return;
                    }
                }

                // Example: scanning the same plain product twice gives one line with quantity 2,
                // and focus moves to it; MoveBy shifts focus by the distance from the focused row.
                var row = source.FirstOrDefault(c => c.ProductId == itemProduct.ProductId);
                if (row != null && !itemProduct.IsFireIMEI)
                {
                    row.Quantity += 1;
                    var index = source.IndexOf(row);
                    tqgridview_hanghoa.MoveBy(index - tqgridview_hanghoa.FocusedRowHandle);
                }
                else
                {
                    // The same IMEI cannot appear on two lines.
                    if (itemProduct.IsFireIMEI && source.Any(c=>c.IMEI == imei))
                    {
                        MessageHelper.ShowMessage("IMEI đã bắn");
                        btnBarcode.Focus();
                        btnBarcode.SelectAll();
                        return;
                    }

                    row = new StoreBillDetailInfo();
                    row.ProductId = itemProduct.ProductId;
                    row.IMEI = imei;
                    row.ProductCode = itemProduct.ProductCode;
                    row.ProductName = itemProduct.ProductName;
                    row.Description = itemProduct.ProductName;
                    row.UnitId = itemProduct.UnitId;
                    row.UnitName = itemProduct.UnitName;
                    row.IsStock = itemProduct.IsStock;
                    // The same VAT rule as the promotion gift lines: a VATDefault of 0 forces 0,
                    // anything else uses the product VAT.
                    if (AccSecurity.VATDefault == 0)
                        row.VAT = AccSecurity.VATDefault;
                    else
                        row.VAT = itemProduct.VAT;
                    row.Quantity = 1;
                    row.AllowManualDiscount = itemProduct.AllowManualDiscount;
                    row.AllowManualPrice = itemProduct.AllowManualPrice;
                    // A positive price from the IMEI check wins; otherwise the inventory price is
                    // used, and 0 when it is null.
                    if (Price > 0)
                        row.ForeignPriceAfterTax = Price.GetValueOrDefault();
                    else
                        row.ForeignPriceAfterTax = itemProduct.Price.GetValueOrDefault();
                    row.RewardSale = itemProduct.RewardSale;
                    row.RewardCash = itemProduct.RewardCash;
                    row.RewardTech = itemProduct.RewardTech;
                    row.RewardStock = itemProduct.RewardStock;
                    row.RewardManager = itemProduct.RewardManager;

                    // The stored price is tax-inclusive, so the net price is derived from it.
                    // Example: 110,000 with VAT 10 gives 100,000.
                    row.ForeignPrice = row.ForeignPriceAfterTax / (1 + row.VAT.GetValueOrDefault() / 100.0M);
                    source.Add(row);
                    tqgridview_hanghoa.MoveLast();
                }
                // Runs for both a new line and an incremented one, in after-tax mode, so the
                // amounts follow the price entered above.
                UpdateAmountItem(row, true);

                btnBarcode.ResetText();
                btnBarcode.Focus();
                tqgridview_hanghoa.RefreshData();
                tqgridview_hanghoa.BestFitColumns();
                UpdateTextAmount();
            }
            catch (Exception ex)
            {
                // Any failure while adding is logged, and no message is shown to the user.
                ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Recomputes one line through its own UpdateAmountItem, using 10 as VAT when the line has
        /// none, then refreshes the bill totals.
        /// </summary>
        private void UpdateAmountItem(StoreBillDetailInfo item, bool isAfterTax = false)
        {
            item.UpdateAmountItem(item.VAT.GetValueOrDefault(10), 1, false,isAfterTax);
            UpdateTextAmount();
        }

        /// <summary>
        /// Đồng bộ lại danh sách hàng hóa khi có thay đổi kho xuất / khách hàng
        /// </summary>
        private void ChangeInventory()
        {
            // Nothing is reloaded until a store is selected. The inventory depends on the store,
            // the customer and the bill date.
            var OutputStoreId = cboOutputStoreId.SelectedValue as short?;
            if (OutputStoreId.HasValue)
            {
                InventoryList = _presenter.GetInventory(OutputStoreId, cboContactId.ContactId, dtpCreateDate.Value.Date);
                searchBar1.Reset();
                // The search bar is bound to the new list, searches by product name and passes its
                // matches to ShowOnGrid for the type filter.
                searchBar1.Setup(tqgridcontrol_tonkho, InventoryList, ss => ShowOnGrid(ss), new FieldMapping<ProductSearchInfo>("Tên hàng", s => s.ProductName));
            }
        }

        /// <summary>
        /// Resets the form for a new bill: no code, no lines, zero totals, working date, current
        /// user as cashier and the walk-in customer when present. Focus ends in the barcode box.
        /// </summary>
        private void DataDefault()
        {
            txtAutoCode.Text = "";
            tqgridcontrol_hanghoa.DataSource = new List<StoreBillDetailInfo>();
            UpdateTextAmount();
            dtpCreateDate.Value = SystemConfig.WorkingDate;
            cboCash.EditValue = SystemConfig.UserLoginId;
            if (ContactList != null)
            {
                // The walk-in customer is the contact whose Code equals AccSecurity.KhachLe; if
                // none matches, the previous customer stays selected.
                var kl = ContactList.FirstOrDefault(c => c.Code == AccSecurity.KhachLe);
                if (kl != null) cboContactId.ContactId = kl.Id;
            }
            this.Focus();
            btnBarcode.Focus();
        }

        /// <summary>
        /// Applies the same type filter and IMEI exclusion as cboLoaiHang to the search bar's
        /// matches; a null result leaves the grid unchanged.
        /// </summary>
        private void ShowOnGrid(List<ProductSearchInfo> ss)
        {
            if (ss != null)
            {
                var ProductTypeId = cboLoaiHang.SelectedValue as short?;
                if (ProductTypeId > 0)
                    tqgridcontrol_tonkho.DataSource = ss.Where(c => c.ProductTypeId == ProductTypeId && !c.IsFireIMEI).ToList();
                else
                    tqgridcontrol_tonkho.DataSource = ss.Where(c => !c.IsFireIMEI).ToList();
                tqgridview_tonkho.BestFitColumns();
            }
        }

        /// <summary>
        /// Hiển thị dữ liệu vào giao diện
        /// </summary>
        public void ShowData(Acc_StoreBill StoreBill)
        {
            // Called by the presenter after a load. A null bill resets the form to a new bill;
            // otherwise the header, lines and staff combos are filled from the stored bill.
            MainStoreBill = StoreBill;
            if (StoreBill != null)
            {
                MainPromotionId = StoreBill.PromotionId;
                txtAutoCode.Text = StoreBill.Acc_General.AutoCode;
                dtpCreateDate.Value = StoreBill.Acc_General.CreateDate;
                cboContactId.ContactId = StoreBill.ContactId;
                txtContactName.Text = StoreBill.ContactName;
                txtContactAddress.Text = StoreBill.ContactAddress;
                txtContactPhone.Text = StoreBill.ContactPhone;
                cboSaleEmployeeId.EditValue = StoreBill.SaleEmployeeId;
                // The stored bill-level amount is rounded and set into the box, which fires its
                // handler and spreads it over the lines already bound at that moment.
                txtUnpaidAmount.EditValue = Math.Round(StoreBill.UnpaidAmount.GetValueOrDefault());
                long? imei = null;
                // Stored lines become grid rows. The tax-inclusive price is rebuilt from the net
                // price and the bill's VAT (100,000 at 10 percent gives 110,000), and the IMEI is
                // taken from the first IMEI log entry when there is one.
                var source = StoreBill.Acc_StoreBillDetails.Select(c => new StoreBillDetailInfo
                {
                    Id = c.Id,
                    GeneralId = c.Acc_StoreBill.Id,
                    ProductId = c.ProductId,
                    ProductCode =c.ERP_Product.Shared_Product.Code,
                    ProductName = c.Description,
                    UnitId = c.UnitId,
                    UnitName = c.ERP_Unit.Name,
                    IsStock = c.ERP_Product.IsStock,
                    OutputStoreId = cboOutputStoreId.SelectedValue as short?,
                    Quantity = c.Quantity,
                    Price = c.Price,
                    ForeignPrice = c.ForeignPrice,
                    ForeignPriceAfterTax = c.ForeignPrice * (1 + StoreBill.VAT.GetValueOrDefault() / 100M),
                    ProductAmount = c.ProductAmount,
                    ForeignProductAmount = c.ForeignProductAmount,
                    DiscountAmount = c.DiscountAmount,
                    ForeignDiscountAmount = c.ForeignDiscountAmount,
                    ForeignUnpaidAmount = c.ForeignUnpaidAmount,
                    UnpaidAmount = c.UnpaidAmount,
                    ImportTaxRate = c.ImportTaxRate,
                    ImportTaxAmount = c.ImportTaxAmount,
                    ForeignImportTaxAmount = c.ForeignImportTaxAmount,
                    FeeAmount = c.FeeAmount,
                    ForeignFeeAmount = c.ForeignFeeAmount,
                    PaidAmount = c.PaidAmount,
                    ForeignPaidAmount = c.ForeignPaidAmount,
                    ImportCostPrice = c.ImportCostPrice,
                    Amount = c.Amount,
                    ForeignAmount = c.ForeignAmount,
                    VATAmount = c.VATAmount,
                    ForeignVATAmount = c.ForeignVATAmount,
                    FiredImei = c.FiredImei,
                    CareServiceId = c.CareServiceId,
                    CareServiceCode = c.CareServiceId != null ? c.Care_Service.AutoCode : "",
                    SOOrderDetailId = c.SOOrderDetailId,
                    AddBySystem = c.AddBySystem,
                    PromotionId = c.PromotionId,
                    Description = c.Description,
                    IMEI = c.Store_LogImeis.Count > 0 ? c.Store_LogImeis.FirstOrDefault().ImeiId : imei,
                    Timestamp = c.Timestamp,
                    CashStaffId = c.Acc_StoreBillEmployee==null?null: c.Acc_StoreBillEmployee.CashStaffId,
                    TechnicalStaffId = c.Acc_StoreBillEmployee == null ? null : c.Acc_StoreBillEmployee.TechnicalStaffId,
                    SaleStaffId = c.Acc_StoreBillEmployee == null ? null : c.Acc_StoreBillEmployee.SaleStaffId,
                    StoreStaffId = c.Acc_StoreBillEmployee == null ? null : c.Acc_StoreBillEmployee.StoreStaffId,
                    SecondStoreStaffId = c.Acc_StoreBillEmployee == null ? null : c.Acc_StoreBillEmployee.SecondStoreStaffId,
                    ManagerStaffId = c.Acc_StoreBillEmployee == null ? null : c.Acc_StoreBillEmployee.ManagerStaffId,
                }).ToList();
                tqgridcontrol_hanghoa.DataSource = source;
                // The cashier and technician combos take their values from the first line, since
                // Save writes the same staff onto every line.
                var firstRow = source.FirstOrDefault();
                if (firstRow.CashStaffId.HasValue)
                    cboCash.EditValue = firstRow.CashStaffId.Value;
                if (firstRow.TechnicalStaffId.HasValue)
                    cboTechnical.EditValue = firstRow.TechnicalStaffId.Value;
                tqgridview_hanghoa.BestFitColumns();
                UpdateTextAmount();
            }
            else
            {
                DataDefault();
            }
        }

        /// <summary>
        /// Shows the bill total and the change due. A negative total is shown as 0, and change is
        /// shown only when the customer paid more than the total.
        /// </summary>
        private void UpdateTextAmount()
        {
            var source = tqgridcontrol_hanghoa.DataSource as List<StoreBillDetailInfo>;
            decimal sum = source.Sum(c => c.Amount);
            if (sum < 0) sum = 0;
            txtAmount.Text = sum.ToString("N0");
            //Tính toán tiền khách đưa
            decimal payamount = 0;
            decimal.TryParse(string.Format("{0}", txtPayAmount.EditValue), out payamount);
            // Example: paid 500,000 on a total of 430,000 shows 70,000; paying exactly the total
            // leaves the box empty.
            decimal refund = payamount - sum;
            if (refund > 0)
                txtRefundAmount.Text = refund.ToString("N0");
            else
                txtRefundAmount.Text = string.Empty;
        }

        

        /// <summary>
        /// Called by the presenter after a successful save: edit mode ends, the in-memory bill is
        /// dropped and the saved code becomes the current one.
        /// </summary>
        public void ShowSave(string AutoCode)
        {
            EditMode = false;
            MainStoreBill = null;
            this.AutoCode = AutoCode;
            MessageHelper.ShowMessage("Lưu thành công");
            // Reloading by the new code shows the bill as stored, so Print and Update work on
            // saved data.
            CommandReload.Run(null, null);
        }
        #endregion
    }
}
