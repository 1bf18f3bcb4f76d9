/*
 * Maps each tax index entry to one internal accounting entry for the chosen IndexType. The
 * presenter hands over three lists through Show_MappingList, and the control keeps them in fields.
 * The right grid shows the internal items, and the left grid is rebuilt from the tax list joined
 * to the current pairs. Map and unmap edit only the local pairs until Save sends the whole list.
 * Reload, save and auto-mapping each end by asking the presenter for the lists again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Ánh xạ danh mục (vật tư, tài khoản, đơn vị) giữa sổ thuế (bên trái) và sổ kế toán nội bộ (bên phải).
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_AnhXaDanhMuc : IXSATORUserControl, IView_AnhXaDanhMuc
    {
        #region Khởi tạo

        private View_AnhXaDanhMucPresenter _presenter;

        /// <summary>
        /// Set by ObjectBuilder injection when the control is built. Linking the presenter back to
        /// this view here is what lets OnLoad and the button handlers use _presenter.
        /// </summary>
        [CreateNew]
        public View_AnhXaDanhMucPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_AnhXaDanhMuc()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            btnAnhXa.Click += btnAnhXa_Click;
            btnBoAnhXa.Click += btnBoAnhXa_Click;
            btnTuDong.Click += btnTuDong_Click;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Loại danh mục ánh xạ: vật tư, tài khoản hoặc đơn vị.
        /// </summary>
        public MappingIndexType IndexType { get; set; }

        private List<ViewAccIndexItem> taxList = new List<ViewAccIndexItem>();
        private List<ViewAccIndexItem> accList = new List<ViewAccIndexItem>();
        private List<Tax_MapIndex> mapIndexes = new List<Tax_MapIndex>();

        /// <summary>
        /// Dòng danh mục thuế cùng mục nội bộ đang ánh xạ với nó.
        /// </summary>
        public class MappingRow
        {
            public int TaxKey { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string AccCode { get; set; }
            public string AccName { get; set; }
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // IndexType must be set by whoever opens the control before it loads; if it is not,
            // the enum's default value is used.
            _presenter.Get_MappingList(IndexType);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_MappingList(IndexType);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_Save(IndexType, mapIndexes);
        }

        void btnAnhXa_Click(object sender, EventArgs e)
        {
            var row = gridView1.GetFocusedRow() as MappingRow;
            var acc = gridView2.GetFocusedRow() as ViewAccIndexItem;
            if (row == null || acc == null)
                return;
            // Keeps mapping one-to-one in both directions. With pairs 5→3 and 7→9, mapping tax 5
            // to internal 9 removes both, leaving only 5→9.
            mapIndexes.RemoveAll(c => c.TaxKey == row.TaxKey || c.AccKey == acc.Id);
            // MapType stores IndexType cast to byte.
            mapIndexes.Add(new Tax_MapIndex { CenterId = SystemConfig.CenterId, MapType = (byte)IndexType, TaxKey = row.TaxKey, AccKey = acc.Id });
            ShowRows();
        }

        void btnBoAnhXa_Click(object sender, EventArgs e)
        {
            var row = gridView1.GetFocusedRow() as MappingRow;
            if (row == null)
                return;
            // Only the local pair is dropped; the change reaches the presenter on Save.
            mapIndexes.RemoveAll(c => c.TaxKey == row.TaxKey);
            ShowRows();
        }

        void btnTuDong_Click(object sender, EventArgs e)
        {
            _presenter.GetAutoMapping(IndexType);
        }

        void ShowRows()
        {
            // Left join over the tax list. A row with no pair, or whose AccKey is not in accList,
            // shows empty internal code and name. Only the first pair per TaxKey is used.
            gridControl1.DataSource = (from t in taxList
                                       let m = mapIndexes.FirstOrDefault(c => c.TaxKey == t.Id)
                                       let a = m == null ? null : accList.FirstOrDefault(c => c.Id == m.AccKey)
                                       select new MappingRow { TaxKey = t.Id, Code = t.Code, Name = t.Name, AccCode = a == null ? null : a.Code, AccName = a == null ? null : a.Name }).ToList();
        }

        #endregion

        #region IView_AnhXaDanhMuc Members

        public void Show_MappingList(List<ViewAccIndexItem> AccList, List<ViewAccIndexItem> TaxList, List<Tax_MapIndex> MapIndexes)
        {
            accList = AccList;
            taxList = TaxList;
            // The presenter's list object is kept as is, so later map and unmap clicks change that
            // same list in place.
            mapIndexes = MapIndexes;
            gridControl2.DataSource = accList;
            ShowRows();
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.Get_MappingList(IndexType);
        }

        public void Show_AutoMapp()
        {
            _presenter.Get_MappingList(IndexType);
        }

        #endregion
    }
}
