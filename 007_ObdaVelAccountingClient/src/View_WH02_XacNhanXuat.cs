/*
 * Displays one stock-export slip read-only, and lets the user fire IMEIs against its lines, lock
 * or unlock it, and print it in several layouts. Setting IdCurrent starts a presenter load, and
 * Show_DataById, the IView member that receives a loaded slip, fills the header boxes, keeps the
 * general record and store bill in generalOld and storeBillOld, and binds the detail rows in
 * listStoreDetailInfo to the grid. The print, lock and IMEI actions all read that kept state, so
 * they depend on a slip having been shown first. Every print path, and every IMEI dialog that
 * reports a save, ends by running CommandReload, which loads the same idCurrent again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_WH02_XacNhanXuat : IXSATORUserControl, IView_WH02_XacNhanXuat
    {
        #region vars

        /// <summary>
        /// Injected through the Presenter setter; the constructor and every handler below assume it
        /// is already set.
        /// </summary>
        private View_WH02_XacNhanXuatPresenter _presenter = null;
        /// <summary>
        /// When true, the IMEI dialogs are opened with IsView set, and the IdCurrent load callback
        /// keeps the lock button disabled.
        /// </summary>
        public bool IsView = false;

        // Danh sách sản phẩm
        private List<StoreBillDetailInfo> listStoreDetailInfo = new List<StoreBillDetailInfo>();
        /// <summary>
        /// Filled by InitData on load from the shared product list, with each entry flattened to
        /// its code, name, unit, type and group.
        /// </summary>
        private List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        private List<ERP_Employee> employees = new List<ERP_Employee>();
        /// <summary>
        /// Filled by InitData from SharedData.StoreList filtered by IsAdmin; PrintAppendix looks up
        /// the slip's output store here and prints nothing if it is missing.
        /// </summary>
        private List<ERP_Store> stores = new List<ERP_Store>();

        /// <summary>
        /// The last general record and store bill passed to Show_DataById. They stay null until the
        /// first successful load, and ClearControl does not reset them.
        /// </summary>
        private Acc_General generalOld;
        private Acc_StoreBill storeBillOld;

        private int idCurrent;
        /// <summary>
        /// The number of ids decides whether HideControl shows or collapses the browse row at the
        /// top of the layout.
        /// </summary>
        public List<int> Ids = new List<int>();
        #endregion

        public View_WH02_XacNhanXuat()
        {
            // Handlers are wired after InitializeComponent because the designer creates the
            // buttons and grid view that they attach to.
            InitializeComponent();

            btnIsLocked.Click += new EventHandler(btnIsLocked_Click);

            // CommandReload and CommandPrint take CancelEventHandler rather than EventHandler;
            // they come from the base control, not the designer.
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);

            tqcGridViewProduct.DoubleClick += new EventHandler(tqcGridViewProduct_DoubleClick);
            tqcGridViewProduct.KeyDown += new KeyEventHandler(tqcGridViewProduct_KeyDown);
            btnPrintAppendix.Click += new EventHandler(btnPrintAppendix_Click);
            btnPrintWaringCart.Click += new EventHandler(btnPrintWaringCart_Click);
            btnCardPrint.Click += new EventHandler(btnCardPrint_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnBanSLNhieu.Click += new EventHandler(btnBanSLNhieu_Click);
            btnBanSLIt.Click += new EventHandler(btnBanSLIt_Click);

            // This is the keyboard route to the buttons; it relies on the control receiving
            // KeyDown while focus is inside it.
            this.KeyDown += new KeyEventHandler(View_WH02_XacNhanXuat_KeyDown);
        }

        /// <summary>
        /// Maps F3, F9, F11, F8 and F6 to the batch IMEI, per-row IMEI, card print, appendix and
        /// lock actions. Because this is an else-if chain, one key press runs at most one action.
        /// Each action runs only when its button is both Enabled and Visible, so disabling a button
        /// also disables its key.
        /// </summary>
        private void View_WH02_XacNhanXuat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && btnBanSLIt.Enabled && btnBanSLIt.Visible)
            {
                // Handlers are called with null sender and args; none of them reads either
                // argument, so this is equivalent to a click.
                btnBanSLIt_Click(null, null);
            }
            else if (e.KeyCode == Keys.F9 && btnBanSLNhieu.Enabled && btnBanSLNhieu.Visible)
            {
                btnBanSLNhieu_Click(null, null);
            }
            else if (e.KeyCode == Keys.F11 && btnCardPrint.Enabled && btnCardPrint.Visible)
            {
                btnCardPrint_Click(null, null);
            }
            else if (e.KeyCode == Keys.F8 && btnPrintAppendix.Enabled && btnPrintAppendix.Visible)
            {
                btnPrintAppendix_Click(null, null);
            }
            else if (e.KeyCode == Keys.F6 && btnIsLocked.Enabled && btnIsLocked.Visible)
            {
                btnIsLocked_Click(null, null);
            }
        }     

        /// <summary>
        /// Opens the whole-slip IMEI dialog, but only when the user has IMEI rights and at least
        /// one line's product type has IsFireIMEI set. For example, with lines of types 3 and 7
        /// where only type 7 fires IMEIs, the loop stops at the type 7 line and opens the dialog.
        /// First throws if a line's ProductTypeId is not in the shared type list.
        /// </summary>
        private void btnBanSLIt_Click(object sender, EventArgs e)
        {
            bool Isimei = AccSecurity.IsIMEI;
            if (!Isimei) return;
            bool check = false;
            var productType = SharedData.ProductTypeList();
            foreach (var it in listStoreDetailInfo)
            {
                if (productType.First(c => c.Id == it.ProductTypeId).IsFireIMEI)
                {
                    check = true;
                    break;
                }
            }
            if (check)
            {
                // The dialog works on the whole slip through GeneralId = IdCurrent, while the
                // per-row dialog receives one StoreBillDetailId; both get BillType 2.
                var view = new Viewer<View_WH10_BanIMEIPhieu>("View_WH10_BanIMEIPhieu", "ModalWindows");
                view.Instance.GeneralId = this.IdCurrent;
                view.Instance.BillType = 2;
                view.Instance.IsView = IsView;
                view.IsMaximum = true;
                view.Show("Bắn IMEI");
                // IsSaved is read after Show returns, and a reload runs only when the dialog
                // reports a save, so the grid's FiredImei counts stay current.
                if (view.Instance.IsSaved)
                {
                    CommandReload.Run(null, null);
                }
            }
        }

        private void btnBanSLNhieu_Click(object sender, EventArgs e)
        {
            // F9 and this button reuse the double-click handler, which therefore acts on the
            // grid's focused row.
            tqcGridViewProduct_DoubleClick(null, null);
        }

        private void tqcGridViewProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid starts the whole-slip dialog, not the per-row one.
            if (e.KeyCode == Keys.Enter)
                btnBanSLIt_Click(null, null);
        }
       
        private void btnPrintWaringCart_Click(object sender, EventArgs e)
        {
            // Opens in the tab workspace rather than as a modal window. It passes the slip code
            // from txtCode and the loaded slip id (idCurrent) as BillDetailId.
            var viewReport = new Viewer<View_WH06_InTheBaoHanh>("IView_WH06_InTheBaoHanh", "TabWorkspace");
            viewReport.Instance.AutoCode = txtCode.Text;
            viewReport.Instance.BillDetailId = idCurrent;
            viewReport.Show("In thẻ bảo hành");
        }

        private void btnPrintAppendix_Click(object sender, EventArgs e)
        {
            // This only sends the request to the presenter with the loaded general id. The
            // appendix is built later by PrintAppendix when a detail list comes back through
            // ShowImei. generalOld must already be loaded.
            _presenter.GetImei(generalOld.Id);
        }

        /// <summary>
        /// Builds the IMEI appendix report, with IMEIs packed five to a row under each product. For
        /// example, 12 logged IMEIs on one line produce three rows holding 5, 5 and 2 IMEIs, and
        /// each row repeats the product code and name. Lines with no Store_LogImeis add no rows.
        /// </summary>
        private void PrintAppendix(List<Acc_StoreBillDetail> storeBillDetails)
        {
            // This is a gate only: if the first grid row's OutputStoreId is not among the stores
            // loaded by InitData, nothing is printed.
            var storeInput = stores.FirstOrDefault(c => c.Id == listStoreDetailInfo.FirstOrDefault().OutputStoreId);
            if (storeInput == null) return;

            var imeiAppendix = new List<ImeiAppendix>();

            foreach (var it in storeBillDetails)
            {
                if (it.Store_LogImeis != null && it.Store_LogImeis.Count > 0)
                {
                    var imeis = it.Store_LogImeis.ToList();
                    var i = 0;
                    while (i < imeis.Count)
                    {
                        var m = new ImeiAppendix();
                        m.ProductCode = it.ERP_Product.Shared_Product.Code;
                        m.ProductName = it.ERP_Product.Shared_Product.Name;

                        var j = 0;
                        while (j < 5)
                        {
                            // The i + j bound keeps the last, shorter group inside the list. Each
                            // IMEI is followed by four spaces, and ImeiList starts out null, which
                            // string concatenation treats as empty.
                            if (i + j < imeis.Count)
                                m.ImeiList += imeis[i + j].ImeiId + "    ";
                            j++;
                        }
                        imeiAppendix.Add(m);
                        // The outer index moves by whole groups of five, so the groups never
                        // overlap.
                        i += 5;
                    }
                }
            }

            var viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            // RptVariables and ValueofVariables are matched by position, so adding or reordering a
            // name needs the same change in the value list.
            var RptVariables = new List<string> { "CenterName", "CenterAddress",  
                "CreateDate", "CurrentDate", "AutoCode", "ContactName", "ContactAddress", "Description"};

            // The day and month use the "0#" format, so they are padded to two digits; day 5
            // becomes "05". CreateDate and CurrentDate both take the slip's CreateDate.
            var ValueofVariables = new List<object> {
                string.Format("{0}", SystemConfig.CompanyName),
                string.Format("{0}", SystemConfig.CenterAddress),
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                generalOld.AutoCode,
                storeBillOld.ContactName,
                storeBillOld.ContactAddress,
                generalOld.Description
            };

            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewReport.Instance.SetupReport(
                    "ReportDocuments\\RPT_PhuLuc.rpt", imeiAppendix, RptVariables, ValueofVariables, null);
            viewReport.IsMaximum = true;
            viewReport.Show("Xem báo cáo");
            // The report document is closed and disposed after the viewer returns, so it does not
            // outlive this print.
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        /// <summary>
        /// Takes the direction from the button's caption, which Show_DataById sets from
        /// FireCompleted. "Khóa phiếu" means lock (isLocked true), "Mở phiếu" means unlock, and any
        /// other caption falls back to false. Locking while IMEIs are still missing needs a second
        /// confirmation, and unlocking skips the IMEI check entirely.
        /// </summary>
        private void btnIsLocked_Click(object sender, EventArgs e)
        {
            var isLocked = false;
            if (btnIsLocked.Text == "Mở phiếu")
                isLocked = false;
            else if (btnIsLocked.Text == "Khóa phiếu")
                isLocked = true;

            if (MessageHelper.ShowQuestion("Bạn có muốn " + btnIsLocked.Text + " phiếu không?"))
            {
                if (isLocked && IsNotEnoughFireIMEI)
                {
                    if (MessageHelper.ShowQuestion("CHƯA BẮN ĐỦ IMEI!!!\n Bạn muốn khóa phiếu không?"))
                        _presenter.LockedBill(generalOld, storeBillOld, isLocked);
                }
                else
                {
                    _presenter.LockedBill(generalOld, storeBillOld, isLocked);
                }
            }
        }

        /// <summary>
        /// Kiem tra xem so luong san pham duoc bac co bang so luong thuc te da ban hay chua
        /// </summary>
        private bool IsNotEnoughFireIMEI
        {
            // Reads the grid's bound list, not listStoreDetailInfo directly. If that binding is
            // not a List<StoreBillDetailInfo>, for example null, the result is false.
            get
            {
                var storeBill = (tqcGridViewProduct.DataSource as List<StoreBillDetailInfo>);

                if (storeBill != null)
                {
                    //Danh sach san pham chua bac Imei
                    var pList = storeBill
                        .Where(c => c.FiredImei.GetValueOrDefault() < c.Quantity) //Danh sach tat ca cac san pham chua bat Imei
                        .Select(c => c.ProductTypeId).Distinct().ToList(); //Loc san pham theo loai san pham

                    // A line counts as short when FiredImei (null is treated as 0) is below
                    // Quantity. The result is true only if a short line's product type is one that
                    // fires IMEIs. For example, Quantity 3 with FiredImei 1 on an IMEI type gives
                    // true, while the same numbers on a non-IMEI type give false.
                    if (pList.Count > 0)
                    {
                        var productTypes = SharedData.ProductTypeList(); //Danh sach loai san pham

                        //Loc danh sach phu kiien trong do co phu kien trong phieu xuat => tra co
                        return productTypes.Any(c => c.IsFireIMEI && pList.Contains(c.Id));//So luong bac chua du ko cho khoa ; neu ko bac Imei thi ko cho khoa
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Opens the single-line IMEI dialog for the focused row, and only if the user has IMEI
        /// rights and the row's product type fires IMEIs. With no focused data row, GetRow returns
        /// nothing usable, the cast gives null, and the handler returns.
        /// </summary>
        private void tqcGridViewProduct_DoubleClick(object sender, EventArgs e)
        {
            bool Isimei = AccSecurity.IsIMEI;
            if (!Isimei) return;
            var item = tqcGridViewProduct.GetRow(tqcGridViewProduct.FocusedRowHandle) as StoreBillDetailInfo;
            if (item == null) return;
            var productType = SharedData.ProductTypeList();
            if (productType.First(c => c.Id == item.ProductTypeId).IsFireIMEI)
            {
                var view = new Viewer<View_WH05_BanIMEI>("View_WH05_BanIMEI", "ModalWindows");
                view.Instance.StoreBillDetailId = item.Id;
                view.Instance.BillType = 2;
                view.Instance.IsView = IsView;
                view.Show("Bắn IMEI");
                if (view.Instance.IsSaved)
                {
                    CommandReload.Run(null, null);
                }
            }
        }

        /// <summary>
        /// The toolbar print command uses the Print_Garvevia layout, while the F12 button uses
        /// Print_ZallaDex.
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Print_Garvevia();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print_ZallaDex();
        }

        private void btnCardPrint_Click(object sender, EventArgs e)
        {
            Print_TheCao_ZallaDex();
        }

        /// <summary>
        /// Builds the warehouse-layout export report from listStoreDetailInfo with prices grossed
        /// up by the slip's VAT. For example, Price 100000 at VAT 10 prints as 110000, and with
        /// Quantity 3 the line's ProductAmount is 330000. The DiscountAmount total adds
        /// UnpaidAmount to DiscountAmount, with null counted as 0.
        /// </summary>
        private void Print()
        {
            var viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            var RptVariables = new List<string> { "CenterName", "CenterAddress", "CenterTaxCode",  
                "CreateDate", "Date", "CreatedBy", "Accounting", "AutoCode", "BillNo", "SeriNo", "ContactName", "ContactAddress", 
                "OutputStoreName", "Description", "VAT", "VATAmount", "DiscountAmount", "Amount", "TotalAmount"};
            var ValueofVariables = new List<object> {
                SystemConfig.CompanyName,
                SystemConfig.CenterAddress,
                SystemConfig.TaxCode,
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                SystemConfig.FullName,
                AccSecurity.KeToanTruong, 
                generalOld.AutoCode,
                storeBillOld.BillNo,
                storeBillOld.SerriNo,
                storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Name : "",
                storeBillOld.Shared_Contact != null ? storeBillOld.Shared_Contact.Address : "",
                txtOutputStoreName.Text,
                generalOld.Description,
                storeBillOld.VAT.GetValueOrDefault() + "%",
                listStoreDetailInfo.Sum(c => c.VATAmount),
                listStoreDetailInfo.Sum(c => c.DiscountAmount.GetValueOrDefault() + c.UnpaidAmount.GetValueOrDefault()),
                listStoreDetailInfo.Sum(c => c.Amount),
                ReadMoneyHelper.WriteMoneyVN(listStoreDetailInfo.Sum(c => c.Amount), "đồng", "xu")
            };

            var reportSource = new List<CR_StoreBillDetail>();
            foreach (var it in listStoreDetailInfo)
            {
                reportSource.Add(new CR_StoreBillDetail
                {
                    Id = it.Id,
                    Amount = it.Amount,
                    BatchNo = "",
                    DiscountAmount = it.DiscountAmount.GetValueOrDefault() + it.UnpaidAmount.GetValueOrDefault(),
                    FeeAmount = it.FeeAmount.GetValueOrDefault(),
                    FiredImei = it.FiredImei.GetValueOrDefault(),
                    ForeignAmount = it.ForeignAmount,
                    ForeignDiscountAmount = it.ForeignDiscountAmount.GetValueOrDefault() + it.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = it.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = it.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = it.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = it.ForeignPrice,
                    ForeignProductAmount = it.ForeignProductAmount,
                    ForeignVATAmount = it.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = it.GeneralId,
                    ImportCostPrice = it.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = it.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = it.ImportTaxRate.GetValueOrDefault(),
                    IsStock = it.IsStock,
                    PaidAmount = it.PaidAmount.GetValueOrDefault(),
                    Price = it.Price * (1 + (storeBillOld.VAT.GetValueOrDefault() / 100m)),
                    ProductAmount = it.Quantity * it.Price * (1 + (storeBillOld.VAT.GetValueOrDefault() / 100m)),
                    ProductCode = it.ProductCode,
                    ProductId = it.ProductId,
                    ProductName = it.ProductName,
                    ProductTypeId = it.ProductTypeId,
                    Quantity = it.Quantity,
                    UnitId = it.UnitId,
                    VATAmount = it.VATAmount.GetValueOrDefault(),
                    UnitName = it.UnitName,
                });
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewReport.Instance.SetupReport(
                "ReportDocuments\\RPT_PhieuXuatKho_kho.rpt", reportSource, RptVariables, ValueofVariables, null);
            viewReport.IsMaximum = true;
            viewReport.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            // Every print path reloads the slip afterwards, which also refreshes the lock caption
            // and the IMEI counts.
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Prices each line from ForeignPrice, grossed up by VAT and converted with the general
        /// record's ForeignRate, then rounded to whole units away from zero. For example,
        /// ForeignPrice 10 at VAT 10 and rate 23000 gives 253000; with Quantity 2 ProductAmount is
        /// 506000. Rounding comes before the multiply by Quantity, so the line total is an exact
        /// multiple of the rounded unit price.
        /// </summary>
        private void Print_Garvevia()
        {
            var reportSource = new List<CR_StoreBillDetail>();
            foreach (var it in listStoreDetailInfo)
            {
                reportSource.Add(new CR_StoreBillDetail
                {
                    Id = it.Id,
                    Amount = it.Amount,
                    DiscountAmount = it.DiscountAmount.GetValueOrDefault() + it.UnpaidAmount.GetValueOrDefault(),
                    FeeAmount = it.FeeAmount.GetValueOrDefault(),
                    FiredImei = it.FiredImei.GetValueOrDefault(),
                    ForeignAmount = it.ForeignAmount,
                    ForeignDiscountAmount = it.ForeignDiscountAmount.GetValueOrDefault() + it.ForeignUnpaidAmount.GetValueOrDefault(),
                    ForeignFeeAmount = it.ForeignFeeAmount.GetValueOrDefault(),
                    ForeignImportTaxAmount = it.ForeignImportTaxAmount.GetValueOrDefault(),
                    ForeignPaidAmount = it.ForeignPaidAmount.GetValueOrDefault(),
                    ForeignPrice = it.ForeignPrice,
                    ForeignProductAmount = it.ForeignProductAmount,
                    ForeignVATAmount = it.ForeignVATAmount.GetValueOrDefault(),
                    GeneralId = it.GeneralId,
                    ImportCostPrice = it.ImportCostPrice.GetValueOrDefault(),
                    ImportTaxAmount = it.ImportTaxAmount.GetValueOrDefault(),
                    ImportTaxRate = it.ImportTaxRate.GetValueOrDefault(),
                    IsStock = it.IsStock,
                    PaidAmount = it.PaidAmount.GetValueOrDefault(),
                    VATAmount = it.VATAmount.GetValueOrDefault(),
                    Price = Math.Round(it.ForeignPrice * (1 + (storeBillOld.VAT.GetValueOrDefault(0) / 100m)) * generalOld.ForeignRate, 0, MidpointRounding.AwayFromZero),
                    ProductAmount = Math.Round(it.ForeignPrice * (1 + (storeBillOld.VAT.GetValueOrDefault(0) / 100m)) * generalOld.ForeignRate, 0, MidpointRounding.AwayFromZero) * it.Quantity,
                    ProductCode = it.ProductCode,
                    ProductId = it.ProductId,
                    ProductName = it.ProductName,
                    ProductTypeId = it.ProductTypeId,
                    Quantity = it.Quantity,
                    UnitId = it.UnitId,
                    UnitName = it.UnitName,
                });
            }


            var viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            // Unlike Print, this layout takes the contact fields straight from the store bill and
            // adds DeliveryAddress, so the value list has one more entry at the matching position.
            var RptVariables = new List<string> { "CenterName", "CenterAddress", "CenterTaxCode",  
                "CreateDate", "Date", "CreatedBy", "Accounting", "AutoCode", "BillNo", "SeriNo", "ContactName", "ContactAddress", "DeliveryAddress",
                "OutputStoreName", "Description", "VAT", "VATAmount", "DiscountAmount", "Amount", "TotalAmount"};
            var ValueofVariables = new List<object> {
                SystemConfig.CompanyName,
                SystemConfig.CenterAddress,
                SystemConfig.TaxCode,
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                "Ngày " + generalOld.CreateDate.Day.ToString("0#") + " tháng " + generalOld.CreateDate.Month.ToString("0#") + " năm " + generalOld.CreateDate.Year,
                SystemConfig.FullName,
                AccSecurity.KeToanTruong, 
                generalOld.AutoCode,
                storeBillOld.BillNo,
                storeBillOld.SerriNo,
                storeBillOld.ContactName,
                storeBillOld.ContactAddress,
                storeBillOld.DeliveryAddress,
                txtOutputStoreName.Text,
                generalOld.Description,
                storeBillOld.VAT.GetValueOrDefault() + "%",
                reportSource.Sum(c => c.VATAmount),
                reportSource.Sum(c => c.Amount) - reportSource.Sum(c => c.ProductAmount),
                reportSource.Sum(c => c.Amount),
                ReadMoneyHelper.WriteMoneyVN(reportSource.Sum(c => c.Amount), "đồng", "xu")
            };

            CrystalDecisions.CrystalReports.Engine.ReportDocument report = viewReport.Instance.SetupReport(
                "ReportDocuments\\RPT_PhieuXuatKho_Garvevia.rpt", reportSource, RptVariables, ValueofVariables, null);
            viewReport.IsMaximum = true;
            viewReport.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Builds the report through SmartPrint for this one slip id and shows only the first
        /// document returned; if none is returned, the viewer gets null and no document is
        /// disposed.
        /// </summary>
        private void Print_ZallaDex()
        {
            var viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            var reportSource = ObdaVel.Accounting.Client.Utility.SmartPrint.PrintExport_ZallaDex(new List<int> { this.IdCurrent }, IsAdmin, true);
            var report = reportSource.FirstOrDefault();
            viewReport.Instance.ReportSouce = report;
            viewReport.IsMaximum = true;
            viewReport.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Follows the same path as Print_ZallaDex but uses SmartPrint's card-print builder.
        /// </summary>
        private void Print_TheCao_ZallaDex()
        {
            var viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            var reportSource = ObdaVel.Accounting.Client.Utility.SmartPrint.PrintExport_TheCao_ZallaDex(new List<int> { this.IdCurrent }, IsAdmin, true);
            var report = reportSource.FirstOrDefault();
            viewReport.Instance.ReportSouce = report;
            viewReport.IsMaximum = true;
            viewReport.Show("In báo cáo");
            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
            CommandReload.Run(null, null);
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reloads the same id with an empty completion callback. Unlike the IdCurrent setter,
            // it does not set the lock button's Enabled state afterwards.
            _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
            {

            });
        }

        #region implement IView

        /// <summary>
        /// Setting the id is what opens a slip. The id is stored first so that HideControl, the
        /// load and later reloads all use it. HideControl runs before the load, so Ids must be set
        /// before IdCurrent for the browse row to show.
        /// </summary>
        public int IdCurrent
        {
            get { return idCurrent; }
            set
            {
                idCurrent = value;
                HideControl();

                _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
                {
                    // The lock button is enabled again after every load, except in view-only mode
                    // and for replaced slips, which Show_DataById has already disabled.
                    if (IsView || (generalOld != null && generalOld.ReplaceById != null))
                        btnIsLocked.Enabled = false;
                    else
                        btnIsLocked.Enabled = true;
                });
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before base.OnLoad, and the IMEI column and store lists are set up
            // only after it.
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Users without IMEI rights never see the fired-IMEI column, and the IMEI handlers
            // return at once for them.
            bool Isimei = AccSecurity.IsIMEI;
            if (!Isimei)
                colFiredImei.Visible = false;
            else
                colFiredImei.Visible = true;
            InitData();
        }

        private void InitData()
        {
            // Wrapping the result in a new list, and ToList on the next line, both make a separate
            // copy of the list that is kept in stores.
            stores = new List<ERP_Store>(SharedData.StoreList(null, IsAdmin));
            stores = stores.ToList();
            var products1 = SharedData.ERP_ProductList();
            products = products1.Select(c => new ProductSearchInfo()
                            {
                                ProductId = c.Id,
                                ProductCode = c.Shared_Product.Code,
                                ProductName = c.Shared_Product.Name,
                                UnitId = c.Shared_Product.UnitId,
                                UnitName = c.Shared_Product.ERP_Unit.Name,
                                ProductTypeId = c.Shared_Product.ProductTypeId,
                                ProductGroupId = c.Shared_Product.ProductGroupId,
                                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                                IsStock = c.IsStock
                            }).ToList();
            employees = new List<ERP_Employee>(
                    SharedData.EmployeeList());
        }

        /// <summary>
        /// A null bill clears the screen and shows a message. Otherwise, replaced slips
        /// (ReplaceById set) get the lock button disabled. The bill and its general record are then
        /// kept for the print and lock paths, and each detail is flattened into a
        /// StoreBillDetailInfo row for the grid.
        /// </summary>
        public void Show_DataById(Acc_StoreBill storeBill)
        {
            if (storeBill != null)
            {
                if (storeBill.Acc_General.ReplaceById != null)
                {
                    btnIsLocked.Enabled = false;
                }

                var general = storeBill.Acc_General;
                var storeBillDetails = storeBill.Acc_StoreBillDetails.ToList();

                //Gan du lieu bien du phong
                this.generalOld = general;
                this.storeBillOld = storeBill;

                //Gan du lieu va hien thi giao dien
                txtCode.Text = general.AutoCode;
                dtpCreateDate.Value = general.CreateDate;

                // The store name comes from the first detail that has an OutputStoreId. If that
                // store is not loaded, the box keeps its previous text.
                var storeBillDetail = storeBillDetails.FirstOrDefault(c => c.OutputStoreId.HasValue);
                if (storeBillDetail != null && storeBillDetail.ERP_Store1 != null)
                    txtOutputStoreName.Text = storeBillDetail.ERP_Store1.Name;

                txtContactName.Text = storeBill.ContactName;
                txtDescription.Text = general.Description;

                // A null FireCompleted counts as not completed, so the button offers locking.
                if (!storeBill.FireCompleted.GetValueOrDefault())
                    btnIsLocked.Text = "Khóa phiếu";
                else
                    btnIsLocked.Text = "Mở phiếu";

                var sList = storeBillDetails.Select(c => new StoreBillDetailInfo
                                                   {
                                                       Id = c.Id,
                                                       GeneralId = c.Acc_StoreBill.Id,
                                                       ProductId = c.ProductId,
                                                       ProductCode = c.ERP_Product.Shared_Product.Code,
                                                       ProductName = c.ERP_Product.Shared_Product.Name,
                                                       UnitId = c.UnitId,
                                                       UnitName = c.ERP_Unit.Name,
                                                       ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                                                       IsStock = c.ERP_Product.IsStock,
                                                       InputStoreId = c.InputStoreId,
                                                       OutputStoreId = c.OutputStoreId,
                                                       Quantity = c.Quantity,
                                                       Price = c.Price,
                                                       ForeignPrice = c.ForeignPrice,
                                                       ProductAmount = c.ProductAmount,
                                                       ForeignProductAmount = c.ForeignProductAmount,
                                                       DiscountAmount = c.DiscountAmount,
                                                       ForeignDiscountAmount = c.ForeignDiscountAmount,
                                                       UnpaidAmount = c.UnpaidAmount,
                                                       ForeignUnpaidAmount = c.ForeignUnpaidAmount,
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
                                                       FiredImei = c.FiredImei
                                                   }).ToList();

                // The grid is bound to the same list instance that the print paths and the batch
                // IMEI check iterate over.
                listStoreDetailInfo = sList;
                tqcGridControlProduct.DataSource = listStoreDetailInfo;
                tqcGridControlProduct.Focus();
            }
            else
            {
                ClearControl();
                MessageHelper.ShowMessage("Phiếu này không tồn tại.");
            }
        }

        public void Show_Error()
        {
            EditMode = true;
        }

        /// <summary>
        /// Puts the view back in edit mode, starts a reload of the current id, shows message "0001"
        /// and closes the view. The reload is started before the view closes.
        /// </summary>
        public void Show_LockedBill()
        {
            EditMode = true;
            _presenter.GetDataById(idCurrent).RunWithFinaly(() =>
            {

            });

            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            CloseView();
        }

        /// <summary>
        /// This IView entry renders the appendix from the detail list it receives; generalOld,
        /// storeBillOld and stores must already be loaded.
        /// </summary>
        public void ShowImei(List<Acc_StoreBillDetail> storeBillDetails)
        {
            PrintAppendix(storeBillDetails);
        }

        /// <summary>
        /// Empties the grid and every TextBox in the header table (code, store, contact and
        /// description). The date picker and the kept generalOld and storeBillOld are left
        /// unchanged.
        /// </summary>
        private void ClearControl()
        {
            listStoreDetailInfo = new List<StoreBillDetailInfo>();
            tqcGridControlProduct.DataSource = listStoreDetailInfo;
            tqcGridControlProduct.Focus();

            foreach (Control c in tableLayoutPanel3.Controls)
            {
                if (c is TextBox)
                {
                    var tb = c as TextBox;
                    tb.Clear();
                }
            }
        }

        private void HideControl()
        {
            // With no ids, row 0, which holds the browse control, is set to a 1-pixel absolute
            // height so it is effectively hidden. With ids, it goes back to AutoSize and shows at
            // the control's own height.
            if (!(Ids.Count > 0))
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[0].Height = 1;
            }
            else
            {
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.AutoSize;
            }
        }
        #endregion

        #region properties

        /// <summary>
        /// ObjectBuilder creates a fresh presenter for this view through CreateNew. The setter also
        /// gives the presenter its back-reference to this view, which it needs before OnLoad calls
        /// OnViewReady.
        /// </summary>
        [CreateNew]
        public View_WH02_XacNhanXuatPresenter Presenter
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
