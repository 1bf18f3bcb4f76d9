/*
 * Shows a fixed, read-only table of command-bar keys: the constructor turns each pair in Shortcuts
 * into a list row. The presenter the builder injects is linked back to this view and is told on
 * load that the view is ready.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Phím tắt: bảng phím tắt của chương trình.
    /// </summary>
    [SmartPart]
    public partial class View_PhimTat : IXSATORUserControl, IView_PhimTat
    {
        #region Declare

        private View_PhimTatPresenter _presenter;

        #endregion

        [CreateNew]
        public View_PhimTatPresenter Presenter
        {
            set
            {
                // The setter is write-only. The back-reference lets the presenter reach this view
                // through IView_PhimTat, and the designer part disposes the presenter along with
                // the control.
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_PhimTat()
        {
            this.InitializeComponent();
            // Shortcuts is static, so it is filled before any instance exists. Each inner array
            // becomes one item: its first string fills the Phím column and its second the Chức
            // năng column, so {"F6","Lưu"} gives the row F6 / Lưu.
            foreach (var key in Shortcuts)
            {
                listView_PhimTat.Items.Add(new ListViewItem(key));
            }
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // Needs the Presenter setter to have run first, or _presenter is null here.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            
        }

        #endregion

        #region Declare

        /// <summary>Phím tắt của thanh lệnh trên mọi màn hình.</summary>
        static readonly string[][] Shortcuts =
        {
            new[] { "F3", "Sửa" }, new[] { "F5", "Tải lại" }, new[] { "F6", "Lưu" }, new[] { "F7", "Xóa" },
            new[] { "F8", "Hủy" }, new[] { "F9", "Thêm" }, new[] { "F11", "Xuất Excel" }, new[] { "F12", "In" },
            new[] { "Ctrl+N", "Mở thẻ mới" }
        };

        #endregion
    }
}
