using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Làm giá: đầu bảng giá (ngày áp dụng, cửa hàng, nhóm khách hàng) và giá, mục tiêu, mức
    /// thưởng từng vật tư, bên cạnh kết quả bán hàng và tồn kho của tuần chọn để phân tích.
    /// </summary>
    [SmartPart]
    public partial class View_LamGia : IXSATORUserControl, IView_LamGia
    {
        private View_LamGiaPresenter _presenter = null;
        private SO_Price _price;
        private List<AnalysPriceInfo> _lines = new List<AnalysPriceInfo>();

        [CreateNew]
        public View_LamGiaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// true: bảng giá bán sỉ, false: bảng giá bán lẻ.
        /// </summary>
        public bool IsDistribution { get; set; }

        /// <summary>
        /// Bảng giá cần sửa; 0 là bảng giá mới.
        /// </summary>
        public int PriceId { get; set; }

        /// <summary>
        /// true khi bảng giá đã được lưu.
        /// </summary>
        public bool IsSave { get; private set; }

        #region [ CREATE, DISPOSE ]

        public View_LamGia()
        {
            InitializeComponent();

            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.btnAnalys.Click += delegate { Analys(true); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            this.cboBranch.Properties.DisplayMember = "Name";
            this.cboBranch.Properties.ValueMember = "Id";
            this.cboBranch.Properties.DataSource = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.BanLe);
            this.cboContactGroup.Properties.DisplayMember = "Name";
            this.cboContactGroup.Properties.ValueMember = "Id";
            this.cboContactGroup.Properties.DataSource = SharedData.ContactGroupList();
            if (PriceId > 0) _presenter.GetData(PriceId);
            else ShowData(null);
        }

        private short? BranchId
        {
            get { return cboBranch.EditValue == null ? (short?)null : Convert.ToInt16(cboBranch.EditValue); }
        }

        private short? ContactGroupId
        {
            get { return cboContactGroup.EditValue == null ? (short?)null : Convert.ToInt16(cboContactGroup.EditValue); }
        }

        /// <summary>
        /// Nạp danh sách vật tư; IsCall thì kèm kết quả bán hàng và tồn kho của tuần chọn.
        /// </summary>
        private void Analys(bool IsCall)
        {
            this.dradelixGridView1.CloseEditor();
            _presenter.GetAnalys(weekControl1.FromDate.Value, weekControl1.ToDate.Value, SystemConfig.CenterId, BranchId, ContactGroupId, IsCall);
        }

        /// <summary>
        /// Chỉ lưu các vật tư có giá bán; dòng đã lưu mà bị xóa giá sẽ bị xóa khỏi bảng giá.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            this.dradelixGridView1.CloseEditor();
            _price.FromDate = dtFromDate.DateTime.Date;
            _price.ToDate = dtToDate.EditValue == null ? (DateTime?)null : dtToDate.DateTime.Date;
            _price.BranhApplyId = BranchId;
            _price.ContactGroupId = ContactGroupId;
            _price.IsUsing = chkIsUsing.Checked;
            _presenter.GetSave(IsDistribution, _price, _lines.Where(c => c.Price > 0).ToList());
        }

        /// <summary>
        /// Gắn giá, mục tiêu và mức thưởng của các dòng bảng giá vào danh sách vật tư theo ProductId;
        /// dòng của vật tư không có trong danh sách được giữ ở cuối để không bị xóa khi lưu.
        /// </summary>
        internal static List<AnalysPriceInfo> Merge(List<AnalysPriceInfo> products, List<AnalysPriceInfo> lines)
        {
            var byProduct = lines.GroupBy(c => c.ProductId).ToDictionary(g => g.Key, g => g.First());
            foreach (var pro in products)
            {
                AnalysPriceInfo line;
                if (!byProduct.TryGetValue(pro.ProductId, out line)) continue;
                pro.Id = line.Id;
                pro.PriceId = line.PriceId;
                pro.Price = line.Price;
                pro.PriceA = line.PriceA;
                pro.TagetQuantity = line.TagetQuantity;
                pro.RewardSale = line.RewardSale;
                pro.RewardCash = line.RewardCash;
                pro.RewardTech = line.RewardTech;
                pro.RewardStock = line.RewardStock;
                pro.RewardManager = line.RewardManager;
            }
            var listed = new HashSet<int>(products.Select(p => p.ProductId));
            return products.Concat(lines.Where(c => !listed.Contains(c.ProductId))).ToList();
        }

        #region IView_LamGia Members

        /// <summary>
        /// source null: bảng giá mới của chi nhánh, áp dụng từ hôm nay.
        /// </summary>
        public void ShowData(SO_Price source)
        {
            _price = source ?? new SO_Price
            {
                CenterId = SystemConfig.CenterId,
                IsDistribution = IsDistribution,
                IsUsing = true,
                FromDate = DateTime.Now.Date,
                CreatedDate = DateTime.Now,
                CreatedById = SystemConfig.UserLoginId
            };
            dtFromDate.DateTime = _price.FromDate;
            dtToDate.EditValue = _price.ToDate;
            cboBranch.EditValue = _price.BranhApplyId;
            cboContactGroup.EditValue = _price.ContactGroupId;
            chkIsUsing.Checked = _price.IsUsing;
            _lines = _price.SO_PriceDetails.Select(d => new AnalysPriceInfo
            {
                Id = d.Id,
                PriceId = d.PriceId,
                ProductId = d.ProductId,
                Price = d.Price,
                PriceA = d.PriceA,
                TagetQuantity = d.TagetQuantity,
                RewardSale = d.RewardSale,
                RewardCash = d.RewardCash,
                RewardTech = d.RewardTech,
                RewardStock = d.RewardStock,
                RewardManager = d.RewardManager
            }).ToList();
            Analys(false);
        }

        public void ShowAnalys(List<AnalysPriceInfo> source)
        {
            _lines = Merge(source, _lines);
            dradelixGridControl1.DataSource = _lines;
            this.dradelixGridView1.BestFitColumns();
        }

        public void ShowSave()
        {
            IsSave = true;
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.CloseView();
        }

        #endregion
    }
}
