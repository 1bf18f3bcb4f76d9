/*
 * Adds or edits one asset or tool record. On load it binds six combo boxes to shared lookup lists
 * and, for a nonzero AssetId, loads the record, which Show_AssetById displays and keeps in _asset.
 * Saving checks the required fields, builds an Acc_Asset, and calls Insert when no record is held
 * or Update otherwise. Show_InsertResult and Show_UpdateResult set IsSaved and close the view on
 * success.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Thêm (AssetId 0) hoặc sửa một tài sản/công cụ của danh sách. Số lượng, đơn giá và ngày nhập
    /// do phiếu nhập ghi, nên khi sửa được giữ nguyên.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_CapNhatTaiSan : IXSATORUserControl, IView_CapNhatTaiSan
    {
        #region Khởi tạo

        private View_CapNhatTaiSanPresenter _presenter;
        /// <summary>
        /// Record received by Show_AssetById; while it is null the save is an insert, even when
        /// AssetId is nonzero but no record came back.
        /// </summary>
        private Acc_Asset _asset;

        [CreateNew]
        public View_CapNhatTaiSanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_CapNhatTaiSan()
        {
            InitializeComponent();
            // The made date starts unticked, so a new asset has no made date unless the user ticks
            // it.
            dtpNgaySX.Checked = false;
            btnLuu.Click += btnLuu_Click;
            btnDong.Click += delegate { _presenter.OnCloseView(); };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Chooses AssetTypeId on save: 1 when true, 2 otherwise; loading a record resets it from
        /// that record's type.
        /// </summary>
        public bool IsAsset { get; set; }
        public int AssetId { get; set; }
        /// <summary>
        /// True khi đã lưu, để danh sách nạp lại.
        /// </summary>
        public bool IsSaved { get; private set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            Bind(cboDonVi, SharedData.UnitList(), "Name");
            Bind(cboNhom, SharedData.AssetGroupList(), "Name");
            Bind(cboBoPhan, SharedData.DepartmentList(), "Name");
            Bind(cboNuocSX, SharedData.CountryList(), "Name");
            // Each account combo gets its own ToList copy, so the two do not share one binding
            // position and can hold different accounts.
            Bind(cboTKKhauHao, SharedData.AccountList().ToList(), "Code");
            Bind(cboTKChiPhi, SharedData.AccountList().ToList(), "Code");
            if (AssetId != 0)
                _presenter.GetAssetById(AssetId).Run();
        }

        /// <summary>
        /// ValueMember is Id, so SelectedValue reads and selects items by their Id.
        /// </summary>
        static void Bind(ComboBox combo, IList list, string display)
        {
            combo.DisplayMember = display;
            combo.ValueMember = "Id";
            combo.DataSource = list;
        }

        static int Selected(ComboBox combo)
        {
            // No selection yields 0; Convert.ToInt32 accepts whichever numeric type the Id has.
            return combo.SelectedValue == null ? 0 : Convert.ToInt32(combo.SelectedValue);
        }

        void btnLuu_Click(object sender, EventArgs e)
        {
            // Serial, country, made date, description and the numeric fields are optional; only
            // the fields checked here are required.
            if (txtMa.Text.Trim() == "" || txtTen.Text.Trim() == "" || cboDonVi.SelectedValue == null || cboNhom.SelectedValue == null
                || cboBoPhan.SelectedValue == null || cboTKKhauHao.SelectedValue == null || cboTKChiPhi.SelectedValue == null)
            {
                Show_Error("Nhập đủ mã, tên, đơn vị tính, nhóm, bộ phận và tài khoản.");
                return;
            }
            // Optional values map to null: no country gives MadeFromId null, an unticked made date
            // gives MadeDate null, and 0 months counted gives CountMonth null while 12 stays 12.
            var asset = new Acc_Asset
            {
                Id = AssetId,
                CenterId = SystemConfig.CenterId,
                AssetTypeId = IsAsset ? 1 : 2,
                Code = txtMa.Text.Trim(),
                Name = txtTen.Text.Trim(),
                UnitId = (short)Selected(cboDonVi),
                AssetGroupId = (short)Selected(cboNhom),
                DepartmentId = Selected(cboBoPhan),
                SeriNo = txtSeri.Text.Trim(),
                MadeFromId = cboNuocSX.SelectedValue == null ? (short?)null : (short)Selected(cboNuocSX),
                MadeDate = dtpNgaySX.Checked ? dtpNgaySX.Value.Date : (DateTime?)null,
                DepreciationAccountId = (short)Selected(cboTKKhauHao),
                CostAcountId = (short)Selected(cboTKChiPhi),
                UsingDate = dtpNgaySD.Value.Date,
                DepreciationMonth = (int)numSoThang.Value,
                DepreciationAmount = numDaKhauHao.Value,
                CountMonth = numDaTinh.Value == 0 ? (int?)null : (int)numDaTinh.Value,
                Description = txtDienGiai.Text.Trim()
            };
            if (_asset == null)
                _presenter.Insert(asset).Run();
            else
            {
                // ImportDate is not on the form, so the loaded value is carried over and not
                // cleared by the update.
                asset.ImportDate = _asset.ImportDate;
                _presenter.Update(asset).Run();
            }
        }

        #endregion

        #region IView_CapNhatTaiSan

        public void Show_AssetById(Acc_Asset asset)
        {
            _asset = asset;
            // A null record leaves the form as bound, and the null _asset makes the next save an
            // insert.
            if (asset == null)
                return;
            IsAsset = asset.AssetTypeId == 1;
            txtMa.Text = asset.Code;
            txtTen.Text = asset.Name;
            cboDonVi.SelectedValue = (short)asset.UnitId;
            cboNhom.SelectedValue = (short)asset.AssetGroupId;
            cboBoPhan.SelectedValue = asset.DepartmentId;
            txtSeri.Text = asset.SeriNo;
            if (asset.MadeFromId.HasValue)
                cboNuocSX.SelectedValue = (short)asset.MadeFromId.Value;
            dtpNgaySX.Checked = asset.MadeDate.HasValue;
            if (asset.MadeDate.HasValue)
                dtpNgaySX.Value = asset.MadeDate.Value;
            cboTKKhauHao.SelectedValue = asset.DepreciationAccountId;
            cboTKChiPhi.SelectedValue = asset.CostAcountId;
            dtpNgaySD.Value = asset.UsingDate;
            numSoThang.Value = asset.DepreciationMonth;
            // Missing amounts show as 0; a CountMonth shown as 0 is saved back as null.
            numDaKhauHao.Value = asset.DepreciationAmount.GetValueOrDefault();
            numDaTinh.Value = asset.CountMonth.GetValueOrDefault();
            txtDienGiai.Text = asset.Description;
        }

        public void Show_Error(string msg)
        {
            MessageHelper.ShowError(msg);
        }

        public void Show_InsertResult(bool isSaved)
        {
            // Insert and update share one outcome handler.
            Show_UpdateResult(isSaved);
        }

        public void Show_UpdateResult(bool isSaved)
        {
            // Set before closing so the opener can read it after the view is gone; on failure the
            // view stays open and shows the message.
            IsSaved = isSaved;
            if (isSaved)
                _presenter.OnCloseView();
            else
                Show_Error("Không lưu được: mã hoặc tên đã có, hoặc số tháng đã khấu hao vượt số tháng khấu hao.");
        }

        #endregion
    }
}
