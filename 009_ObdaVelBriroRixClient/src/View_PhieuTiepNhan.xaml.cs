/*
 * Runs a WPF smart part for entering, editing, viewing and printing a service reception ticket (a
 * Care_Service record) with customer, product, IMEI, accessory and warranty details. Save
 * validates the form, builds a new Care_Service and passes it to the presenter's add or update;
 * the presenter's results come back through show_object, show_result and SaveFailt. The fields
 * state, serviceId and old_careservice are shared by every handler, and the flags loaded, issave
 * and load_again decide what assigning Id does. OnLoad must run before Id has any effect: it sets
 * loaded, fills the contact and accessory lists, then loads the ticket for serviceId or runs the
 * insert command to start a blank one. Printing sends nineteen named parameters built from the
 * form to a Crystal Reports file, and outside Add state it records the print through the presenter
 * and keeps the returned timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.BriroRix.Client.Controls;
using System.Linq.Expressions;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.BriroRix.Client.Utilities;
using System.Windows.Input;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_PhieuTiepNhan : WUserControl, IView_PhieuTiepNhan, IDisposable
    {
        /// <summary>
        /// The ticket last passed to show_object, or an empty Care_Service after an insert or a
        /// continued entry; Update saves pass it to the presenter as the previous version, and
        /// printing reads its CreatedDate, ReceptionCount, PrintCount and Id.
        /// </summary>
        Care_Service old_careservice;
        /// <summary>
        /// Id of the ticket to load; 0 means a new ticket, and it is reset to 0 by insert and after
        /// every successful save.
        /// </summary>
        int serviceId;
        public int Id
        {
            get { return serviceId; }
            set
            {
                serviceId = value;
                // Before OnLoad sets loaded, the setter only stores the value and OnLoad acts on
                // it later; afterwards a positive id outside Add state reloads that ticket, while
                // in Add state after a save (issave and load_again both true) it starts a blank
                // ticket.
                if (loaded == true)
                {
                    if (serviceId > 0 && state != ObdaVel.BriroRix.Client.Utilities.BillState.Add)
                    {
                        // The focus call on txt_imei is handed to RunWithFinaly on the value
                        // returned by the presenter's get_object.
                        _presenter.get_object(serviceId).RunWithFinaly(() => txt_imei.Focus());
                    }
                    else
                        if (issave == true && load_again == true && state == ObdaVel.BriroRix.Client.Utilities.BillState.Add)
                        {
                            // Runs the insert command; CommandInsert_Click, attached to its Click
                            // event in the constructor, clears the form for a new ticket.
                            CommandInsert.Run(CommandInsert, null);
                        }
                }
            }
        }
        /// <summary>
        /// Add for a new ticket, Update for editing a loaded one, View for read only; this class
        /// only ever sets it to Add, so Update and View must be assigned from outside before Id or
        /// OnLoad.
        /// </summary>
        public BillState state = BillState.Add;
        /// <summary>
        /// Set only by OnLoad; until then the Id setter stores the value without loading anything.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Set by show_result after a save and cleared by insert or continued entry; with issave it
        /// lets a later Id assignment in Add state reset the form.
        /// </summary>
        private bool load_again = false;
        /// <summary>
        /// Set by Save before the presenter is called and by show_result; cleared by insert and
        /// continued entry.
        /// </summary>
        private bool issave = false;

        public View_PhieuTiepNhan()
        {
            InitializeComponent();
            // Every handler is attached once here; the Save handler marks its event cancelled up
            // front and the outcome reaches the view only through the presenter's callbacks.
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            txt_imei.KeyDown += new KeyEventHandler(txt_imei_KeyDown);
            txt_imei.PreviewTextInput +=new TextCompositionEventHandler(txt_imei_PreviewTextInput);
            contactControl1.SelectionChanged+=new EventHandler(contactControl1_SelectionChanged);
            CommandPrint.Click +=new CancelEventHandler(CommandPrint_Click);
            btn_tracuuimei.Click +=new RoutedEventHandler(btn_tracuuimei_Click);
            btn_print_notfill.Click += new RoutedEventHandler(btn_print_notfill_Click);
            btn_lichsu.Click +=new RoutedEventHandler(btn_lichsu_Click);
            chk_thanmay.Unchecked += new RoutedEventHandler(chk_thanmay_Unchecked);
            chk_thanmay.Checked += new RoutedEventHandler(chk_thanmay_Checked);
        }

        /// <summary>
        /// Both the checked and unchecked events rebuild the product list, so the product control
        /// is always set up after the mainboard box changes.
        /// </summary>
        void chk_thanmay_Checked(object sender, RoutedEventArgs e)
        {
             loadproductcontrol();
        }

        void chk_thanmay_Unchecked(object sender, RoutedEventArgs e)
        {
            loadproductcontrol();
        }
        /// <summary>
        /// Rebuilds the product picker: it copies the mainboard flag to the control, builds a
        /// predicate that starts from True and is narrowed with And to products whose type has
        /// IsFireIMEI set, compiles it and filters the shared product list in memory, then gives
        /// the control the filtered list and the full list.
        /// </summary>
        void loadproductcontrol()
        {
            var productType = SharedData.ProductTypeList();
            // A null (indeterminate) check box counts as unchecked.
            productControl1.isMainboard = chk_thanmay.IsChecked ?? false;
            Expression<Func<Caches_ProductFull, bool>> where = PredicateBuilder.True<Caches_ProductFull>();
            if (chk_thanmay.IsChecked ?? false)
                where = where.And(c => productType.First(s => s.Id == c.ProductTypeId).IsFireIMEI == true);
            else
                where = where.And(c => productType.First(s => s.Id == c.ProductTypeId).IsFireIMEI == true);
            
            var DSProduct = SharedData.ProductList();
            // Compile turns the expression into a delegate, so the filter runs as LINQ to Objects
            // over the cached list.
            var dsCompact=DSProduct.Where(where.Compile()).ToList();
            productControl1.Setup(dsCompact , DSProduct );
        }

        void btn_lichsu_Click(object sender, RoutedEventArgs e)
        {
            // History opens only when an IMEI has been typed; the viewer is shown in the tab
            // workspace with the IMEI handed over through sImei.
            if (!string.IsNullOrEmpty(txt_imei.Text))
            {
                var Viewer = new Viewer<View_LichSuBaoHanh>("Care_LichSuBaoHanh", "TabWorkspace");
                Viewer.Instance.sImei = txt_imei.Text;

                Viewer.Show("Lịch sử bảo hành");
            }
        }

        void btn_print_notfill_Click(object sender, RoutedEventArgs e)
        {
            // This button always opens the preview rather than printing directly.
            ShowPrintNotFill(true);
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            // qlai takes ReceptionCount only when it is above 1, so a count of 3 gives 3 while 0
            // or 1 gives 1.
            int qlai=1;
            if (old_careservice != null && old_careservice.ReceptionCount > 1)
                qlai = old_careservice.ReceptionCount;
            ShowPrintNotFill( true);
        }
        /// <summary>
        /// Needs a saved ticket, i.e. a non-empty txt_autocode; it builds the parameter names and
        /// values, sets up rpt_tiepnhan.rpt, previews it or prints it directly, closes and disposes
        /// the document, then records the print outside Add state. Any exception inside is written
        /// to the log through ExceptionHelper.
        /// </summary>
        void ShowPrintNotFill(bool IsShowReport)
        {
            if (txt_autocode.Text!="")
            {
                try
                {
                    // Reads old_careservice.CreatedDate, so old_careservice must not be null here;
                    // a NullReferenceException would go to the catch below and only be logged.
                    string _productinformation = "Ngày " + old_careservice.CreatedDate.Day.ToString("0#") + " tháng " + old_careservice.CreatedDate.Month.ToString("0#") + " năm " + old_careservice.CreatedDate.Year;
                    var Viewer = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                    // Names are matched to _paramValue by position, so both lists must keep the
                    // same nineteen entries in the same order; WarrantyNo receives an empty
                    // string.
                    var paramet = new List<string>() { "CenterName", "CenterAddress", "CenterPhone", "ServiceCode", "CustName", "PersonName", "CustAddress", "CustPhone", "ProductName", "Imei", "Accessories", "WarrantyNo", "IsWarranty", "DateOfPurchase", "Description", "quaylai", "countIn", "softwareversion", "serino" };

                    string softwareversion = txt_softwareversion.Text;
                    string serino = txt_SN.Text;


                    // ReceptionCount as text, or empty when there is no ticket object.
                    string quaylai = "";
                    if (old_careservice != null)
                        quaylai = old_careservice.ReceptionCount.ToString();

                    string lanin = string.Empty;
                    // The print count label is always 1 in Add state; otherwise it is the stored
                    // PrintCount with null read as 0, plus one, so PrintCount 2 prints 3. The
                    // count is not written back here.
                    if (state != BillState.Add)

                        lanin = "Lần in: " + ((old_careservice.PrintCount ?? 0) + 1).ToString();
                    else
                        lanin = "Lần in: 1";

                    string Accessories = "";
                    // Joins the names of the selected accessories: two items give "A, B, " and the
                    // two-character trim below leaves "A, B"; with none selected the string stays
                    // empty.
                    foreach (object objItem in chkl_kemtheo.SelectedItems)
                    {
                        var s = objItem as ObdaVel.Accounting.Shared.Care_AttachDevice;
                        Accessories += s.Name+", ";
                    }
                    if (Accessories.Length >= 2)
                        Accessories = Accessories.Substring(0, Accessories.Length - 2);

                    // IsChecked.Value throws InvalidOperationException if the box is ever in the
                    // null state.
                    string IsWarranty = chk_cobaohanh.IsChecked.Value == true ? "Yes" : "No";
                    string DateOfPurchase = "";
                    // The "0#" format pads day and month to two digits, so day 5 of month 3 gives
                    // "05/03/" followed by the year; no selected date gives an empty string.
                    if (dtp_ngaymua.SelectedDate != null)
                        DateOfPurchase = dtp_ngaymua.SelectedDate.Value.Day.ToString("0#") + "/" + dtp_ngaymua.SelectedDate.Value.Month.ToString("0#") + "/" + dtp_ngaymua.SelectedDate.Value.Year;
                    
                    var _paramValue = new List<object>() { SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.CenterPhone, txt_autocode.Text, contactControl1.ContactName, txt_nguoilienlac.Text, txt_diachi.Text, txt_phone.Text,
                        productControl1.ProductName, txt_imei.Text, Accessories, "", IsWarranty, DateOfPurchase, txt_mota.Text, quaylai, lanin,softwareversion, serino };

                    // The report path is relative to the process's working directory.
                    var ReportFrm = Viewer.Instance.SetupReport("ReportDocuments\\rpt_tiepnhan.rpt", null, paramet, _paramValue, null);

                    // IsMaximum is set before Show so the preview window opens maximised.
                    Viewer.IsMaximum = true;
                    if (IsShowReport)
                        Viewer.Show("Xem báo cáo");
                    else
                    {
                        // Prints without showing the viewer; show_result takes this path when no
                        // preview is wanted.
                        View_ShowReport.Print(ReportFrm);
                    }

                    // The report document is closed and disposed once the preview or print call
                    // has returned.
                    if (ReportFrm != null)
                    {
                        ReportFrm.Close();
                        ReportFrm.Dispose();
                    }
                    if (state != BillState.Add)
                        old_careservice.Timestamp = saveprint(old_careservice.Id);
                }
                catch (Exception ex) { ExceptionHelper.WriteLog(ex); }
            }
            else
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }
        /// <summary>
        /// Works like ShowPrintNotFill but uses rpt_tiepnhan_fill.rpt, takes the reception count
        /// from qlai, and writes the incremented PrintCount back to old_careservice; show_object
        /// true previews, false prints directly.
        /// </summary>
        void ShowPrintfill(bool show_object,int qlai)
        {
            if (txt_autocode.Text != "")
            {
                try
                {
                    string _productinformation = "Ngày " + old_careservice.CreatedDate.Day.ToString("0#") + " tháng " + old_careservice.CreatedDate.Month.ToString("0#") + " năm " + old_careservice.CreatedDate.Year;
                    var Viewer = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho", "ModalWindows");
                    var paramet = new List<string>() { "CenterName", "CenterAddress", "CenterPhone", "ServiceCode", "CustName", "PersonName", "CustAddress", "CustPhone", "ProductName", "Imei", "Accessories", "WarrantyNo", "IsWarranty", "DateOfPurchase", "Description", "quaylai", "countIn", "softwareversion", "serino"};

                    string softwareversion = txt_softwareversion.Text;
                    string serino = txt_SN.Text;

                    string lanin = string.Empty;
                    if (state != BillState.Add)
                    {
                        // With PrintCount null this gives 1, which is then stored as the new
                        // PrintCount.
                        int lan_in=(old_careservice.PrintCount ?? 0) + 1;
                        lanin = "Lần in: " + lan_in.ToString();                        
                        old_careservice.PrintCount = lan_in;
                    }
                    else
                        lanin = "Lần in: 1";
                    
                    string quaylai="";
                        // The reception count printed is the qlai argument as given.
                        quaylai = qlai.ToString();
                    
                    string Accessories = "";
                    foreach (object objItem in chkl_kemtheo.SelectedItems)
                    {
                        var s = objItem as ObdaVel.Accounting.Shared.Care_AttachDevice;
                        Accessories += s.Name+", ";
                    }
                    if (Accessories.Length >= 2)
                        Accessories = Accessories.Substring(0, Accessories.Length - 2);

                    string IsWarranty = chk_cobaohanh.IsChecked.Value == true ? "Yes" : "No";
                    string DateOfPurchase = "";
                    if (dtp_ngaymua.SelectedDate != null)
                        DateOfPurchase = dtp_ngaymua.SelectedDate.Value.Day.ToString("0#") + "/" + dtp_ngaymua.SelectedDate.Value.Month.ToString("0#") + "/" + dtp_ngaymua.SelectedDate.Value.Year;


                    var _paramValue = new List<object>() { SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.CenterPhone, txt_autocode.Text, contactControl1.ContactName, txt_nguoilienlac.Text, txt_diachi.Text, txt_phone.Text,
                        productControl1.ProductName, txt_imei.Text, Accessories, "", IsWarranty, DateOfPurchase, txt_mota.Text, quaylai, lanin,softwareversion, serino};

                    if (show_object )
                    {
                        var ReportFrm = Viewer.Instance.SetupReport("ReportDocuments\\rpt_tiepnhan_fill.rpt", null, paramet, _paramValue, null);

                        Viewer.IsMaximum = true;
                        Viewer.Show("Xem báo cáo");

                        if (ReportFrm != null)
                        {
                            ReportFrm.Close();
                            ReportFrm.Dispose();
                        }
                    }
                    else
                    {

                        var ReportFrm = Viewer.Instance.SetupReport("ReportDocuments\\rpt_tiepnhan_fill.rpt", null, paramet, _paramValue, null);
                        // In this branch the document is printed, closed and disposed only when
                        // SetupReport returned one.
                        if (ReportFrm != null)
                        {
                            View_ShowReport.Print(ReportFrm);

                            ReportFrm.Close();
                            ReportFrm.Dispose();
                        }
                    }
                    // Errors in building or printing the report are logged and shown to the
                    // user.
                    if (state != BillState.Add)
                        old_careservice.Timestamp = saveprint(old_careservice.Id);
                }
                catch (Exception ex) { ExceptionHelper.WriteLog(ex); }
            }
            else
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }
        void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            // Copies address, email and phone from the selected contact; a null contact leaves the
            // fields as they are.
            if (contactControl1.contact != null)
            {
                txt_diachi.Text = contactControl1.contact.Address;
                txt_email.Text = contactControl1.contact.Email;
                txt_phone.Text = contactControl1.contact.Phone;
            }
        }

        void txt_imei_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {            
            // Setting Handled discards typed text that Common.NotNumber flags, which keeps the
            // IMEI box numeric for the long.Parse in Save.
            e.Handled = Common.NotNumber(e.Text);         
        }

        private void btn_tracuuimei_Click(object sender, RoutedEventArgs e)
        {
            tracuuimei();
        }

        void txt_imei_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter starts a lookup only outside View state and while the lookup button is
                // enabled; show_object links that button's enablement to the Save command.
                if (state != BillState.View && btn_tracuuimei.IsEnabled)
                {
                    tracuuimei();
                }
            }  
            
        }
        /// <summary>
        /// Static lookup of an IMEI-tracked product by code: the code is trimmed and lower-cased,
        /// and the first product whose lower-cased Code equals it is returned; an empty code or no
        /// match returns null.
        /// </summary>
        public static Caches_ProductFull FindProduct(string ProductCode)
        {
            var productType = SharedData.ProductTypeList();
            var list = SharedData.ProductList();
            var results = new List<ObdaVel.Accounting.Shared.Caches_ProductFull>();
            if (!string.IsNullOrEmpty(ProductCode))
            {

                ProductCode = ProductCode.Trim().ToLower();

                // Only products whose type has IsFireIMEI set are searched; First throws if a
                // product's type is not in the type list.
                var dataASPSource = (from c in list where productType.First(s => s.Id == c.ProductTypeId).IsFireIMEI == true select c).ToList();
                foreach (var item in dataASPSource)
                {
                    // string.Format turns a null Code into an empty string, so ToLower never runs
                    // on null.
                    string temp = string.Format("{0}", item.Code).ToLower();
                    if (temp == ProductCode)
                    {
                        results.Add(item);
                        break;
                    }
                }
            }



            if (results.Count == 1)
                    return results[0];
            else
                if (results.Count > 1)
                {
                    var Viewer = new Viewer<View_ChonMaVatTu>("View_ChonMaVatTu", "ModalWindows");


                    Viewer.Instance.Source = results;
                    Viewer.Instance.KeyCode = ProductCode;

                    Viewer.Show("Chọn vật tư");
                    return Viewer.Instance.SelectedProduct;
                }
            return null;
        }

        /// <summary>
        /// Opens the IMEI lookup modal with the typed IMEI and, if it returns a history entry,
        /// fills the IMEI, the product found through FindProduct and the purchase date; if the
        /// product cannot be resolved the product control and the IMEI tag are cleared instead.
        /// </summary>
        private void tracuuimei()
        {
            if (!string.IsNullOrEmpty(txt_imei.Text))
            {
                var Viewer = new Viewer<View_TraCuuImei>("tracuuimei", "ModalWindows");

                Viewer.Instance.simei = txt_imei.Text;

                Viewer.ShowCommandBar = true;
                Viewer.Show("Tra cứu imei");
                if (Viewer.Instance.historyimei != null)
                {
                    // When a product is already chosen, the user is asked first, and answering no
                    // keeps the form unchanged.
                    if (productControl1.ProductId > 0)
                        if (!MessageHelper.ShowQuestion("Bạn có muốn điền dữ liệu sản phẩm và ngày mua không?"))
                            return;
                    var obj = Viewer.Instance.historyimei;
                    txt_imei.Text = obj.Imei.ToString();
                    if (obj.ProductGroupCode != null)
                    {
                        var pr = FindProduct(obj.ProductCode);

                        if (pr != null)
                        {
                            productControl1.ProductId = pr.Id;

                            if (obj.ListImeiLog.Count() > 0)
                            {
                                // The purchase date comes from the last log entry, so a list of
                                // three entries uses index 2.
                                var lastlog = obj.ListImeiLog[obj.ListImeiLog.Count() - 1];
                                dtp_ngaymua.SelectedDate = lastlog.ActionDate;
                            }
                        }
                        else
                        {
                            txt_imei.Tag = null;
                            productControl1.ClearText();
                        }
                    }
                    else
                    {
                        txt_imei.Tag = null;
                        productControl1.ClearText();
                    }
                }
            }
        }
        /// <summary>
        /// Resets the view to a blank Add ticket with a fresh old_careservice and serviceId 0; when
        /// chk_nhaptiep is checked the customer fields are kept for the next ticket.
        /// </summary>
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            old_careservice = new Care_Service();
            load_again = false;
            issave = false;
            CommandSave.CustomEnable = true;
            CommandInsert.CustomEnable = true;
            serviceId = 0;
            state = BillState.Add;
            txt_autocode.Text = "";
            txt_imei.Text = "";
            txt_imei.Tag = null;
            txt_mota.Text = "";
            productControl1.ClearText();
            dtp_ngaymua.SelectedDate = null;
            // A null IsChecked is not equal to false, so an indeterminate box also keeps the
            // customer fields.
            if (chk_nhaptiep.IsChecked == false)
            {
                contactControl1.ClearText();
                txt_diachi.Text = "";
                txt_email.Text = "";
                txt_phone.Text = "";
                txt_tel.Text = "";                
            }
            txt_SN.Text = "";
            txt_softwareversion.Text = "";
            txt_nguoilienlac.Text = "";
            btn_print_notfill.IsEnabled = true;
            // Assigning a new empty list clears the accessory selection.
            chkl_kemtheo.SelectedItems = new List<object>();
            loadproductcontrol();
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The event is cancelled on every path, including a successful one; success is
            // reported through show_result rather than the event.
            e.Cancel = true;

            // A warranty ticket requires a purchase date.
            if (chk_cobaohanh.IsChecked == true && dtp_ngaymua.SelectedDate == null)
            {
                MessageHelper.ShowMessage("Ngày mua không được bỏ trống");
                e.Cancel = true;
                return;
            }
            // The checks run in this order and the first failure shows its message and stops:
            // customer id, customer name, address, product, then description.
            if (contactControl1.ContactId <= 0)
            {
                MessageHelper.ShowMessage("Khách hàng không được bỏ trống");
                e.Cancel = true;
                return;
            }
            else
                if (contactControl1.ContactName == "")
                {
                    MessageHelper.ShowMessage("Tên khách hàng không được bỏ trống");
                    e.Cancel = true;
                    return;
                }
                else if (txt_diachi.Text == "")
                {
                    MessageHelper.ShowMessage("Thông tin địa chỉ không được bỏ trống");
                    e.Cancel = true;
                    return;
                }
                else if (productControl1.ProductId <= 0)
                {
                    MessageHelper.ShowMessage("Vật tư không được bỏ trống");
                    e.Cancel = true;
                    return;
                }
                else if (txt_mota.Text == "")
                {
                    MessageHelper.ShowMessage("Mô tả không được bỏ trống");
                    e.Cancel = true;
                    return;
                }

            // An IMEI is required only for mainboard care.
            if (chk_thanmay.IsChecked==true && txt_imei.Text == "")
            {
                MessageHelper.ShowMessage("Imei không được bỏ trống");
                e.Cancel = true;
                return;
            }

            Care_Service c = new Care_Service()
            {
                ContactAddress = txt_diachi.Text,
                ContactName = contactControl1.ContactName,   /// dùng trường này cho luu tên mới.
                ContactPerson = txt_nguoilienlac.Text,
                Telepphone = txt_phone.Text,
                OtherPhone = txt_tel.Text,
                IsCare = chk_cobaohanh.IsChecked.Value,
                IsMainboardCare = chk_thanmay.IsChecked.Value,
                Email = txt_email.Text,
                Description = txt_mota.Text,
                PurchaseDate = dtp_ngaymua.SelectedDate,
                LastUpdateName = SystemConfig.UserName,
                LastUpdateDate = DateTime.Now,
                ProductId = productControl1.ProductId,
                ContactId = contactControl1.ContactId,
                ReceptionId = SystemConfig.UserLoginId,
                SN = txt_SN.Text,
                SoftwareVersion = txt_softwareversion.Text,
            };

            // An empty box stores null; otherwise long.Parse throws on text that is not a whole
            // number or is outside the Int64 range, which a long enough digit string reaches.
            if (string.IsNullOrEmpty(txt_imei.Text)) c.IMEI = null;
            else
                c.IMEI = long.Parse(txt_imei.Text);

            // Collects the ids of the selected accessories for the presenter.
            var list = new List<int>();
            foreach (object objItem in chkl_kemtheo.SelectedItems)
            {
                var s = objItem as ObdaVel.Accounting.Shared.Care_AttachDevice;
                list.Add(s.Id);
            }
            // issave is set before the presenter is called.
            issave = true;
            if (state == BillState.Update)
            {
                // On update the branch and reception count come from the loaded ticket, not from
                // the form.
                c.BranchId = old_careservice.BranchId;
                c.ReceptionCount = old_careservice.ReceptionCount;
                _presenter.update(old_careservice, c, list);
            }
            else
                if (state == BillState.Add)
                {
                    // A new ticket belongs to the current sub-branch and starts in the TiepNhan
                    // status, with state and created dates set to now.
                    c.BranchId = SystemConfig.SubBranchId;
                    c.LastStateId = (int)ObdaVel.Accounting.Shared.ModuleConstant.CareStatusService.TiepNhan;
                    c.LastStateDate = DateTime.Now;
                    c.CreatedDate = DateTime.Now;
                    _presenter.add(c, list);

                }
         
        }


        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // The main grid is enabled exactly while the base EditMode is true.
            if (base.EditMode)
            {
                gridMain.IsEnabled = true;
            }
            else
                gridMain.IsEnabled = false;
        }


        /// <summary>
        /// Order matters: the presenter is told the view is ready, loaded is set so later Id
        /// changes take effect, the contact and accessory lists are filled, then the pending ticket
        /// is loaded or a blank one started, and edit mode is turned on last.
        /// </summary>
        public override void OnLoad()
        {
            base.OnLoad();
            _presenter.OnViewReady();
            loaded = true;
            var str_kemtheo = SharedData.AttachDeviceList();

            
            contactControl1.Setup(SharedData.ContactList(true));

            var data_kemtheo = new List<object>();
            // The accessories are copied into a List<object> because the check list's Source is
            // given that type.
            foreach (ObdaVel.Accounting.Shared.Care_AttachDevice item in str_kemtheo)
            {
                object temp = item;
                data_kemtheo.Add(temp);
            }
            chkl_kemtheo.Source = data_kemtheo;
            if (serviceId > 0)
                _presenter.get_object(serviceId).RunWithFinaly(() => txt_imei.Focus());
            else
                CommandInsert.Run(CommandInsert, null);
            base.EditMode = true;
        }


        #region IView_PhieuTiepNhan Members

        /// <summary>
        /// Forwards to the presenter and returns the Binary value it gives back.
        /// </summary>
        private System.Data.Linq.Binary saveprint(int Id_tem)
        {
            return _presenter.saveprint(Id_tem);
        }

        

        /// <summary>
        /// Called after a successful save: it reports success, leaves edit mode, shows the new
        /// code, prints a new ticket, then either starts a follow-on ticket for the same customer
        /// or asks the presenter to close the view.
        /// </summary>
        public void show_result(string autocode,int Id_tem,int quaylai)
        {
            MessageHelper.ShowMessage("Lưu thành công");
            base.EditMode = false;
            txt_autocode.Text = autocode;

            // The ask-before-print option is read from settings scoped by user, branch and client
            // computer for the current center and user.
            bool askBeforePrint = ConfigurationManager.GetValue<bool>("Bảo hành", "Hỏi xem trước khi in", true, ConfigurationScope.User | ConfigurationScope.Branch | ConfigurationScope.ClientComputer, SystemConfig.CenterId, SystemConfig.UserLoginId);

            if (state == BillState.Add)
            {
                if (askBeforePrint == true)
                    if (MessageHelper.ShowQuestion("Bạn có muốn xem trước in?"))
                        ShowPrintNotFill(true);
                    else
                        ShowPrintNotFill(false);
                else
                    ShowPrintNotFill(false);
                // ShowPrintNotFill records prints only outside Add state, so a new ticket's print
                // is recorded here, and the returned value is not kept.
                saveprint(Id_tem);
            }
            // These flags and serviceId 0 make a later Id assignment in Add state start a blank
            // ticket.
            load_again = true;
            issave = true;
            serviceId = 0;
            CommandSave.CustomEnable = false;
            // Continued entry clears the ticket fields the way insert does but keeps the customer,
            // and does not rebuild the product list.
            if (chk_nhaptiep.IsChecked == true)
            {
                old_careservice = new Care_Service();
                load_again = false;
                issave = false;
                CommandSave.CustomEnable = true;
                
                btn_print_notfill.IsEnabled = true;
                serviceId = 0;
                state = BillState.Add;
                txt_autocode.Text = "";
                txt_imei.Text = "";
                txt_mota.Text = "";
                txt_SN.Text = "";
                txt_softwareversion.Text = "";
                dtp_ngaymua.SelectedDate = null;
                productControl1.ClearText();
                txt_imei.Tag = null;
                chkl_kemtheo.SelectedItems = new List<object>();
            }
            else
                _presenter.OnCloseView();
        }

        /// <summary>
        /// Fills the form from a loaded ticket and sets which commands are usable; a null ticket is
        /// reported as changed and disables insert, save and printing.
        /// </summary>
        public void show_object(Care_Service obj)
        {
            if (obj != null)
            {

                // View state disables insert and save; otherwise a ticket whose last status is no
                // longer TiepNhan cannot be saved or printed unfilled, and one still in TiepNhan
                // enables all three.
                if (state == BillState.View)
                {
                    CommandInsert.CustomEnable = false;
                    CommandSave.CustomEnable = false;
                }
                else
                    if (obj.LastStateId != (int)ModuleConstant.CareStatusService.TiepNhan)
                    {
                        btn_print_notfill.IsEnabled = false;
                        CommandSave.CustomEnable = false;
                    }
                    else
                    {
                        btn_print_notfill.IsEnabled = true;
                        CommandInsert.CustomEnable = true;
                        CommandSave.CustomEnable = true;
                    }

                // The lookup and history buttons follow the Save command's enablement.
                btn_tracuuimei.IsEnabled = btn_lichsu.IsEnabled = CommandSave.CustomEnable;
                old_careservice = obj;
               
               

                txt_autocode.Text = (obj.AutoCode);
                chk_cobaohanh.IsChecked = obj.IsCare;
                
                // The product list is rebuilt before the mainboard box is set; setting the box
                // raises Checked or Unchecked only when the value changes, and then the list is
                // rebuilt again.
                loadproductcontrol();
                chk_thanmay.IsChecked = obj.IsMainboardCare;
                if (obj.IMEI.HasValue)
                    txt_imei.Text = obj.IMEI.ToString();
                else
                    txt_imei.Text = "";
                txt_mota.Text = (obj.Description);
                dtp_ngaymua.SelectedDate = obj.PurchaseDate;
                // The product id is assigned after the product list has been rebuilt.
                productControl1.ProductId=(obj.ProductId);

                contactControl1.ContactId = obj.ContactId;
                contactControl1.ContactName = (obj.ContactName);

                txt_diachi.Text = (obj.ContactAddress);
                txt_phone.Text = (obj.Telepphone);
                txt_tel.Text = (obj.OtherPhone);
                txt_nguoilienlac.Text =(obj.ContactPerson);

                txt_SN.Text = (obj.SN);
                txt_softwareversion.Text = (obj.SoftwareVersion);

                var str_kemtheo = new List<object>();

                foreach (var s in obj.Care_ServiceAttachDevices.ToList())
                {
                    // List.Find returns null when an attached device id is missing from the shared
                    // list, and that null is added to the selection.
                    var item = SharedData.AttachDeviceList().Find(AttachDevice => AttachDevice.Id == s.AttachDeviceId);
                    object temp = item;
                    str_kemtheo.Add(temp);
                }

                chkl_kemtheo.SelectedItems = str_kemtheo;

                if (state != BillState.View)
                {
                    // Insert stays enabled only when the ticket belongs to the current sub-branch.
                    if (obj.BranchId != SystemConfig.SubBranchId)
                        CommandInsert.CustomEnable = false;
                    else
                        CommandInsert.CustomEnable = true;
                }
            }
            else
            {
                CommandInsert.CustomEnable = false;
                CommandSave.CustomEnable = false;
                btn_print_notfill.IsEnabled = false;
                _presenter.ShowStatus("Phiếu đã bị thay đổi");
                
            }
        }

        public void SaveFailt()
        {

            // Re-enables edit mode after a failed save so the user can correct the form and save
            // again.
            base.EditMode = true;
        }


        #endregion
        #region IView<IView_PhieuTiepNhan> Members

        /// <summary>
        /// ObjectBuilder injects a new presenter through this setter, which also links the
        /// presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_PhieuTiepNhanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = (IView_PhieuTiepNhan)this;
            }
        }
        #endregion

        private View_PhieuTiepNhanPresenter _presenter;
        private IWPFUIElementAdapter _WPFUIElementAdapter;

        private bool _isDisposing = false;

        /// <summary>
        /// Filled by CompositeUI's service injection.
        /// </summary>
        [ServiceDependency]
        public IWPFUIElementAdapter WPFUIElementAdapter
        {
            get { return _WPFUIElementAdapter; }
            set { _WPFUIElementAdapter = value; }
        }

        #region IDisposable Members

        /// <summary>
        /// Standard dispose pattern: managed cleanup, then the finalizer call is suppressed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so no managed object is touched from the finalizer thread.
        /// </summary>
        ~View_PhieuTiepNhan() { Dispose(false); }

        public bool Disposed
        {
            // True once both references are null, which also holds before anything has been
            // injected.
            get { return _presenter == null && _WPFUIElementAdapter == null; }
        }

        public bool Disposing
        {
            get { return _isDisposing; }
        }

        /// Performs the actual cleanup
        protected virtual void Dispose(bool disposing)
        {
            // The guard makes cleanup run at most once; _isDisposing stays true afterwards.
            if (!Disposed && !_isDisposing)
            {
                _isDisposing = true;
                if (disposing)
                {
                    if (_presenter != null)
                    {
                        // The presenter is disposed and released only on an explicit Dispose,
                        // never from the finalizer.
                        _presenter.Dispose();
                        _presenter = null;
                    }

                    if (_WPFUIElementAdapter != null)
                    {
                        _WPFUIElementAdapter = null;
                    }
                }
            }
        }
        #endregion



    }
}
