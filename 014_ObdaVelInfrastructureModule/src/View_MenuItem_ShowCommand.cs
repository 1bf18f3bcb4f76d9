using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Chọn một chức năng trong danh sách (F1 ở màn hình tạo menu cá nhân); SelectCommand là null khi không chọn.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_MenuItem_ShowCommand : IXSATORUserControl
    {
        #region -- Constructor --

        public View_MenuItem_ShowCommand()
        {
            InitializeComponent();
            CommandSave.Click += CommandSave_Click;
            textBox_Search.TextChanged += (s, e) => ShowList();
            listBox_Command.DoubleClick += (s, e) => CommandSave.Run();
        }

        #endregion

        #region -- Property --

        /// <summary>Các chức năng được chọn (dòng đầu rỗng là nhóm lệnh, không hiện).</summary>
        public List<CommandInfo> CommandList { get; set; }

        /// <summary>Chức năng đã chọn.</summary>
        public CommandInfo SelectCommand { get; set; }

        #endregion

        #region -- Event --

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            listBox_Command.DisplayMember = "Text";
            ShowList();
            textBox_Search.Focus();
        }

        private void ShowList()
        {
            string key = textBox_Search.Text.Trim().ToLower();
            listBox_Command.DataSource = (CommandList ?? new List<CommandInfo>())
                .Where(c => !string.IsNullOrEmpty(c.CommandName) && (key.Length == 0 || (c.Text ?? "").ToLower().Contains(key)))
                .ToList();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            SelectCommand = listBox_Command.SelectedItem as CommandInfo;
            if (SelectCommand == null)
            {
                e.Cancel = true;
                return;
            }
            CloseView();
        }

        #endregion
    }
}
