/*
 * Lets the user choose which grid columns are shown. On load, each GridInfoItem becomes one
 * checked-list entry, in array order. Save writes the check marks back into those same objects'
 * IsShow by index, then closes through the presenter. The caller reads the result from the array
 * it passed in, so it must set GridInfoItems before the view loads and keep the array unchanged
 * until Save.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Chọn các cột hiển thị của lưới; sửa IsShow ngay trên mảng GridInfoItems được giao.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChoseColumnToShow : IXSATORUserControl, IView_ChoseColumnToShow
    {
        #region -- Field --

        private View_ChoseColumnToShowPresenter _presenter;

        #endregion

        [CreateNew]
        public View_ChoseColumnToShowPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region -- Constructor --

        public View_ChoseColumnToShow()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
        }

        #endregion

        /// <summary>Các cột của lưới.</summary>
        public GridInfoItem[] GridInfoItems { get; set; }

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            checkedListBox_Columns.Items.Clear();
            if (GridInfoItems == null) return;
            // An empty Header falls back to Name, and entry i stays paired with GridInfoItems[i].
            foreach (GridInfoItem item in GridInfoItems)
                checkedListBox_Columns.Items.Add(string.IsNullOrEmpty(item.Header) ? item.Name : item.Header, item.IsShow);
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Reading by index i works only because OnLoad added entries in array order. With no
            // array nothing is written, but the view still closes.
            if (GridInfoItems != null)
                for (int i = 0; i < GridInfoItems.Length; i++)
                    GridInfoItems[i].IsShow = checkedListBox_Columns.GetItemChecked(i);
            _presenter.OnCloseView();
        }

        #endregion
    }
}
