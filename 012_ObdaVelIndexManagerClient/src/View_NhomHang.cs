/*
 * Edits one product group (code, name and product type) through a presenter that is injected via
 * the Presenter setter and used from OnLoad onward. On load the type lookup is filled from
 * SharedData, the fields are reset, and the reload command fetches the group for ProductGroupId.
 * The user either picks an existing type, whose settings are copied into locked detail fields, or
 * ticks the new-type box, which unlocks those fields and clears the lookup. Save validates the
 * input, asks the presenter to check the code and name for duplicates, then hands the group and
 * any new type to SaveData; ShowSave then either closes the view or starts a fresh group.
 */
using System;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder;
using System.ComponentModel;
using System.Linq;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    public partial class View_NhomHang : IXSATORUserControl, IView_NhomHang
    {
        private View_NhomHangPresenter _presenter = null;
        /// <summary>
        /// Group being edited; null means save builds a new one. Set by reload and cleared by
        /// ShowSave.
        /// </summary>
        Shared_ProductGroup MainProductGroup;
        /// <summary>
        /// Id passed to the presenter's GetData on reload; ShowSave sets it to 0.
        /// </summary>
        public int ProductGroupId { get; set; }
        /// <summary>
        /// When true, cancel and a successful save close the view instead of keeping it open.
        /// </summary>
        public bool IsQuick { get; set; }
        /// <summary>
        /// Cached types that back the lookup and let EditValueChanged find a type's details by id.
        /// </summary>
        List<Shared_ProductType> ProductTypeList;

        public View_NhomHang()
        {
            InitializeComponent();
            CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);

            chkNewProductType.CheckStateChanged += new EventHandler(chkNewProductType_CheckStateChanged);
            chkIsFireIMEI.CheckedChanged += new EventHandler(chkIsFireIMEI_CheckedChanged);
            cboProductTypeId.EditValueChanged += new EventHandler(cboProductTypeId_EditValueChanged);
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
        }
        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // If GetData returns null the fields keep whatever they already hold.
            ProductTypeList = SharedData.ProductTypeList();
            cboProductTypeId.DataSource = ProductTypeList;
            MainProductGroup = _presenter.GetData(ProductGroupId);
            if (MainProductGroup != null)
            {
                chkNewProductType.Checked = false;
                txtProductGroupName.Text = MainProductGroup.Name;
                txtProductGroupCode.Text = MainProductGroup.Code;
                // Setting EditValue raises EditValueChanged, which fills the type detail fields
                // from the cached list.
                cboProductTypeId.EditValue = MainProductGroup.ProductTypeId;
            }
        }
        void cboProductTypeId_EditValueChanged(object sender, EventArgs e)
        {
            // The as-cast gives null unless EditValue holds a boxed short, so a null lookup (for
            // example after ticking new type) copies nothing.
            short? ProductTypeId = cboProductTypeId.EditValue as short?;
            if (ProductTypeId != null && ProductTypeList != null)
            {
                Shared_ProductType c = ProductTypeList.FirstOrDefault(t => t.Id == ProductTypeId);
                if (c != null)
                {
                    txtProductTypeName.Text = c.Name;
                    // Missing lengths show as 0 and a missing AutoIMEI shows unchecked.
                    txtMaxLengthID.EditValue = c.MaxLengthID ?? 0;
                    txtMinLengthID.EditValue = c.MinLengthID ?? 0;
                    chkAutoIMEI.Checked = c.AutoIMEI ?? false;
                    // If this changes the checked state, chkIsFireIMEI_CheckedChanged runs and
                    // sets both lengths to 15 or 0, replacing the two values set just above.
                    chkIsFireIMEI.Checked = c.IsFireIMEI;
                }
            }
        }
        void chkIsFireIMEI_CheckedChanged(object sender, EventArgs e)
        {
            // Ticked: both length boxes and AutoIMEI are enabled and the lengths default to 15.
            // Unticked: the lengths go to 0, are disabled, and AutoIMEI is cleared, so a new type
            // saved this way has AutoIMEI false.
            if (chkIsFireIMEI.Checked)
            {
                chkAutoIMEI.Enabled = true;
                txtMinLengthID.Enabled = true;
                txtMaxLengthID.Enabled = true;
                txtMinLengthID.EditValue = 15;
                txtMaxLengthID.EditValue = 15;
            }
            else
            {
                txtMinLengthID.EditValue = 0;
                txtMaxLengthID.EditValue = 0;
                txtMinLengthID.Enabled = false;
                txtMaxLengthID.Enabled = false;
                chkAutoIMEI.Enabled = false;
                chkAutoIMEI.Checked = false;
            }
        }
        void chkNewProductType_CheckStateChanged(object sender, EventArgs e)
        {
            // New-type mode unlocks the detail fields and locks the lookup; the reverse holds when
            // unticked.
            txtProductTypeName.Properties.ReadOnly = !chkNewProductType.Checked;
            chkAutoIMEI.Properties.ReadOnly = !chkNewProductType.Checked;
            chkIsFireIMEI.Properties.ReadOnly = !chkNewProductType.Checked;
            txtMaxLengthID.Properties.ReadOnly = !chkNewProductType.Checked;
            txtMinLengthID.Properties.ReadOnly = !chkNewProductType.Checked;
            cboProductTypeId.Properties.ReadOnly = chkNewProductType.Checked;
            if (chkNewProductType.Checked)
                cboProductTypeId.EditValue = null;
        }
        /// <summary>
        /// Blank state applied once in OnLoad before the reload command fills real values.
        /// </summary>
        void DataDefault()
        {
            txtMaxLengthID.EditValue = 0;
            txtMinLengthID.EditValue = 0;
            chkIsFireIMEI.Checked = false;
            chkAutoIMEI.Checked = false;
            txtProductTypeName.Text = "";
            chkNewProductType.Checked = false;
            txtProductGroupName.Text = "";
            txtProductGroupCode.Text = "";
        }
        /// <summary>
        /// Refreshes the types and leaves new-type mode; the other fields are not cleared here.
        /// </summary>
        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            ProductTypeList = SharedData.ProductTypeList();
            cboProductTypeId.DataSource = ProductTypeList;
            chkNewProductType.Checked = false;
            txtProductGroupName.Focus();
        }
        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Without IsQuick, cancel does nothing in this handler.
            if (IsQuick) _presenter.OnCloseView();
        }
        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Every return below leaves e.Cancel true.
            e.Cancel = true;
            // A blank code is replaced by the presenter's generated code, which stays in the box
            // even if validation then fails.
            if (string.IsNullOrWhiteSpace(txtProductGroupCode.Text))
                txtProductGroupCode.Text = _presenter.GetCode();
            Shared_ProductType MainProductType = null;
            e.Cancel = true;
            // A new group is created once, with Inactive false, and reused if a later save attempt
            // follows a failed validation.
            if (MainProductGroup == null)
            {
                MainProductGroup = new Shared_ProductGroup();
                MainProductGroup.Inactive = false;
            }
            MainProductGroup.Code = txtProductGroupCode.Text;
            MainProductGroup.Name = txtProductGroupName.Text;
   
            if (chkNewProductType.Checked)
            {
                MainProductType = new Shared_ProductType();
                if (!string.IsNullOrWhiteSpace(txtProductTypeName.Text))
                {
                    MainProductType.Name = txtProductTypeName.Text;
                    MainProductType.IsFireIMEI = chkIsFireIMEI.Checked;
                    MainProductType.AutoIMEI = chkAutoIMEI.Checked;
                    byte cell;
                    // EditValue is formatted to text and parsed as a byte: "15" gives 15, while
                    // "300" or text fails and leaves the length unset.
                    if (byte.TryParse(String.Format("{0}", txtMinLengthID.EditValue), out cell))
                        MainProductType.MinLengthID = cell;
                    if (byte.TryParse(String.Format("{0}", txtMaxLengthID.EditValue), out cell))
                        MainProductType.MaxLengthID = cell;
                    // Rejects only when both lengths parsed and max is below min, e.g. min 15 and
                    // max 10.
                    if (MainProductType.MaxLengthID < MainProductType.MinLengthID && (MainProductType.MaxLengthID.HasValue && MainProductType.MinLengthID.HasValue))
                    {
                        MessageHelper.ShowMessage(lblLengIMEI.Text + " không hợp lệ");
                        return;
                    }
                }
                else
                {
                    MessageHelper.ShowMessage("Bạn chưa chọn " + lblProductTypeName.Text);
                    return;
                }
            }
            else
            {
                // Only this branch sets ProductTypeId; in new-type mode the type is passed to
                // SaveData as the second argument.
                MainProductGroup.ProductTypeId = cboProductTypeId.EditValue as short?;
                if (MainProductGroup.ProductTypeId == null)
                {
                    MessageHelper.ShowMessage("Bạn chưa chọn " + lblProductTypeId.Text);
                    return;
                }
            }
            // A result of 1 means the code exists, any other positive value means the name exists,
            // and 0 or less goes on to SaveData.
            int Result = _presenter.CheckNameCode(MainProductGroup.Id, txtProductGroupCode.Text, txtProductGroupName.Text);
            if (Result > 0)
            {
                if (Result == 1)
                    MessageHelper.ShowMessage("Mã này đã tồn tại");
                else MessageHelper.ShowMessage("Tên này đã tồn tại");
            }
            else _presenter.SaveData(MainProductGroup, MainProductType);
        }
        /// <summary>
        /// ObjectBuilder builds a new presenter for this property; the setter links the presenter
        /// back to this view.
        /// </summary>
        [CreateNew]
        public View_NhomHangPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = (IView_NhomHang)this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // DataDefault runs before CommandReload so the loaded group's values are not wiped
            // afterwards.
            _presenter.OnViewReady();
            base.OnLoad(e);
            AutoTabIndex.Register(this);
            ProductTypeList = SharedData.ProductTypeList();
            cboProductTypeId.DataSource = ProductTypeList;
            DataDefault();
            CommandReload.Run();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // The whole control accepts input only while EditMode is true.
            this.Enabled = EditMode;
        }
        public void ShowSave()
        {
            // With IsQuick the view closes with no message.
            if (IsQuick) _presenter.OnCloseView();
            else
            {
                MessageHelper.ShowMessage("Lưu thành công");
                // Resetting the Id before the insert command makes the form start a new group
                // after a save. MainProductGroup is reset here as well.
                ProductGroupId = 0;
                MainProductGroup = null;
                CommandInsert.Run();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The presenter is disposed together with the control.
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
