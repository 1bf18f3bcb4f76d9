/*
 * Edits one branch record. On load the view asks its presenter for the branch list, which comes
 * back through Show_CenterList to fill the parent and foreign-center combo boxes. On save it
 * checks the code and name, builds a CenterInfo from the form and passes it to the presenter's
 * Get_Save. Show_Save then reports success and closes the view. CenterItem is null for a new
 * branch; it must be set before Show_CenterList runs, or no combo values are preselected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Thêm mới hoặc sửa thông tin một chi nhánh (mở từ cây chi nhánh).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ThongTinChiNhanh : IXSATORUserControl, IView_ThongTinChiNhanh
    {
        #region -- Field --

        private View_ThongTinChiNhanhPresenter _presenter;
        private CenterInfo _centerItem;

        #endregion

        [CreateNew]
        public View_ThongTinChiNhanhPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The presenter calls back into the view through View, so this link must exist
                // before OnLoad uses _presenter.
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_ThongTinChiNhanh()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
        }

        #endregion

        #region -- Property --

        /// <summary>Chi nhánh đang sửa; null khi thêm mới.</summary>
        public CenterInfo CenterItem
        {
            get { return _centerItem; }
            set
            {
                _centerItem = value;
                // A null item leaves every field as it is, so a new branch starts from the
                // designer defaults.
                if (value == null) return;
                textBox_Code.Text = value.Code;
                textBox_Name.Text = value.Name;
                textBox_Company.Text = value.Company;
                textBox_Address.Text = value.Address;
                textBox_Phones.Text = value.Phones;
                textBox_Fax.Text = value.Fax;
                textBox_Email.Text = value.EMail;
                textBox_TaxCode.Text = value.TaxCode;
                // NumericUpDown throws if CenterType falls outside the control's Minimum..Maximum
                // range.
                numericUpDown_CenterType.Value = value.CenterType;
            }
        }

        #endregion

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before the base load, and the list request comes last, so the
            // combos are filled only after the presenter is ready.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.Get_CenterList();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Whitespace-only input counts as empty. Setting Cancel reports the failed check back
            // to the caller of Click.
            if (string.IsNullOrEmpty(textBox_Code.Text.Trim()))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + label_Code.Text);
                e.Cancel = true;
                return;
            }
            if (string.IsNullOrEmpty(textBox_Name.Text.Trim()))
            {
                MessageHelper.ShowMessage("Bạn chưa nhập " + label_Name.Text);
                e.Cancel = true;
                return;
            }
            // `as int?` gives null when nothing is selected. A null or zero parent is saved as
            // null, for example 0 > 0 is false, so ParentId becomes null. A missing foreign center
            // is saved as 0.
            var parentId = comboBox_Parent.SelectedValue as int?;
            var foreignId = comboBox_ForeignCenter.SelectedValue as int?;
            _presenter.Get_Save(new CenterInfo
            {
                Id = _centerItem == null ? 0 : _centerItem.Id,
                Code = textBox_Code.Text.Trim(),
                Name = textBox_Name.Text.Trim(),
                Company = textBox_Company.Text,
                Address = textBox_Address.Text,
                Phones = textBox_Phones.Text,
                Fax = textBox_Fax.Text,
                EMail = textBox_Email.Text,
                TaxCode = textBox_TaxCode.Text,
                CenterType = (int)numericUpDown_CenterType.Value,
                ParentId = parentId > 0 ? parentId : null,
                ForeignCenterId = foreignId ?? 0,
            });
        }

        #endregion

        #region -- IView_ThongTinChiNhanh --

        public void Show_CenterList(List<ERP_Center> Centers, List<CenterLoginInfo> ForeignCenterList)
        {
            comboBox_Parent.DisplayMember = "Name";
            comboBox_Parent.ValueMember = "Id";
            // A branch cannot be its own parent.
            comboBox_Parent.DataSource = Centers.Where(c => _centerItem == null || c.Id != _centerItem.Id).ToList();
            // A blank entry with Id 0 comes first, so "no foreign center" can be chosen; it
            // matches the 0 that saving stores.
            var foreign = new List<CenterLoginInfo> { new CenterLoginInfo { Id = 0, Name = "" } };
            if (ForeignCenterList != null) foreign.AddRange(ForeignCenterList);
            comboBox_ForeignCenter.DisplayMember = "Name";
            comboBox_ForeignCenter.ValueMember = "Id";
            comboBox_ForeignCenter.DataSource = foreign;
            if (_centerItem != null)
            {
                // A null parent becomes 0, the same value that saving turns back into null.
                comboBox_Parent.SelectedValue = _centerItem.ParentId ?? 0;
                comboBox_ForeignCenter.SelectedValue = _centerItem.ForeignCenterId;
            }
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage("Lưu thành công");
            // The view closes only after the user dismisses the message.
            CloseView();
        }

        #endregion
    }
}
