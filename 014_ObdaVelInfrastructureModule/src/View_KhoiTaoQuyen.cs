/*
 * Shows every named menu command as an access entry in a grid and saves that grid through the
 * presenter. LoadAndCreateList runs on load, on Reload and after a save. ShowAccess fills the grid
 * from a command list and the saved entries, carrying over each NotPermission flag. Save passes
 * the grid's own list, so flags edited in the grid are what gets saved.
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
    /// Đồng bộ chức năng: đưa các lệnh của menu vào danh sách phân quyền (ERP_Accesses).
    /// </summary>
    [SmartPart]
    public partial class View_KhoiTaoQuyen : IXSATORUserControl, IView_KhoiTaoQuyen
    {
        #region Declare

        private View_KhoiTaoQuyenPresenter _presenter;

        #endregion

        [CreateNew]
        public View_KhoiTaoQuyenPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_KhoiTaoQuyen()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this._presenter.LoadAndCreateList();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.LoadAndCreateList();
        }

        /// <summary>Đồng bộ: danh sách chức năng của menu hiện tại thay cho danh sách đã lưu.</summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The cast gives null when the grid holds anything other than a List<AccessTree>, for
            // example before ShowAccess has run, and then nothing is saved.
            var list = dradelixGridControl1.DataSource as List<AccessTree>;
            if (list != null)
            {
                _presenter.GetSave(list);
            }
        }

        #endregion

        #region IView_KhoiTaoQuyen Members

        public void ShowAccess(List<CommandInfo> listNew, List<AccessTree> listOld)
        {
            // Commands without a CommandName are dropped. NotPermission is true only if a saved
            // entry with the same name had it set. For example, saved [A:true, B:false] with menu
            // [A, B, C] gives A true and B and C false. Saved entries for commands no longer in
            // the menu do not appear.
            dradelixGridControl1.DataSource = listNew.Where(c => !string.IsNullOrEmpty(c.CommandName)).Select(c => new AccessTree
            {
                Name = c.CommandName,
                Text = c.Text,
                Path = c.Path,
                Parent = c.Parent,
                ParentText = c.ParentInfo != null ? c.ParentInfo.Text : null,
                Description = c.Description,
                CHMFile = c.CHMFile,
                HTMLPath = c.HTMLPath,
                NotPermission = listOld.Any(s => s.Name == c.CommandName && s.NotPermission)
            }).ToList();
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            // Reloads after saving so the grid is rebuilt from the stored data.
            _presenter.LoadAndCreateList();
        }

        #endregion
    }
}
