/*
 * Holds the state and wiring for a stock-issue voucher screen hosted as a CompositeUI smart part,
 * with a product detail grid, a customer picker, store, VAT, payment and currency inputs, and
 * print or export commands. The constructor builds the controls, applies defaults, then subscribes
 * every command, grid and input event, so handlers only run once the controls exist. The injected
 * presenter gets a back-reference to this view. Setting IdCurrent reloads the voucher only after
 * the isLoad flag is set. The add-customer button checks two insert permissions, raises a global
 * event, then reloads the customer list and selects the newest entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Controls;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;

using ObdaVel.Accounting.Shared.ClientClass;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Columns;

using System.Collections.Concurrent;
using System.IO.Compression;

using System.ServiceModel;


namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_PhieuXuat_New : IXSATORUserControl, IView_PhieuXuat_New
    {

        public bool IsSave = false;
        /// <summary>
        /// Backing field for IdCurrent; written directly so that storing an id never triggers a
        /// reload by itself.
        /// </summary>
        int idCurrent;
        /// <summary>
        /// Mã phiếu đang được chọn.
        /// </summary>
        public int IdCurrent
        {
            get { return idCurrent; }
            // Assigning this property both stores the id and, once the screen is loaded, refreshes
            // every displayed field for that voucher.
            set
            {
                // The id is stored before SetData runs, so SetData reads the new value; an id
                // assigned before loading is kept and simply not displayed yet.
                idCurrent = value;
                // While isLoad is false, for example during construction, no reload happens and
                // callers can set the id without touching half-built controls.
                if (isLoad)
                    SetData();
            }
        }
        /// <summary>
        /// Starts empty rather than null, so code that reads it never needs a null check.
        /// </summary>
        public List<int> Ids = new List<int>();
        /// <summary>
        /// Trạng thái của phiếu xuất.
        /// </summary>
        public BillState State = BillState.Waiting;
        /// <summary>
        /// Mã đơn hàng hiện tại (dùng cho trường hợp xuất kho bán hàng).
        /// </summary>
        public int OrderId = 0;
        /// <summary>
        /// Like OrderId, it defaults to 0 until a caller assigns it.
        /// </summary>
        public int TransferId = 0;
        /// <summary>
        /// Lookup caches for products, customers, stores and employees; each starts as an empty
        /// list so reads before loading see no items rather than null.
        /// </summary>
        List<ProductSearchInfo> products = new List<ProductSearchInfo>();
        /// <summary>
        /// Replaced with a fresh copy from the shared contact list whenever a customer is added
        /// through btnThemKH_Click.
        /// </summary>
        List<Shared_Contact> contacts = new List<Shared_Contact>();
        /// <summary>
        /// A BindingList raises ListChanged when items are added, removed or reset, so any control
        /// bound to it sees edits to the voucher detail lines without a manual rebind.
        /// </summary>
        BindingList<StoreBillDetailInfo> bdlStoreDetail = new BindingList<StoreBillDetailInfo>();
        List<ERP_Store> stores = new List<ERP_Store>();
        List<ERP_Employee> employees = new List<ERP_Employee>();
        /// <summary>
        /// Khai báo biến xác định có load dữ liệu ra từ các Gridview hay không, để biết đường tính toán lại các CT khi bị đổi dữ liệu trực tiếp.
        /// </summary>
        bool isFromData = false;
        /// <summary>
        /// Phiếu xuất kho cũ lưu lại, phục vụ cho hàm Update.
        /// </summary>
        Acc_General generalOld = null;
        /// <summary>
        /// Store-side record of the voucher as it was loaded, kept next to generalOld so an update
        /// can compare against both original records.
        /// </summary>
        Acc_StoreBill storeBillOld = null;
        /// <summary>
        /// Các chi tiết phiếu xuất kho cũ được lưu lại, dùng cho hàm Update.
        /// </summary>
        List<Acc_GeneralDetail> generalDetailsOld = null;
        /// <summary>
        /// Store-side detail lines of the voucher as loaded, the counterpart to generalDetailsOld.
        /// </summary>
        List<Acc_StoreBillDetail> storeBillDetailsOld = null;
        /// <summary>
        /// Gate checked by the IdCurrent setter; until it is true, assigning an id does not call
        /// SetData.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Phiếu xuất kho được nhập từ kho trong.
        /// </summary>
        private ViewStore_Bill StoreBillFromInside = null;

        /// <summary>
        /// Set only through the Presenter property below, which also hands the presenter this view.
        /// </summary>
        private View_PhieuXuat_NewPresenter _presenter = null;
        /// <summary>
        /// Designer component container; null until InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Controls
        /// <summary>
        /// Designer-created controls; every event subscription in the constructor depends on these
        /// being instantiated first.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TQCGridControl tqcGridControlProduct;
        private TQCGridView tqcGridViewProduct;
        private GridColumn colCareServiceCode;
        private RepositoryItemButtonEdit btnSO;
        private GridColumn colProductId;
        private RepositoryItemSearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colProductId2;
        private GridColumn colProductCode2;
        private GridColumn colProductName2;
        private GridColumn colUnitName2;
        private GridColumn colQuantity2;
        private GridColumn colPrice;
        private GridColumn colProductName;
        private DevExpress.CustomEditors.RepositoryItemProductEdit btnProductName;
        private GridColumn colUnitName;
        private GridColumn colInventory;
        private GridColumn colQuantity;
        private RepositoryItemTextEdit numberedit;
        private GridColumn colForeignPrice;
        private GridColumn colForeignPriceAfterTax;
        private GridColumn colForeignProductAmount;
        private GridColumn colForeignDiscountAmount;
        private GridColumn colPercentDiscount;
        private GridColumn colFinalPrice;
        private GridColumn colForeignDiscountAmountWithVAT;
        private GridColumn colForeignVATAmount;
        private GridColumn colForeignAmount;
        private GridColumn colBatchNo;
        private GridColumn colDescription;
        private GridColumn colForeignUnpaidAmount;
        private GridColumn colForeignCostAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown num_Unpaid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnGTGT;
        private System.Windows.Forms.Button btnGTGT_SauGiam;
        private System.Windows.Forms.Button btnInSauGiam;
        private System.Windows.Forms.TextBox txtPaymentType;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpDeadline;
        private System.Windows.Forms.Label label6;
        private NameCodeEdit nameCodeEdit1;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.TextBox txtInternalNote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDeliveryAddress;
        private System.Windows.Forms.CheckBox chkIsVAT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtReportTaxCode;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtContactBankAcountCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txtDiscountDescription;
        private AccountPanel accountPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblMethodId;
        private System.Windows.Forms.ComboBox cboMethodId;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaxDebtAmount;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.ComboBox cboPayment;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblSaleEmployeeId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboSaleEmployeeId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboSaleEmployeeIdView;
        private GridColumn colEmployeeCode;
        private GridColumn colEmployeeName;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDebitAmount;
        private ForeignCurrency foreignCurrency1;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.DateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Button btnChiTietCongNo;
        private System.Windows.Forms.Button btn_PhieuThu;
        private System.Windows.Forms.Button btnXuatKhoSL;
        private ContactEdit cboContactId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.TextBox txtContactTaxCode;
        private System.Windows.Forms.TextBox txtContactAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.Label lblCurrencyId;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtMaxDeadline;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private GridColumn colForeignUnpaidAmountWithVAT;
        private GridColumn gridColumn1;
        private System.Windows.Forms.Button btnThemKH;
        #endregion

        /// <summary>
        /// CreateNew tells the ObjectBuilder to build a new presenter instance for this view and
        /// inject it through the setter rather than reuse an existing one.
        /// </summary>
        [CreateNew]
        public View_PhieuXuat_NewPresenter Presenter
        {
            // Write-only: the view never reads the presenter back through this property, only
            // through the private field.
            set
            {
                _presenter = value;
                // Gives the presenter a reference back to this view so it can call the view's
                // interface members.
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Khi khởi động màn hình này. Load các dữ liệu về các danh mục lên các combobox, ghi nhận sự kiện, và các thiết lập bàn đầu.
        /// </summary>
        public View_PhieuXuat_New()
        {
            // Must run first: it creates every control that SetupDefault and the subscriptions
            // below touch, and a later call would leave those fields null.
            InitializeComponent();
            // Defaults are applied before any handler is attached, so setting initial values here
            // does not fire change handlers such as the VAT or store-change reactions.
            SetupDefault();
            #region Event handlers
            // Command buttons use CancelEventHandler, so each handler receives CancelEventArgs and
            // can set Cancel.
            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            CommandPrint.Click += new System.ComponentModel.CancelEventHandler(CommandPrint_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            // Only this VAT invoice button is attached among the plain buttons here; the
            // reduced-price and other buttons are attached further down.
            btnGTGT.Click += new EventHandler(btnGTGT_Click);
             
            

            // The grid edit and validation events are attached together; cell changes, editor
            // validation and row validation all feed the detail-line handlers.
            tqcGridViewProduct.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(tqcGridViewProduct_CellValueChanged);
            tqcGridViewProduct.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(tqcGridViewProduct_InvalidValueException);
            tqcGridViewProduct.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(tqcGridViewProduct_InvalidRowException);
            tqcGridViewProduct.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(tqcGridViewProduct_ValidateRow);
            tqcGridViewProduct.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(tqcGridViewProduct_ValidatingEditor);
            tqcGridViewProduct.KeyDown += new KeyEventHandler(tqcGridViewProduct_KeyDown);

            // The button-edit repository item reacts to both its button click and key presses, so
            // the same lookup can be opened by mouse or keyboard.
            btnSO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnSO_ButtonClick);
            btnSO.KeyDown += btnSO_KeyDown;

            //Warning khi thanh toán qua ngân hàng
            cboMethodId.SelectedValueChanged += new EventHandler(cboMethodId_SelectedValueChanged);

            //Báo đổi % VAT
            cboVAT.SelectedIndexChanged += new EventHandler(cboVAT_SelectedIndexChanged);

            //Báo đổi kho xuất
            cboOutputStoreId.SelectedValueChanged += new EventHandler(cboOutputStoreId_SelectedValueChanged);

            //Thay đổi loại tiền tệ
            foreignCurrency1.RateChanged = () => CurrencyChanged();

            //Báo đổi giá trị trả trước
            num_Unpaid.ValueChanged += new EventHandler(num_Unpaid_ValueChanged);

            //Báo thay đổi mã hàng
            cboProductId.EditValueChanged += new EventHandler(cboProductId_EditValueChanged);
            // Both the product-code lookup and the product-name editor report edits, so changing
            // either column on a line reaches a handler.
            btnProductName.EditValueChanged += new EventHandler(btnProductName_EditValueChanged);

            //Báo thay đổi Kết xuất HĐ GTGT
            chkIsVAT.CheckStateChanged += new EventHandler(chkIsVAT_CheckStateChanged);
            //Báo đổi ngày tạo phiếu
            dtpCreateDate.ValueChanged += new EventHandler(dtpCreateDate_ValueChanged);
            // The receipt button has no comment marker in the region but is wired like the other
            // action buttons.
            btn_PhieuThu.Click += new EventHandler(btn_PhieuThu_Click);

            //Xuất hóa đơn giảm giá

            btnGTGT_SauGiam.Click += new EventHandler(btnGTGT_SauGiam_Click);
            // thay đổi khách hàng

            cboContactId.SelectionChanged += new EventHandler(cboContactId_SelectionChanged);

            // Payment selection changes are handled separately from the payment method combo
            // above, which has its own warning handler.
            cboPayment.SelectedIndexChanged += new EventHandler(cboPayment_SelectedIndexChanged);

            // These four subscriptions use explicit this-qualified delegates in designer style;
            // each button gets exactly one click handler here.
            this.btnInSauGiam.Click += new System.EventHandler(this.btnSauGiam_Click);
            this.btnXuatKhoSL.Click += new System.EventHandler(this.btnXuatKhoSL_Click);
            this.btnChiTietCongNo.Click += new System.EventHandler(this.btnChiTietCongNo_Click);
            this.btnThemKH.Click += new System.EventHandler(this.btnThemKH_Click);
            #endregion
        }
        /// <summary>
        /// Adds a customer from within the voucher screen and then refreshes the picker so the new
        /// entry can be selected without reopening the screen.
        /// </summary>
        private void btnThemKH_Click(object sender, EventArgs e)
        {
            // Looks up the permission set of the contact catalogue module by its key; the screen's
            // own SystemPermission is checked alongside it.
            Permission Index_Contact = CommandManagement.RootModule.GetPermission("Index.Contact");
            // Both must grant Insert: the right to insert on this voucher screen and on the
            // contact catalogue; failing either shows the warning below and changes nothing.
            if (PermissionHelper.Contants(SystemPermission,Permission.Insert)&&PermissionHelper.Contants(Index_Contact,Permission.Insert))
            {
                // Publishes the add-customer topic globally with an empty string payload, using
                // this screen's work item as the source; the contact list reload below runs only
                // after this call returns.
                CommandManagement.WorkItem.EventTopics["Index_ThemKhachHang"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);
                // Rebuilds the cache from the shared contact source and wraps it in a new list, so
                // the field no longer refers to the list returned by SharedData.
                contacts = new List<Shared_Contact>(SharedData.ContactList(null, true));
                // The picker's data source uses the infrastructure contact type, so each
                // accounting contact is projected field by field; any field not listed here keeps
                // its default value in the copy.
                cboContactId.Properties.DataSource = contacts.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact()
                {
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
                    ContactGroupId = c.ContactGroupId,
                }).ToList();
                // Selects the contact with the largest Id as the new one, for example ids 3, 7 and
                // 12 select 12; the count check leaves the selection unchanged when the list is
                // empty, and the nullable cast makes Max return null instead of throwing on an
                // empty sequence.
                if (contacts != null && contacts.Count > 0)
                    cboContactId.ContactId = contacts.Max(c => (int?)c.Id);
            }

            else
                MessageHelper.ShowMessage("Bạn không đủ quyền thêm Đối tượng.");
        }
    }
}
