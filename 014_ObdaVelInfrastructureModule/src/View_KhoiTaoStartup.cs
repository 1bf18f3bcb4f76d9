/*
 * Lets the user pick up to four commands that open an embeddable view, and whether they show at
 * startup, then saves the choice through the presenter. Get_Daya runs on load and on Reload, and
 * Show_Data rebuilds the checklist from the command tree and the saved startup rows. Save collects
 * the CommandName of each checked item.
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
    /// Khởi tạo màn hình chào: chọn các màn hình hiện ở bàn làm việc (ERP_Startups).
    /// </summary>
    [SmartPart]
    public partial class View_KhoiTaoStartup : IXSATORUserControl, IView_KhoiTaoStartup
    {
        #region Declare

        private View_KhoiTaoStartupPresenter _presenter;

        #endregion

        [CreateNew]
        public View_KhoiTaoStartupPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_KhoiTaoStartup()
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
            this._presenter.Get_Daya();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_Daya();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // CheckedItems holds the CommandInfo objects added in Show_Data, so this cast relies
            // on nothing else being in the list.
            var cmd = checkedListBox_Command.CheckedItems.Cast<CommandInfo>().Select(c => c.CommandName).ToList();
            // Màn hình chào chứa tối đa bốn màn hình.
            if (cmd.Count > 4)
            {
                MessageHelper.ShowWarning("Chỉ chọn tối đa 4 chức năng.");
                e.Cancel = true;
                return;
            }
            _presenter.GetSave(checkBox_ShowInStartup.Checked, cmd);
        }

        #endregion

        #region IView_KhoiTaoStartup Members

        /// <summary>Các lệnh có màn hình nhúng được (ViewTypeName), đánh dấu những lệnh đã chọn.</summary>
        public void Show_Data(List<ERP_Startup> list)
        {
            checkedListBox_Command.Items.Clear();
            // Only commands with a ViewTypeName are offered. An item starts checked when any saved
            // row has the same CommandName.
            foreach (var cmd in CommandInfo.ToList(CommandManagement.RootModule, false).Where(c => c.ViewTypeName != null))
            {
                checkedListBox_Command.Items.Add(cmd, list.Any(c => c.CommandName == cmd.CommandName));
            }
            // With no saved rows the box defaults to checked. Otherwise it is checked if any row
            // has ShowInStarup true, so rows [false, true] give checked and rows [false, false]
            // give unchecked.
            checkBox_ShowInStartup.Checked = list.Count == 0 || list.Any(c => c.ShowInStarup == true);
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}
