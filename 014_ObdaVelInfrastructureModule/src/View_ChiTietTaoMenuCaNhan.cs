/*
 * Edits one entry of a personal menu, either a command group (header) or a command picked from the
 * registered commands, and writes the result into OwnerCommand. The caller sets MustHeader,
 * IsEdit, ParentCommand and OwnerCommand before the control loads. OnLoad adjusts the labels and
 * fills the combo box, and the Save handler checks the input and rejects duplicates before it
 * closes the view through the injected presenter.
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

using DevExpress.Data;
using DevExpress.XtraEditors;

namespace ObdaVel.Infrastructure.Module
{
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_ChiTietTaoMenuCaNhan : IXSATORUserControl, IView_ChiTietTaoMenuCaNhan
    {
        private View_ChiTietTaoMenuCaNhanPresenter _presenter = null;
        /// <summary>
        /// When true, the Save handler lets a header be saved even though MustHeader is false.
        /// </summary>
        public bool IsEdit = false;
        public bool MustHeader = false;
        /// <summary>
        /// Group the entry goes under; its Items are searched for duplicates when saving.
        /// </summary>
        private CommandInfo _parentCommand;
        public CommandInfo ParentCommand
        {
            get { return _parentCommand; }
            set { _parentCommand = value; }
        }
        private CommandInfo _ownerCommand;
        /// <summary>
        /// Entry being edited on input, and the saved entry on output; it is created on save when
        /// it is null.
        /// </summary>
        public CommandInfo OwnerCommand
        {
            get { return _ownerCommand; }
            set { _ownerCommand = value; }
        }

        public View_ChiTietTaoMenuCaNhan()
        {
            InitializeComponent();
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            comboBox_Command.SelectedIndexChanged += new EventHandler(comboBox_Command_SelectedIndexChanged);
            comboBox_Command.KeyDown += new KeyEventHandler(comboBox_Command_KeyDown);
        }

        private void comboBox_Command_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a modal picker over the same list the combo box is bound to, then selects
            // the chosen command by its CommandName.
            if (comboBox_Command.Enabled && comboBox_Command.DataSource != null && e.KeyCode == Keys.F1)
            {
                Viewer<View_MenuItem_ShowCommand> view = new Viewer<View_MenuItem_ShowCommand>("View_MenuItem_ShowCommand", "ModalWindows");
                view.Instance.CommandList = comboBox_Command.DataSource as List<CommandInfo>;
                view.Show("Chọn chức năng");
                if (view.Instance.SelectCommand != null)
                    comboBox_Command.SelectedValue = view.Instance.SelectCommand.CommandName;
            }
        }

        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _presenter.OnCloseView();
        }

        void comboBox_Command_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the blank placeholder inserted in OnLoad, and -1 means no selection, so
            // both mean a header; picking index 1 unchecks the box and copies that command's Text
            // into the name field.
            checkBox_IsHeader.Checked = comboBox_Command.SelectedIndex <= 0;
            if (!checkBox_IsHeader.Checked && comboBox_Command.SelectedItem != null)
                textBox_TextCmd.Text = (comboBox_Command.SelectedItem as CommandInfo).Text;
        }

        void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A name of three or fewer trimmed characters, such as "abc", or no selected value
            // skips every check below and leaves Cancel unset.
            if (textBox_TextCmd.Text.Trim().Length > 3 && comboBox_Command.SelectedValue != null)
            {
                if (MustHeader && !checkBox_IsHeader.Checked)
                {
                    MessageHelper.ShowStop("Bạn cần tạo nhóm lệnh: có mã lệnh là rỗng");
                    e.Cancel = true;
                    return;
                }
                if (!MustHeader && checkBox_IsHeader.Checked && !IsEdit)
                {
                    MessageHelper.ShowStop("Bạn cần tạo lệnh: có mã lệnh khác rỗng");
                    e.Cancel = true;
                    return;
                }
                // An entry counts as a duplicate if any sibling has the same trimmed text or the
                // same command name.
                if ((ParentCommand == null || !ParentCommand.Items.Any(c => c.Text == textBox_TextCmd.Text.Trim() || c.CommandName == comboBox_Command.SelectedValue.ToString())))
                {
                    if (OwnerCommand == null)
                        OwnerCommand = new CommandInfo(textBox_TextCmd.Text.Trim(), "", comboBox_Command.SelectedValue.ToString(), checkBox_IsHeader.Checked);
                    else
                    {
                        OwnerCommand.Text = textBox_TextCmd.Text.Trim();
                        OwnerCommand.IsHeader = checkBox_IsHeader.Checked;
                        OwnerCommand.CommandName = comboBox_Command.SelectedValue.ToString();
                    }
                    // A header selects the placeholder, whose CommandName is "", so a group named
                    // "Reports" ends up with CommandName "Reports".
                    if (string.IsNullOrEmpty(OwnerCommand.CommandName))
                        OwnerCommand.CommandName = OwnerCommand.Text;
                    _presenter.OnCloseView();
                    return;
                }
                MessageHelper.ShowMessage(string.Format("Nhóm này đã tồn tại lệnh: '{0}'", textBox_TextCmd.Text.Trim()));
                e.Cancel = true;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected through the Presenter setter, or this call
            // throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
            if (MustHeader)
            {
                label_title.Text = "CẦN TẠO NHÓM LỆNH";
                comboBox_Command.Enabled = false;
                label2.Text = "";
                label_TenLenh.Text = "Tên nhóm lệnh";
                textBox_TextCmd.Focus();
            }
            else if (!MustHeader)
            {
                label_title.Text = "CẦN TẠO LỆNH";
                comboBox_Command.Enabled = true;
                label_TenLenh.Text = "Tên lệnh";
                label2.Text = "Mã lệnh";
                checkBox_IsHeader.Text = "Nhấn F1 để chọn lệnh";
                comboBox_Command.Focus();
            }
            else
                label_title.Text = "";
            comboBox_Command.DisplayMember = "Text";
            comboBox_Command.ValueMember = "CommandName";
            // Only commands marked Show whose permission is at least PMSTT_READ, compared as ints,
            // are offered.
            List<CommandInfo> commandList = CommandInfo.ToList(CommandManagement.RootModule, false).Where(c => c.Show && (int)c.Permision >= (int)IXSATORPermission.PMSTT_READ).ToList();
            // The placeholder at index 0 stands for a header: empty text and name, IsHeader true.
            commandList.Insert(0, new CommandInfo("", "", "", true));
            comboBox_Command.DataSource = commandList;
            if (ParentCommand != null)
                textBox_ParentCmd.Text = ParentCommand.Text;
            if (OwnerCommand != null)
            {
                textBox_TextCmd.Text = OwnerCommand.Text;
                // An owner whose command is missing from the filtered list falls back to the
                // placeholder, which through SelectedIndexChanged checks the header box.
                if (commandList.Any(s => s.CommandName == OwnerCommand.CommandName))
                    comboBox_Command.SelectedValue = OwnerCommand.CommandName;
                else
                    comboBox_Command.SelectedIndex = 0;
                // When no parent is given, the owner's own parent supplies the group name shown.
                if (ParentCommand == null && OwnerCommand.ParentInfo != null)
                    textBox_ParentCmd.Text = OwnerCommand.ParentInfo.Text;
            }
        }

        #region IView_ChiTietTaoMenuCaNhan Members

        /// <summary>
        /// The object builder creates a new presenter and links it back to this view; OnLoad and
        /// both buttons depend on it.
        /// </summary>
        [CreateNew]
        public View_ChiTietTaoMenuCaNhanPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }

}
