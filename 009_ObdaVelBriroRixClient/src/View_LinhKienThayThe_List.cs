/*
 * Edits the list of replacement parts, where each row pairs a product with a product that can
 * replace it. On load the view reads the product catalogue once, binds one Id/Code/Name projection
 * to both lookup editors, and asks the presenter for rows, which Show_Data binds to the grid
 * through a BindingList. Edits refresh each row's codes and names and flag existing rows for
 * update. Save checks every row before passing the whole list to the presenter, and Show_Save
 * reloads the rows afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Danh mục linh kiện thay thế: mỗi dòng là một vật tư và vật tư có thể thay cho nó.
    /// </summary>
    [SmartPart]
    public partial class View_LinhKienThayThe_List : IXSATORUserControl, IView_LinhKienThayThe_List
    {
        /// <summary>
        /// Rows bound to the grid; every Show_Data call replaces this list, so unsaved edits are
        /// dropped on reload.
        /// </summary>
        private BindingList<ReplaceProductInfo> bdlSource;
        /// <summary>
        /// Catalogue read in OnLoad; CellValueChanged searches it by Id to fill codes and names.
        /// </summary>
        private List<ERP_Product> products;
        private View_LinhKienThayThe_ListPresenter _presenter = null;
        [CreateNew]
        public View_LinhKienThayThe_ListPresenter Presenter { set { _presenter = value; _presenter.View = this; } }

        public View_LinhKienThayThe_List()
        {
            InitializeComponent();
            this.dradelixGridView1.CellValueChanged += dradelixGridView1_CellValueChanged;
            this.CommandSave.Click += CommandSave_Click;
            this.CommandCancel.Click += CommandCancel_Click;
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancel discards edits by running the reload command rather than undoing row changes
            // one by one.
            this.CommandReload.Run(null, null);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            this.dradelixGridView1.OptionsBehavior.Editable = this.EditMode;
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            foreach (ReplaceProductInfo it in bdlSource)
            {
                // A zero or negative Id means no product was picked. For example, a row with
                // ProductId 5 and CanReplaceById 0 cancels the save, and nothing reaches the
                // presenter.
                if (it.ProductId <= 0 || it.CanReplaceById <= 0)
                {
                    MessageHelper.ShowMessage("Vật tư và vật tư thay thế không được để trống.");
                    e.Cancel = true;
                    return;
                }
            }
            _presenter.Save(bdlSource.ToList());
        }

        /// <summary>
        /// Chọn vật tư thì điền mã, tên theo danh mục; dòng đã có Id thì đánh dấu cập nhật.
        /// </summary>
        void dradelixGridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var item = this.dradelixGridView1.GetRow(e.RowHandle) as ReplaceProductInfo;
            if (item == null || e.Value == null)
                return;
            // Both sides are refilled on any cell change, so codes and names follow whichever Ids
            // the row holds now. An Id that is not in the catalogue leaves the earlier text in
            // place.
            var product = products.FirstOrDefault(c => c.Id == item.ProductId);
            if (product != null)
            {
                item.ProductCode = product.Shared_Product.Code;
                item.ProductName = product.Shared_Product.Name;
            }
            var replace = products.FirstOrDefault(c => c.Id == item.CanReplaceById);
            if (replace != null)
            {
                item.CanReplaceByCode = replace.Shared_Product.Code;
                item.CanReplaceByName = replace.Shared_Product.Name;
            }
            // Only rows already stored (Id above zero) are marked Update; new rows keep their own
            // state.
            if (item.Id > 0)
                item.State = StateItem.Update;
        }

        #region Khởi tạo
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            products = _presenter.GetInitData();
            // The same projected list serves both editors, which the designer sets to show Code
            // and store Id.
            var lookup = products.Select(c => new { c.Id, c.Shared_Product.Code, c.Shared_Product.Name }).ToList();
            this.repProduct.DataSource = lookup;
            this.repCanReplaceBy.DataSource = lookup;
            _presenter.GetData();
        }
        #endregion

        #region Hiển thị dữ liệu
        public void Show_Data(List<ReplaceProductInfo> replaceProducts)
        {
            this.bdlSource = new BindingList<ReplaceProductInfo>(replaceProducts);
            this.dradelixGridControl1.DataSource = this.bdlSource;
        }

        public void Show_Save()
        {
            _presenter.GetData();
            MessageHelper.ShowMessage("Đã lưu thành công.");
        }
        #endregion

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
    }
}
