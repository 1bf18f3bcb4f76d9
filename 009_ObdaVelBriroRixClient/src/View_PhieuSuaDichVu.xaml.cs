/*
 * A WPF smart-part view for editing an existing service ticket (Care_Service) together with its
 * error rows, solution rows, service log and replacement parts. On Load it fills the lookup combos
 * and lists, then asks the presenter for the ticket by Id. show_object, part of the view
 * interface, receives the ticket and its lists, stores them in old_careservice and the binding
 * lists, and sets which buttons are enabled. Save and the state buttons (finish, RTCost, RTOut,
 * tramay) check the form, build a new Care_Service from the controls and pass it with the original
 * to presenter.update. show_result, show_finsh and show_tramay report the outcome and close the
 * view, so show_object must run before any save or state change.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.BriroRix.Client.Utilities;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Module.Utilities;
using System.ComponentModel;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_PhieuSuaDichVu : WUserControl, IView_PhieuSuaDichVu
    {
        #region Fields

        /// <summary>
        /// The ticket last passed to show_object. It supplies BranchId, ReceptionCount, LastStateId
        /// and LastStateDate to the rebuilt object and is passed to presenter.update as the prior
        /// version. It stays null until show_object gets a non-null ticket, so
        /// cbo_state_SelectionChanged ignores changes until then, while ChangeState,
        /// CommandSave_Click and txt_Kythuat_KeyDown read it without a check.
        /// </summary>
        private Care_Service old_careservice;
        /// <summary>
        /// Rows of grid_tiepnhan. A row whose ErrorId is still 0 is treated as empty: validation
        /// and save keep only rows with ErrorId above 0.
        /// </summary>
        private BindingList<ServiceErrorInfo> bdl_error;
        /// <summary>
        /// Rows of grid_cachsua. As with bdl_error, only rows with SolutionId above 0 count for
        /// validation and are sent on save.
        /// </summary>
        private BindingList<ServiceSolutionInfo> bdl_solution;
        /// <summary>
        /// Log rows shown read-only in grid_nhatkydichvu; nothing in this view edits them.
        /// </summary>
        private BindingList<Care_ServiceLog> bdl_log;
        /// <summary>
        /// Replacement-part rows from show_object. Rows with IsBorrow set block state changes.
        /// Non-borrowed Quantity × Price sums give the payment text and the tramay amount.
        /// </summary>
        private List<LinhKienThayTheInfo> list_lkthaythe; 

        /// <summary>
        /// Set to true only by show_finsh and show_tramay, after a finish or a return has been
        /// confirmed.
        /// </summary>
        public bool updated { get; private set; }
        private int serviceId;
        private View_PhieuSuaDichVuPresenter _presenter;
        private Microsoft.Practices.CompositeUI.WPF.IWPFUIElementAdapter _WPFUIElementAdapter;


        #endregion
        #region Properties

        /// <summary>
        /// The ticket id to load. Before OnLoad runs, the setter only stores the value and OnLoad
        /// does the fetch. After OnLoad, a positive id outside Add state is fetched at once and the
        /// IMEI box is focused when that finishes. After show_result has set load_again and issave,
        /// assigning any id in Add state throws.
        /// </summary>
        public int Id
        {
            get { return serviceId; }
            set 
            {
                serviceId = value;
                if (loaded)
                {
                    if (serviceId > 0 && state!= BillState.Add)
                        _presenter.get_object(serviceId).RunWithFinaly(() => txt_imei.Focus());
                    else if (issave && load_again && state == BillState.Add)
                        throw new Exception("Bạn không có quyền thêm mới");
                }

            }
        }
        /// <summary>
        /// Only Reception, together with View state, lets show_object enable btn_tramay through
        /// showbutton. Every other type leaves that button disabled in View state.
        /// </summary>
        public EmployeeType employeeType = EmployeeType.Coordinator;
        /// <summary>
        /// View makes both grids read-only and blocks F1 lookups and Delete removal. Only Update
        /// lets CommandSave_Click reach presenter.update. show_result switches the view to View.
        /// </summary>
        public BillState state = BillState.Add;
        /// <summary>
        /// Set in OnLoad after the presenter is ready, so later Id assignments fetch immediately
        /// instead of waiting for OnLoad.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Set only by show_result; combined with issave it makes the Id setter reject adding in
        /// Add state.
        /// </summary>
        private bool load_again = false;
        /// <summary>
        /// Raised when a save or state change builds its object, and by show_result.
        /// </summary>
        private bool issave = false;
        #endregion
        #region Constructor

        /// <summary>
        /// Only wires handlers here. No data is read until Loaded fires OnLoad, and the grids have
        /// no item sources until show_object runs.
        /// </summary>
        public View_PhieuSuaDichVu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(OnLoad);
            this.CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            this.CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            this.grid_tiepnhan.KeyDown += new KeyEventHandler(grid_tiepnhan_KeyDown);
            this.grid_cachsua.KeyDown += new KeyEventHandler(grid_cachsua_KeyDown);
            this.txt_Kythuat.KeyDown += new KeyEventHandler(txt_Kythuat_KeyDown);
            this.btn_hoanthanh.Click += new RoutedEventHandler(btn_hoanthanh_Click);
            this.grid_cachsua.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(grid_cachsua_CellEditEnding);
            this.grid_tiepnhan.CellEditEnding += new EventHandler<DataGridCellEditEndingEventArgs>(grid_tiepnhan_CellEditEnding);
            this.txt_imei.PreviewTextInput += new TextCompositionEventHandler(txt_imei_PreviewTextInput);
            this.contactControl1.SelectionChanged += new EventHandler(contactControl1_SelectionChanged);
            this.grid_cachsua.KeyUp += new KeyEventHandler(grid_cachsua_KeyUp);
            this.grid_tiepnhan.KeyUp += new KeyEventHandler(grid_tiepnhan_KeyUp);
            this.btn_tramay.Click += new RoutedEventHandler(btn_tramay_Click);
            this.cbo_state.SelectionChanged += new SelectionChangedEventHandler(cbo_state_SelectionChanged);
            this.txt_sotien.PreviewTextInput +=new TextCompositionEventHandler(txt_sotien_PreviewTextInput);
            this.txt_sotien.LostFocus += new RoutedEventHandler(txt_sotien_LostFocus);
            this.txt_sotien.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(txt_sotien_GotKeyboardFocus);
            this.txt_sotien.GotMouseCapture +=new MouseEventHandler(txt_sotien_GotMouseCapture);
            this.btn_RTCost.Click +=new RoutedEventHandler(btn_RTCost_Click);
            this.btn_RTOut.Click +=new RoutedEventHandler(btn_RTOut_Click);
            this.chk_thanmay.Unchecked += new RoutedEventHandler(chk_thanmay_Unchecked);
            this.chk_thanmay.Checked +=new RoutedEventHandler(chk_thanmay_Checked);
            this.btn_tracuu.Click +=new RoutedEventHandler(btn_tracuu_Click);
            this.grid_cachsua.CurrentCellChanged +=new EventHandler<EventArgs>(grid_cachsua_CurrentCellChanged);
            this.grid_tiepnhan.CurrentCellChanged +=new EventHandler<EventArgs>(grid_tiepnhan_CurrentCellChanged);
           
        }
        /// <summary>
        /// Committing on every cell move makes grid_tiepnhan_CellEditEnding validate the typed code
        /// as soon as the user leaves the cell, not only when the row is left.
        /// </summary>
        void grid_tiepnhan_CurrentCellChanged(object sender, EventArgs e)
        {
            this.grid_tiepnhan.CommitEdit();
        }

        /// <summary>
        /// Same as grid_tiepnhan: leaving a cell commits it so grid_cachsua_CellEditEnding resolves
        /// the solution code straight away.
        /// </summary>
        void grid_cachsua_CurrentCellChanged(object sender, EventArgs e)
        {
            this.grid_cachsua.CommitEdit();
        }

        /// <summary>
        /// Both check and uncheck rebuild the product list, because the filter in
        /// loadproductcontrol depends on this box.
        /// </summary>
        void chk_thanmay_Checked(object sender, RoutedEventArgs e)
        {
            loadproductcontrol();
        }

        void chk_thanmay_Unchecked(object sender, RoutedEventArgs e)
        {
            loadproductcontrol();
        }
        #endregion
        #region Private method

        /// <summary>
        /// Rebuilds the product picker's candidate list from the state of chk_thanmay. Each
        /// product's ProductTypeId is looked up in ProductTypeList and its IsFireIMEI flag is
        /// tested. Checked keeps products whose type has IsFireIMEI true. Unchecked applies the
        /// negated expression and keeps all the rest, including false and null flags. First throws
        /// if a product's type id has no match in the type list. The filtered list and the full
        /// list both go to productControl1.Setup.
        /// </summary>
        private void loadproductcontrol()
        {
            var where = PredicateBuilder.True<Caches_ProductFull>();
            var productType = SharedData.ProductTypeList();
            this.productControl1.isMainboard = chk_thanmay.IsChecked==true;
            // The lambda closes over productType, so the compiled predicate searches that list for
            // every product.
            Expression<Func<Caches_ProductFull, bool>> innerQuery = c => productType.First(s => s.Id == c.ProductTypeId).IsFireIMEI == true;

            if (chk_thanmay.IsChecked == true)
                where = where.And(innerQuery);
            else
                where = where.And(innerQuery.Not());
            var listProduct = SharedData.ProductList();
            // Compile turns the combined expression tree into a delegate so it runs in memory over
            // the cached product list.
            var list = listProduct.Where(where.Compile()).ToList();
            productControl1.Setup(list, listProduct);
        }

        /// <summary>
        /// On mouse capture the formatted amount goes back to an editable form. With a comma
        /// decimal separator, "1.500,00" parses to 1500.00, ToString gives "1500,00" and the
        /// replace leaves "1500". Empty text becomes "0". Text that does not parse throws
        /// FormatException.
        /// </summary>
        private void txt_sotien_GotMouseCapture(object sender, MouseEventArgs e)
        {
            decimal d = new decimal(0);
            if (!string.IsNullOrEmpty(txt_sotien.Text))
                d = decimal.Parse(txt_sotien.Text);
            txt_sotien.Text = d.ToString().Replace(",00", "");
            txt_sotien.SelectAll();
        }

        /// <summary>
        /// Same conversion as the mouse-capture handler, for keyboard focus, so tabbing into the
        /// box also shows the plain number selected and ready to overwrite.
        /// </summary>
        private void txt_sotien_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            decimal d = new decimal(0);
            if (!string.IsNullOrEmpty(txt_sotien.Text))
                d = decimal.Parse(txt_sotien.Text);
            txt_sotien.Text = d.ToString().Replace(",00","");
            txt_sotien.SelectAll();
        }

        /// <summary>
        /// On leaving, the value is reformatted with group separators and two decimals, for example
        /// 1500 becomes "1.500,00" in a comma-decimal culture. Empty text becomes zero. Save later
        /// parses this text with decimal.Parse, whose default number style accepts the thousands
        /// separators.
        /// </summary>
        private void txt_sotien_LostFocus(object sender, RoutedEventArgs e)
        {
           decimal d = new decimal(0);
           if (!string.IsNullOrEmpty(txt_sotien.Text))
               d = decimal.Parse(txt_sotien.Text);
            txt_sotien.Text = d.ToString("N02");
        }

        /// <summary>
        /// Setting Handled cancels the typed characters whenever Common.NotDecimalNumber flags
        /// them.
        /// </summary>
        void txt_sotien_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = Common.NotDecimalNumber(e.Text);
        }

        /// <summary>
        /// Reverts a state choice the combo may not make by setting it back to the stored
        /// LastStateId. The reassignment raises this handler again, but then the selection equals
        /// the stored state and no branch matches, so it settles. When the stored state is not 1:
        /// choosing 1 is refused, and states 6, 9 and 8 can be neither entered nor left. Example:
        /// stored 3, choose 6, back to 3. Stored 6, choose 2, back to 6. When the stored state is
        /// 1, only entering 6, 9 or 8 is refused.
        /// </summary>
        private void cbo_state_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.cbo_state.SelectedValue != null && old_careservice!=null)
            {
                if (old_careservice.LastStateId != 1)
                {
                    if ((int)cbo_state.SelectedValue == 1)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId == 6 && (int)cbo_state.SelectedValue != 6)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId != 6 && (int)cbo_state.SelectedValue == 6)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId == 9 && (int)cbo_state.SelectedValue != 9)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId != 9 && (int)cbo_state.SelectedValue == 9)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId == 8 && (int)cbo_state.SelectedValue != 8)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId != 8 && (int)cbo_state.SelectedValue == 8)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                }
                else
                {


                    if (old_careservice.LastStateId != 6 && (int)cbo_state.SelectedValue == 6)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId != 9 && (int)cbo_state.SelectedValue == 9)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                    else if (old_careservice.LastStateId != 8 && (int)cbo_state.SelectedValue == 8)
                        cbo_state.SelectedValue = old_careservice.LastStateId;
                }

            }
        }

        /// <summary>
        /// The amount is the sum of Quantity × Price over non-borrowed parts, or null when no part
        /// list was loaded. GetHashCode on the enum yields its integer value, which is used as the
        /// state id.
        /// </summary>
        private void btn_tramay_Click(object sender, RoutedEventArgs e)
        {
            decimal? amount = null;
            if  (list_lkthaythe!=null)
                amount = list_lkthaythe.Where(c=>!(c.IsBorrow)).Sum(c => c.Quantity * c.Price);
            ChangeState(BillState.ReformRTOut.GetHashCode(),amount);
        }

        /// <summary>
        /// Refuses while any replacement-part row exists, borrowed or not, then moves to RTOut with
        /// a zero amount.
        /// </summary>
        private void btn_RTOut_Click(object sender, RoutedEventArgs e)
        {
            if (list_lkthaythe != null && list_lkthaythe.Count>0)
            {
               MessageHelper.ShowMessage("Vẫn còn linh kiện thay thế hay đang mượn");
                return;
            }
             ChangeState(BillState.RTOut.GetHashCode(), new decimal(0));
        }

        /// <summary>
        /// Same guard as btn_RTOut_Click: any part row blocks the change. Otherwise the ticket
        /// moves to RTCost with a zero amount.
        /// </summary>
        private void btn_RTCost_Click(object sender, RoutedEventArgs e)
        {
            if (list_lkthaythe != null && list_lkthaythe.Count > 0)
            {
                MessageHelper.ShowMessage("Vẫn còn linh kiện thay thế hay đang mượn");
                return;
            }
            ChangeState(BillState.RTCost.GetHashCode(), new decimal(0));
        }

        /// <summary>
        /// Finish passes zero, so AmountWhenDone is never set on this path.
        /// </summary>
        private void btn_hoanthanh_Click(object sender, RoutedEventArgs e)
        {
            ChangeState(BillState.Finish.GetHashCode(),new decimal(0));
        }

        /// <summary>
        /// Shared path for the state buttons. Pending grid edits are committed first so that
        /// CellEditEnding has updated the rows before they are counted. The checks run in order and
        /// the first failure shows its message and returns without saving. Unlike Save, this path
        /// also requires a technician, at least one error, a solution row or solution text, a level
        /// and no borrowed parts. The rebuilt ticket carries the requested state and goes to
        /// presenter.update with the last argument false, where Save passes true.
        /// </summary>
        private void ChangeState(int laststate,decimal? amount)
        {
            this.grid_cachsua.CommitEdit();
            this.grid_tiepnhan.CommitEdit();
            if (contactControl1.ContactId <=0)
            {
                MessageHelper.ShowMessage("Khách hàng không được bỏ trống");
                return;
            }
            if (contactControl1.ContactName == "")
            {
                MessageHelper.ShowMessage("Tên khách hàng không được bỏ trống");
                return;
            }
            if (txt_diachi.Text == "")
            {
                MessageHelper.ShowMessage("Thông tin địa chỉ không được bỏ trống");
                return;
            }
            if (productControl1.ProductId <= 0)
            {
                MessageHelper.ShowMessage("Vật tư không được bỏ trống");
                return;
            }
            if (txt_mota.Text == "")
            {
                MessageHelper.ShowMessage("Mô tả không được bỏ trống");
                return;
            }
            if (txt_Kythuat.Tag == null || string.IsNullOrEmpty(txt_Kythuat.Text))
            {
                MessageHelper.ShowMessage("Kỹ thuật viên không được bỏ trống");
                return;
            }
            // Only rows with a resolved ErrorId count, so an empty placeholder row does not
            // satisfy the rule.
            if (bdl_error.Where(c => c.ErrorId > 0).ToList().Count <= 0)
            {
                MessageHelper.ShowMessage("Danh sách lỗi không được bỏ trống");
                return;
            }
            if (bdl_solution.Where(c => c.SolutionId > 0).ToList().Count <= 0 && txt_solution.Text=="")
            {
                MessageHelper.ShowMessage("Danh sách cách sửa không được bỏ trống");
                return;
            }
            // Index 0 is the blank Care_Level inserted in OnLoad, so an index of 0 or less means
            // no level was chosen.
            if (cbo_mucdo.SelectedIndex <= 0)
            {
                MessageHelper.ShowMessage("Mức độ không được bỏ trống");
                return; 
            }

            // Borrowed parts block every state change made through this method, not only the
            // return.
            if (list_lkthaythe != null && list_lkthaythe.Count > 0)
                if (list_lkthaythe.Any(c => c.IsBorrow))
                {
                    MessageHelper.ShowMessage("Vẫn còn linh kiện đang mượn");
                    return;
                }
            var newrowobj = new Care_Service
            {
                 BranchId = old_careservice.BranchId,
                 SN = txt_SN.Text,
                 SoftwareVersion = txt_softwareversion.Text,
                 ContactName = contactControl1.ContactName,
                 ContactAddress = txt_diachi.Text,
                 ContactPerson = txt_nguoilienlac.Text,
                 Telepphone = txt_phone.Text,
                 IsCare = chk_cobaohanh.IsChecked.Value,
                 IsMainboardCare = chk_thanmay.IsChecked.Value,
                 Email = txt_email.Text,
                 Description = txt_mota.Text,
                 PurchaseDate = dtp_ngaymua.SelectedDate,
                 LastUpdateName = SystemConfig.UserName,
                 LastUpdateDate = DateTime.Now,
                 ProductId = productControl1.ProductId,
                 ContactId = contactControl1.ContactId,
                 LastStateId = laststate
            };
            // The text is usually N02-formatted at this point, for example "1.500,00".
            // decimal.Parse accepts the group separators in the current culture.
            if (string.IsNullOrEmpty(txt_sotien.Text))
                newrowobj.Amount = null;
            else
                newrowobj.Amount = decimal.Parse(txt_sotien.Text);

            if (string.IsNullOrEmpty(txt_imei.Text))
                newrowobj.IMEI = null;
            else
            {
                // The text is limited to what Common.NotNumber lets through at input time. A value
                // longer than a long still throws here.
                newrowobj.IMEI = long.Parse(txt_imei.Text);
            } 
            
            newrowobj.Solution = txt_solution.Text;
            // A selected value of 0 or less, the blank level, is stored as null.
            if ((int)cbo_mucdo.SelectedValue > 0)
                newrowobj.LevelId = (int)cbo_mucdo.SelectedValue;
            else
                newrowobj.LevelId = null;
            newrowobj.Deadline = dtp_thoihan.SelectedDate;
            int? kythuat = null;

            // The Tag holds the technician id put there by the F1 assignment dialog or by
            // show_object. The visible text alone is not used.
            if (txt_Kythuat.Tag != null)
                kythuat = (int)txt_Kythuat.Tag;
            newrowobj.TechnicalId = kythuat;
            newrowobj.CoordinatorId = SystemConfig.UserLoginId;
            List<int> list = new List<int>();
            // Collects the ids of the checked attach-device items for the attach-device link list
            // passed to update.
            foreach (var item in this.chkl_kemtheo.SelectedItems)
            {
                Care_AttachDevice d = item as Care_AttachDevice;
                list.Add(d.Id);
            }
            // AmountWhenDone is set only when the warranty box is unchecked and the amount is
            // positive. A null amount compares as false. Example: non-borrowed parts of 2 × 50,000
            // and 1 × 30,000 through btn_tramay store 130,000. The other buttons pass 0, so they
            // never set it.
            if (chk_cobaohanh.IsChecked == false && amount>0)
            newrowobj.AmountWhenDone = amount;
            issave = true;
            newrowobj.ReceptionCount = old_careservice.ReceptionCount;
            // The state date is renewed only when the new state differs from the stored one.
            // The laststate argument is the state compared here.
            if (old_careservice.LastStateId != laststate)
                newrowobj.LastStateDate = DateTime.Now;
            else
                newrowobj.LastStateDate = old_careservice.LastStateDate;
            // Empty placeholder rows are dropped so that only resolved errors and solutions are
            // saved.
            var list_error = bdl_error.Where(c => c.ErrorId > 0).ToList();
            var list_solution = bdl_solution.Where(c => c.SolutionId > 0).ToList();
            _presenter.update(old_careservice, newrowobj, list, list_error, list_solution, false);
        }

        /// <summary>
        /// Prints the repair slip for a ticket that already has a code, which show_object copies
        /// from the loaded ticket. The report fields are matched to the data list by position,
        /// eight names to eight values, so both lists must change together. show_tramay calls this
        /// with null event args, which are not read. Any failure inside the try is logged.
        /// </summary>
        private void CommandPrint_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_autocode.Text != "")
            {
                try
                {
                    // Two-digit day and month, for example the 5th of March gives "05" and "03".
                    string ngay = "Ngày " + DateTime.Now.Day.ToString("0#")
                        + " tháng " + DateTime.Now.Month.ToString("0#")
                        + " năm " + DateTime.Now.Year;

                    var form = new Viewer<View_ShowReport>("view_showreport_phieuxuatkho","ModalWindows");
                    var fieldList = new List<string>()
                    {
                        "CompanyName",
                        "CompanyAddress",
                        "CompanyPhone",
                        "khachhang",
                        "diachi",
                        "ngay",
                        "ServiceCode",
                        "TextAmount"
                    };
                    // Math.Round on a decimal rounds half to even with no decimals, so a sum of
                    // 125,500.5 gives 125,500. The rounded total is then written out in words for
                    // the TextAmount field.
                    var totalCost = Math.Round(list_lkthaythe.Sum(c => c.Total));
                    var moneyText = ReadMoneyHelper.WriteMoneyVN(totalCost, "đồng.", "xu");
                    var data = new List<object>()
                    {
                        SystemConfig.CompanyName,
                        SystemConfig.CenterAddress,
                        SystemConfig.CenterPhone,
                        contactControl1.ContactName,
                        txt_diachi.Text,
                        ngay,
                        txt_autocode.Text,
                        moneyText
                    };
                    var  logo = new List<PrintLogoInfo>();
                    // The logo is optional. Without logo.png in the application folder the report
                    // is set up with a null logo list.
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "logo.png"))
                    {
                        var imageBinary = ImageHelper.ImageToBinary(AppDomain.CurrentDomain.BaseDirectory + "logo.png");
                        // If the image cannot be read, an empty logo list is still passed.
                        if (imageBinary != null)
                            logo.Add(new PrintLogoInfo { logo = imageBinary });
                      var  rpt = form.Instance.SetupReport("ReportDocuments\\rpt_suadichvu.rpt", list_lkthaythe, fieldList, data, logo);
                      form.IsMaximum = true;
                      form.Show("Xem báo cáo");
                     
                      // The report object is closed and disposed as soon as Show returns.
                      if (rpt != null)
                      {
                          rpt.Close(); rpt.Dispose();
                      }
                    }
                    else
                    {
                      var  rpt = form.Instance.SetupReport("ReportDocuments\\rpt_suadichvu.rpt", list_lkthaythe, fieldList, data, null);
                      form.IsMaximum = true;
                      form.Show("Xem báo cáo");
                      if (rpt != null)
                      {
                          rpt.Close(); rpt.Dispose();
                      }
                    }
                }
                catch (Exception ex)
                {
                    // Print failures are logged and shown to the user.
                    ExceptionHelper.WriteLog(ex);
                }
               
            }
            else
                MessageHelper.ShowMessage("Cần lưu phiếu trước khi dùng lệnh In phiếu.");
        }

        /// <summary>
        /// Delete removes the current error row after confirmation. It is skipped when
        /// DataGridHelper.FireFromType&lt;TextBox&gt; reports the event as coming from a TextBox,
        /// and in View state. The grid's new-row placeholder is not a ServiceErrorInfo, so the cast
        /// gives null and nothing is removed. ResetBindings refreshes the grid after the removal.
        /// </summary>
        void grid_tiepnhan_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                if (!DataGridHelper.FireFromType<TextBox>(e))
                {
                    if (this.grid_tiepnhan.CurrentItem != null && state != BillState.View)
                    {
                        ServiceErrorInfo dr = this.grid_tiepnhan.CurrentItem as ServiceErrorInfo;
                        if (dr != null)
                        {
                            if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng này không?"))
                            {
                                bdl_error.Remove(dr);
                                bdl_error.ResetBindings();
                                this.grid_tiepnhan.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same Delete handling for the solution grid: confirmation, removal from bdl_solution,
        /// refresh and refocus.
        /// </summary>
        void grid_cachsua_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                if (!DataGridHelper.FireFromType<TextBox>(e))
                {
                    if (this.grid_cachsua.CurrentItem != null && state != BillState.View)
                    {
                        ServiceSolutionInfo dr = this.grid_cachsua.CurrentItem as ServiceSolutionInfo;
                        if (dr != null)
                        {
                            if (MessageHelper.ShowQuestion("Bạn có muốn xóa dòng này không?"))
                            {
                                bdl_solution.Remove(dr);
                                bdl_solution.ResetBindings();
                                this.grid_cachsua.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies address, email and phone from the chosen contact. A null contact leaves the
        /// fields as they were.
        /// </summary>
        void contactControl1_SelectionChanged(object sender, EventArgs e)
        {
            if (contactControl1.contact != null)
            {
                this.txt_diachi.Text = contactControl1.contact.Address;
                this.txt_email.Text = contactControl1.contact.Email;
                this.txt_email.Text = contactControl1.contact.Email;
                this.txt_phone.Text = contactControl1.contact.Phone;
            }
        }

        /// <summary>
        /// The IMEI box accepts only what Common.NotNumber does not flag, which keeps long.Parse on
        /// save workable.
        /// </summary>
        void txt_imei_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
                e.Handled = Common.NotNumber(e.Text);
        }

        /// <summary>
        /// Resolves typed text in the error grid. Only TextBox editors are handled. Empty text, a
        /// row that is not a ServiceErrorInfo, an unknown code or name, or an error already in the
        /// list cancels the edit and refreshes the grid. The lookup uses the code or the name
        /// depending on the column and is passed lower-cased. Retyping the code a row already holds
        /// matches that row in the duplicate check, so the edit is cancelled and the row keeps its
        /// values.
        /// </summary>
        private void grid_tiepnhan_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            TextBox editor = e.EditingElement as TextBox;
            if (editor != null)
            {
                var strval = editor.Text;
                if (string.IsNullOrEmpty(strval))
                {
                    e.Cancel = true;
                    bdl_error.ResetBindings();
                    return;
                }

                var item = e.Row.Item as ServiceErrorInfo;
              
                if (item == null)
                {
                    e.Cancel = true;
                    bdl_error.ResetBindings();
                    return;
                }
                Care_Error error = null;
                if (e.Column == col_error)
                    error = _presenter.Get_ErrorByCode(strval.ToLower());
                else if (e.Column == col_errorname)
                    error = _presenter.Get_ErrorByName(strval.ToLower());
                if (error == null)
                {
                    MessageHelper.ShowMessage("Không tìm thấy mã lỗi này.");
                    e.Cancel = true;
                    bdl_error.ResetBindings();
                    return;
                }
                if (bdl_error.Any(c => c.ErrorId == error.Id))
                {
                    MessageHelper.ShowMessage("Lỗi này đã tồn tại");
                    e.Cancel = true;
                    bdl_error.ResetBindings();
                    return;
                }
                // A row with Id 0 is unsaved. If its ErrorId is still 0 it is filled at once,
                // otherwise it is filled only when the typed text differs from its current
                // ErrorCode. Saved rows use the same comparison. Example: a row holding "E01" with
                // "e02" typed looks up E02, finds that "e02" differs from "E01", and takes E02's
                // id, code and name.
                if (item.Id == 0)
                {
                    if (item.ErrorId == 0)
                    {
                        item.ErrorId = error.Id;
                        item.ErrorCode = error.Code;
                        item.ErrorName = error.Name;
                    }
                    else if (!item.ErrorCode.Equals(strval))
                    {
                        item.ErrorId = error.Id;
                        item.ErrorCode = error.Code;
                        item.ErrorName = error.Name;
                    }
                }
                else
                {
                    if (!item.ErrorCode.Equals(strval))
                    {
                        item.ErrorId = error.Id;
                        item.ErrorCode = error.Code;
                        item.ErrorName = error.Name;
                    }
                }
                // Rebinding makes the grid show the code and name copied from the matched error.
                bdl_error.ResetBindings();
            }
        }

        /// <summary>
        /// Resolves typed solution codes the same way as the error grid, with cancel and refresh on
        /// empty text, a wrong row type, an unknown code or a duplicate. Only edits in col_solution
        /// are looked up. Text edits in other columns pass through unchanged.
        /// </summary>
        private void grid_cachsua_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            TextBox editor = e.EditingElement as TextBox;
            if (editor != null)
            {
                var strval = editor.Text;
                if (string.IsNullOrEmpty(strval))
                {
                    e.Cancel = true;
                    bdl_solution.ResetBindings();
                    return;
                }

                var item = e.Row.Item as ServiceSolutionInfo;
               
                if (item == null)
                {
                    e.Cancel = true;
                    bdl_solution.ResetBindings();
                    return;
                }
                if (e.Column == col_solution)
                {
                    var solution = _presenter.Get_SolutionByCode(strval.ToLower());
                    if (solution == null)
                    {
                        MessageHelper.ShowMessage("Không tìm thấy mã cách sửa này.");
                        e.Cancel = true;
                        bdl_solution.ResetBindings();
                        return;
                    }
                    if (bdl_solution.Any(c => c.SolutionId == solution.Id))
                    {
                        MessageHelper.ShowMessage("Cách sửa này đã tồn tại");
                        e.Cancel = true;
                        bdl_solution.ResetBindings();
                        return;
                    }
                    // The fill rule matches the error grid: an unsaved row with SolutionId 0 is
                    // always filled, and other rows only when the typed text differs from their
                    // SolutionCode.
                    if (item.Id == 0)
                    {
                        if (item.SolutionId == 0)
                        {
                            item.SolutionId = solution.Id;
                            item.SolutionCode = solution.Code;
                            item.SolutionName = solution.Name;
                        }
                        else if (!item.SolutionCode.Equals(strval))
                        {
                            item.SolutionId = solution.Id;
                            item.SolutionCode = solution.Code;
                            item.SolutionName = solution.Name;
                        }

                    }
                    else
                    {
                        if (!item.SolutionCode.Equals(strval))
                        {
                            item.SolutionId = solution.Id;
                            item.SolutionCode = solution.Code;
                            item.SolutionName = solution.Name;
                        }
                    }
                    bdl_solution.ResetBindings();
                   
                }
            }
        }
        
        /// <summary>
        /// F1 opens the assignment dialog limited to the ticket's branch. Only a returned
        /// TechnicalId above 0 replaces the name, the Tag id and the deadline. Cancelling keeps the
        /// previous values.
        /// </summary>
        void txt_Kythuat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1 && state != BillState.View)
            {
                var form = new Viewer<View_PhanCong>("View_PhanCong","ModalWindows");
                form.Instance.BranchId = old_careservice.BranchId;
                form.Show("Phân công");
                if (form.Instance.TechnicalId > 0)
                {
                    txt_Kythuat.Text = form.Instance.TechnicalName;
                    txt_Kythuat.Tag = form.Instance.TechnicalId;
                    dtp_thoihan.SelectedDate = form.Instance.DeadLine;
                }
            }
          
        }
        /// <summary>
        /// F1 opens a search over SharedData.SolutionList by code and name. The pick fills the
        /// current row, or a new row is appended when the current item is not a
        /// ServiceSolutionInfo, such as the placeholder. A duplicate is rejected before any row is
        /// touched. Focus returns to the grid whether or not something was picked.
        /// </summary>
        void grid_cachsua_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1 && state != BillState.View)
            {
                var form = new Viewer<SearchingView>("SearchingView_","ModalWindows");
                form.Instance.Setup<Care_Solution>(SharedData.SolutionList(), new List<ColumnToSearch<Care_Solution>>() { 
                    new ColumnToSearch<Care_Solution>("Mã", c => c.Code,0) ,
                    new ColumnToSearch<Care_Solution>("Tên", c => c.Name,0)});
                form.Show("Tìm giải pháp");
                if (form.Instance.SelectItem != null)
                {
                    var solution = form.Instance.SelectItem as Care_Solution;
                    bool newrow = false;
                    var dr = this.grid_cachsua.CurrentItem as ServiceSolutionInfo;
                    if (dr == null)
                    {
                        newrow = true;
                        dr = new ServiceSolutionInfo();   
                    }

                    if (bdl_solution.Any(c => c.SolutionId == solution.Id))
                    {
                        MessageHelper.ShowMessage("Cách sửa này đã tồn tại");
                        return;
                    }
                    dr.SolutionId = solution.Id;
                    dr.SolutionCode = solution.Code;
                    dr.SolutionName = solution.Name;
                    if (newrow)
                        bdl_solution.Add(dr);
                    bdl_solution.ResetBindings();
                }
                this.grid_cachsua.Focus();
            }
        }

        /// <summary>
        /// F1 in the error grid works like the solution grid: a search over SharedData.ErrorList, a
        /// duplicate check, then the current row is filled or a new row is appended.
        /// </summary>
        void grid_tiepnhan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1 && state != BillState.View )
            {
                var form = new Viewer<SearchingView>("SearchingView_","ModalWindows");
             
                form.Instance.Setup<Care_Error>(SharedData.ErrorList(), new List<ColumnToSearch<Care_Error>>() { 
                    new ColumnToSearch<Care_Error>("Mã", c => c.Code,0) ,
                    new ColumnToSearch<Care_Error>("Tên", c => c.Name,0)});
                form.Show("Tìm lỗi");
                if (form.Instance.SelectItem != null)
                {
                    var error = form.Instance.SelectItem as Care_Error;
                    bool newrow = false;                    
                    var dr = this.grid_tiepnhan.CurrentItem as ServiceErrorInfo;
                    if (dr == null)
                    {
                        newrow = true;
                        dr = new ServiceErrorInfo();
                    }

                    if (bdl_error.Any(c => c.ErrorId == error.Id))
                    {
                        MessageHelper.ShowMessage("Lỗi này đã tồn tại");
                        return;
                    }
                    dr.ErrorId = error.Id;
                    dr.ErrorCode = error.Code;
                    dr.ErrorName = error.Name;
                    if (newrow)
                        bdl_error.Add(dr);
                    bdl_error.ResetBindings();
                }
                this.grid_tiepnhan.Focus();
            }
        }

        private void btn_tracuu_Click(object sender, RoutedEventArgs e)
        {
            tracuuimei();
        }

        /// <summary>
        /// Looks up the typed IMEI in a dialog. If history comes back, a product already chosen is
        /// overwritten only after confirmation. The product is found from the history's
        /// ProductGroupCode, and the purchase date comes from the ActionDate of the last entry in
        /// ListImeiLog. Without a group code, or when no product matches it, the IMEI Tag and the
        /// product picker are cleared. A product found with an empty log keeps the current purchase
        /// date.
        /// </summary>
        private void tracuuimei()
        {
            if (!string.IsNullOrEmpty(txt_imei.Text))
            {
                var form = new Viewer<View_TraCuuImei>("tracuuimei", "ModalWindows");
                form.Instance.simei = this.txt_imei.Text;
                form.ShowCommandBar = true;
                form.Show("Tra cứu imei");
                if (form.Instance.historyimei != null)
                {
                    if (this.productControl1.ProductId > 0)
                    {
                        if (!MessageHelper.ShowQuestion("Bạn có muốn điền dữ liệu sản phẩm và ngày mua không?"))
                            return;
                    }
                    var obj = form.Instance.historyimei;
                    this.txt_imei.Text = obj.Imei.ToString();
                    if (obj.ProductGroupCode != null)
                    {
                        var sp_vattu = View_PhieuTiepNhan.FindProduct(obj.ProductGroupCode);

                        if (sp_vattu != null)
                        {
                            this.productControl1.ProductId = sp_vattu.Id;
                            if (obj.ListImeiLog.Count > 0)
                            {
                                var lastlog = obj.ListImeiLog[obj.ListImeiLog.Count - 1];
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
        /// Save handler. Setting e.Cancel tells the command that the save was refused. It checks
        /// fewer fields than ChangeState: no technician, error, solution or level is required, but
        /// an IMEI is required when chk_thanmay is checked. The state comes from cbo_state and may
        /// be promoted before sending. Only Update state calls presenter.update. In any other state
        /// the object is built and issave is set, but nothing is sent.
        /// </summary>
        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            grid_cachsua.CommitEdit();
            grid_tiepnhan.CommitEdit();
            if (contactControl1.ContactId <= 0)
            {
                MessageHelper.ShowMessage("Khách hàng không được bỏ trống");
                e.Cancel=true;
                return;
            }
            if (contactControl1.ContactName == "")
            {
                MessageHelper.ShowMessage("Tên khách hàng không được bỏ trống");
                e.Cancel = true;
                return;
            }
            if (txt_diachi.Text == "")
            {
                MessageHelper.ShowMessage("Thông tin địa chỉ không được bỏ trống");
                e.Cancel = true;
                return;
            }
            if (productControl1.ProductId <= 0)
            {
                MessageHelper.ShowMessage("Vật tư không được bỏ trống");
                e.Cancel = true;
                return;
            }
            if (txt_mota.Text == "")
            {
                MessageHelper.ShowMessage("Mô tả không được bỏ trống");
                e.Cancel = true;
                return;
            }
            // The IMEI is required only for the mainboard case, matching the IMEI-type products
            // loadproductcontrol offers when this box is checked.
            if (chk_thanmay.IsChecked.Value && txt_imei.Text=="")
            {
                MessageHelper.ShowMessage("Imei không được bỏ trống");
                e.Cancel=true;
                return;
            }
            var newrowobj = new Care_Service
            {
                BranchId = old_careservice.BranchId,
                ContactName = contactControl1.ContactName,
                ContactAddress = txt_diachi.Text,
                ContactPerson = txt_nguoilienlac.Text,
                Telepphone = txt_phone.Text,
                IsCare = chk_cobaohanh.IsChecked.Value,
                IsMainboardCare = chk_thanmay.IsChecked.Value,
                Email = txt_email.Text,
                Description = txt_mota.Text,
                PurchaseDate = dtp_ngaymua.SelectedDate,
                LastUpdateName = SystemConfig.UserName,
                LastUpdateDate = DateTime.Now,
                ProductId = productControl1.ProductId,
                ContactId = contactControl1.ContactId,
                SN = txt_SN.Text,
                SoftwareVersion = txt_softwareversion.Text,
                LastStateId = (int)this.cbo_state.SelectedValue
            };

            if (string.IsNullOrEmpty(txt_sotien.Text))
                newrowobj.Amount = null;
            else
                newrowobj.Amount = decimal.Parse(txt_sotien.Text);
            
            if (string.IsNullOrEmpty(txt_imei.Text))
                newrowobj.IMEI = null;
            else
            {
                newrowobj.IMEI = long.Parse(txt_imei.Text);
            } 
            
            newrowobj.Solution=txt_solution.Text;
            if ((int)cbo_mucdo.SelectedValue > 0)
                newrowobj.LevelId=(int)cbo_mucdo.SelectedValue;
            else
                newrowobj.LevelId = null; 
            newrowobj.Deadline = dtp_thoihan.SelectedDate;
            int? kythuat = null;

            if (txt_Kythuat.Tag != null)
                kythuat=(int)this.txt_Kythuat.Tag;
            newrowobj.TechnicalId=kythuat;
            newrowobj.CoordinatorId = SystemConfig.UserLoginId;
            List<int> list = new List<int>();
            foreach (var item in this.chkl_kemtheo.SelectedItems)
            {
                Care_AttachDevice d = item as Care_AttachDevice;
                list.Add(d.Id);
            }
            // State promotion: with a technician assigned, state 1 or 2 becomes 3. Without one,
            // state 1 becomes 2. Example: state 1 with a technician is saved as 3. State 1 without
            // one is saved as 2. State 4 is kept.
            if (newrowobj.TechnicalId!=null && (newrowobj.LastStateId == 2 || newrowobj.LastStateId == 1))
                newrowobj.LastStateId = 3;
            else if (newrowobj.LastStateId == 1)
                newrowobj.LastStateId = 2;
            issave = true;
            if (state== BillState.Update)
            {
                newrowobj.ReceptionCount = old_careservice.ReceptionCount;
                // The comparison uses the promoted state, so a promotion also renews
                // LastStateDate.
                if (old_careservice.LastStateId != newrowobj.LastStateId)
                    newrowobj.LastStateDate = DateTime.Now;
                else
                    newrowobj.LastStateDate = old_careservice.LastStateDate;
                var list_error = bdl_error.Where(c => c.ErrorId > 0).ToList();
                var list_solution = bdl_solution.Where(c => c.SolutionId > 0).ToList();
                _presenter.update(old_careservice, newrowobj, list, list_error, list_solution, true);
            }
        }
        /// <summary>
        /// The presenter is readied first, then loaded is set so later Id changes fetch
        /// immediately. States 7 and 5 are left out of the combo, and show_object locks tickets
        /// already in either of them. A blank level is put at index 0, which ChangeState treats as
        /// no choice. Attach devices are boxed into objects for chkl_kemtheo. The ticket is then
        /// fetched, and an id of 0 or less throws, so this view edits existing tickets only.
        /// </summary>
        public void OnLoad(object sender, RoutedEventArgs e)
        {
            _presenter.OnViewReady();

            loaded = true;
            var states = SharedData.StateList();
            cbo_state.ItemsSource = states.Where(c => c.Id != 7 && c.Id != 5).ToList();
            if (cbo_state.Items.Count > 0)
                this.cbo_state.SelectedIndex=0;

            var levels = SharedData.LevelList();
            // Because the blank entry occupies index 0, every real level's index is one higher
            // than its position in SharedData.LevelList.
            levels.Insert(0, new Care_Level { Name = "" });
            this.cbo_mucdo.ItemsSource = levels;
            cbo_mucdo.SelectedIndex = 0;
            contactControl1.Setup(SharedData.ContactList(null, true));

            List<object> listservice = new List<object>();
            var devices = SharedData.AttachDeviceList();
            foreach (var item in devices)
            {
                object obj = item;
                listservice.Add(obj);
            }
            chkl_kemtheo.Source = listservice;

            if (serviceId > 0)
                _presenter.get_object(serviceId).RunWithFinaly(() => txt_imei.Focus());
            else
                throw new Exception("Bạn không có quyền thêm mới");
        }
        #endregion
        #region IView_PhieuSuaDichVu Members

        /// <summary>
        /// Shows the message, then locks the view: state becomes View, the save command is
        /// disabled, the id is cleared and load_again and issave are set. The presenter then closes
        /// the view.
        /// </summary>
        public void show_result(string message)
        {
            MessageHelper.ShowMessage(message);
            load_again = true;
            issave = true;
            serviceId = 0;
            state =  BillState.View;
            CommandSave.CustomEnable = false;
            _presenter.OnCloseView();
        }

        /// <summary>
        /// Fills every control from the ticket and its lists. A null ticket disables all commands
        /// and shows a status instead. old_careservice is assigned first so the cbo_state handler
        /// can compare against it when the stored state is selected. Setting chk_thanmay raises
        /// Checked or Unchecked only when the value changes, so loadproductcontrol is also called
        /// directly to make sure the product list matches before ProductId is set.
        /// </summary>
        public void show_object(Care_Service obj, List<ServiceErrorInfo> list_error, List<ServiceSolutionInfo> list_solution, List<Care_ServiceLog> list_nhankydichvu,List<LinhKienThayTheInfo> list_linhkienthaythe)
        {
            var dic = SharedData.LookupEmployee();
            if (obj != null)
            {
                old_careservice = obj;
                txt_autocode.Text = obj.AutoCode;
                this.chk_cobaohanh.IsChecked = obj.IsCare;
                chk_thanmay.IsChecked = obj.IsMainboardCare;
                loadproductcontrol();
                if (obj.IMEI.HasValue)
                    txt_imei.Text = obj.IMEI.ToString();
                else
                    txt_imei.Text = "";
                txt_mota.Text = obj.Description;
                dtp_ngaymua.SelectedDate = obj.PurchaseDate;
                contactControl1.ContactId = obj.ContactId;
                productControl1.ProductId=obj.ProductId;
                contactControl1.ContactName = obj.ContactName;
                txt_diachi.Text = obj.ContactAddress;
                txt_phone.Text = obj.Telepphone;
                // A null amount shows as zero with two decimals.
                txt_sotien.Text = obj.Amount.GetValueOrDefault(0).ToString("N02");
                txt_nguoilienlac.Text = obj.ContactPerson;
                txt_receptionCount.Text = obj.ReceptionCount.ToString();
                txt_solution.Text = obj.Solution;
                cbo_state.SelectedValue = obj.LastStateId;
                // A null level becomes 0, which is compared with the items' values in the level
                // combo.
                cbo_mucdo.SelectedValue = obj.LevelId.GetValueOrDefault(0);
                txt_SN.Text = obj.SN;
                txt_softwareversion.Text = obj.SoftwareVersion;
                if (obj.TechnicalId.HasValue)
                {
                    this.txt_Kythuat.Tag = obj.TechnicalId; 
                    if (obj.TechnicalId.HasValue)
                        this.txt_Kythuat.Text = dic[obj.TechnicalId.Value].FullName;
                }
                else
                {
                    txt_Kythuat.Tag = null;
                    txt_Kythuat.Text = "";
                }
                dtp_thoihan.SelectedDate = obj.Deadline;
                List<object> list = new List<object>();
                var listservicedevice = SharedData.AttachDeviceList();
                foreach (var item in obj.Care_ServiceAttachDevices.ToList())
                {
                    // Each linked device is matched by id in AttachDeviceList. An id with no match
                    // adds a null entry to the selection.
                    object myobj=listservicedevice.Find(s => s.Id == item.AttachDeviceId);
                    list.Add(myobj);
                }
                this.chkl_kemtheo.SelectedItems = list;
                bdl_error = new BindingList<ServiceErrorInfo>(list_error);
                bdl_solution = new BindingList<ServiceSolutionInfo>(list_solution);
                bdl_log = new BindingList<Care_ServiceLog>(list_nhankydichvu);
                list_lkthaythe = list_linhkienthaythe;
                this.grid_tiepnhan.ItemsSource = bdl_error;
                this.grid_cachsua.ItemsSource = bdl_solution;
                this.grid_nhatkydichvu.ItemsSource = bdl_log;
                this.grid_linhkienthaythe.ItemsSource = list_linhkienthaythe;
                // Only non-borrowed parts count toward the payment shown, for example 2 × 50,000 +
                // 1 × 30,000 gives 130,000 formatted N02.
                txt_thanhtoan.Text = list_linhkienthaythe.Where(c => !(c.IsBorrow)).Sum(c => c.Quantity * c.Price).ToString("N02");
                // View state: both grids are read-only and the finish, RTCost, RTOut and save
                // commands are off. btn_tramay is enabled only for a Reception user when
                // showbutton allows it. The lookup button follows the save command, so it is off
                // too.
                if (state == BillState.View)
                {
                    grid_cachsua.IsReadOnly = true;
                    grid_tiepnhan.IsReadOnly = true;
                    btn_hoanthanh.IsEnabled = btn_RTCost.IsEnabled = btn_RTOut.IsEnabled = false;
                    CommandSave.CustomEnable = false;
                    if (state == BillState.View && employeeType == EmployeeType.Reception)
                        btn_tramay.IsEnabled = showbutton();
                    else
                        btn_tramay.IsEnabled = false;
                    btn_tracuu.IsEnabled = CommandSave.CustomEnable;
                    return;
                }
                // A stored state of 5 locks the ticket: every command is disabled and a message
                // explains why.
                if (obj.LastStateId == 5)
                {
                    CommandSave.CustomEnable = false;
                    btn_hoanthanh.IsEnabled = btn_RTCost.IsEnabled = btn_RTOut.IsEnabled = false;
                    btn_tramay.IsEnabled = false;
                    MessageHelper.ShowMessage("Phiếu này đang ở trạng thái chờ linh kiện\nBạn không có quyền sửa phiếu");
                    btn_tracuu.IsEnabled = CommandSave.CustomEnable;
                    return;
                }
                // A stored state of 7 locks the ticket the same way as state 5.
                if (obj.LastStateId == 7)
                {
                    CommandSave.CustomEnable = false;
                    btn_hoanthanh.IsEnabled = btn_RTCost.IsEnabled = btn_RTOut.IsEnabled = false;
                    btn_tramay.IsEnabled = false;
                    MessageHelper.ShowMessage("Phiếu này đang ở trạng thái đã trả\nBạn không có quyền sửa phiếu");
                    btn_tracuu.IsEnabled = CommandSave.CustomEnable;
                    return;
                }
                // Finish, RTCost and RTOut need an assigned technician and a state other than 6, 8
                // or 9. showbutton needs one of those three states, so the two groups are never
                // enabled together. Example: state 3 with a technician enables finish; state 8 not
                // yet returned enables only tramay.
                btn_hoanthanh.IsEnabled=btn_RTCost.IsEnabled=btn_RTOut.IsEnabled = obj.TechnicalId.HasValue && obj.LastStateId != 6 && obj.LastStateId!=8 && obj.LastStateId!=9;
                CommandSave.CustomEnable = true;
                btn_tramay.IsEnabled=showbutton();
                btn_tracuu.IsEnabled = CommandSave.CustomEnable;
            }
            else
            {
                CommandSave.CustomEnable = false;
                btn_tracuu.IsEnabled = CommandSave.CustomEnable;
                btn_hoanthanh.IsEnabled = btn_RTCost.IsEnabled = btn_RTOut.IsEnabled = false;
                btn_tramay.IsEnabled = false;
                _presenter.ShowStatus("Phiếu đã bị thay đổi");
            }
        }

        /// <summary>
        /// Runs once a finish has gone through: it disables finish, sets updated, confirms with a
        /// message and closes the view.
        /// </summary>
        public void show_finsh()
        {
            btn_hoanthanh.IsEnabled = false;
            updated = true;
            MessageHelper.ShowMessage("Đã hoàn thành");
            _presenter.OnCloseView();
        }

        /// <summary>
        /// True only when the ticket is in state 8, 9 or 6 and has no ReturnById yet, so a ticket
        /// already returned cannot be returned again.
        /// </summary>
        private bool showbutton()
        {
            if (old_careservice != null && !old_careservice.ReturnById.HasValue && (old_careservice.LastStateId == 8 || old_careservice.LastStateId == 9 || old_careservice.LastStateId == 6))
                return true;
            else
            return false;
        }
        /// <summary>
        /// Runs after a return. The ask-before-print setting is read for the branch and user,
        /// defaulting to true. The amount here sums all parts, borrowed ones included, unlike
        /// btn_tramay. A prompt appears only with that setting on, the warranty box unchecked and a
        /// positive amount. Declining skips printing, accepting prints first. Both paths disable
        /// tramay, set updated and close the view.
        /// </summary>
        public void show_tramay()
        {
            MessageHelper.ShowMessage("Đã trả máy");
            bool isPrint = ConfigurationManager.GetValue<bool>("Bảo hành", "Hỏi trước khi in", true, ConfigurationScope.BranchConfig, SystemConfig.CenterId, SystemConfig.UserLoginId);
            decimal amount = 0;
            if (list_lkthaythe != null && list_lkthaythe.Count>0)
                amount = list_lkthaythe.Sum(c => c.Quantity * c.Price);
            if (isPrint && !chk_cobaohanh.IsChecked.Value && amount>0)
            {
                if (!MessageHelper.ShowQuestion("Bạn có muốn in hóa đơn sửa chữa?"))
                {
                    btn_tramay.IsEnabled = false;
                    updated = true;
                    _presenter.OnCloseView();
                    return;
                }
                CommandPrint_Click(this.CommandPrint, null);
            }
            btn_tramay.IsEnabled = false;
            updated = true;
            _presenter.OnCloseView();
        }
        #endregion
        #region Overides

        /// <summary>
        /// The CompositeUI builder creates a new presenter and assigns it here, and the setter
        /// links the presenter back to this view. Every presenter call in this class depends on
        /// this injection.
        /// </summary>
        [CreateNew]
        public View_PhieuSuaDichVuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Injected adapter service. This class only keeps it and clears it when disposed.
        /// </summary>
        [ServiceDependency]
        public Microsoft.Practices.CompositeUI.WPF.IWPFUIElementAdapter WPFUIElementAdapter
        {
            get { return _WPFUIElementAdapter; }
            set { _WPFUIElementAdapter = value; }
        }



        #endregion
        #region IDisposable Members

        /// <summary>
        /// Standard dispose pattern: disposes managed members, then suppresses the finalizer, which
        /// would otherwise call Dispose(false).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_PhieuSuaDichVu()
        {
            Dispose(false);
        }

        private bool _isDisposing = false;
        /// <summary>
        /// True when both injected references are null. That is also true before injection, so an
        /// early Dispose does nothing.
        /// </summary>
        public bool Disposed
        {
            get
            {
                return _presenter == null && _WPFUIElementAdapter == null;
            }
        }
        public bool Disposing
        {
            get
            {
                return _isDisposing;
            }
        }
        /// <summary>
        /// Runs at most once, because _isDisposing is set and never cleared. Only the disposing
        /// path disposes the presenter and drops both references. The finalizer path only sets the
        /// flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed && !_isDisposing)
            {
                _isDisposing = true;
                if (disposing)
                {
                    if (_presenter != null)
                    {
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
