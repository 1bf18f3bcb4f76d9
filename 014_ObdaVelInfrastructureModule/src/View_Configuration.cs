/*
 * Shows configuration items in a read-only grid grouped as a tree, and lets the user edit, delete
 * or reset them before saving the whole list. The presenter is injected through the Presenter
 * setter and must be set before OnLoad, which calls it and then runs the reload command. The list
 * bound to grid_Main is the shared state: update, delete and reset change that list in place, and
 * save hands the whole list to the presenter. Show_Data rebuilds the columns and tree each time it
 * is called.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

#endregion

namespace ObdaVel.Infrastructure.Module
{
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_Configuration : IXSATORUserControl, IView_Configuration
    {
        #region -- Field --

        /// <summary>
        /// Stays null until the Presenter setter runs; it is disposed together with the view.
        /// </summary>
        private View_ConfigurationPresenter _presenter;

        #endregion

        #region -- Constructor --

        public View_Configuration()
        {
            _presenter = null;

            InitializeComponent();

            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandDelete.Click += CommandDelete_Click;
            button_matdinh.Click += button_matdinh_Click;
            // A double click goes through the update command, so it gets the same permission check
            // as the Update command.
            grid_Main.MouseDoubleClick += grid_Main_MouseDoubleClick;
        }

        private void grid_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CommandUpdate.Run(sender, null);
        }

        #endregion

        #region -- Function --

        /// <summary>
        /// Có được phép sửa giá trị của item.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CanUpdate(ConfigurationItem item)
        {
            // A row is editable only if it allows user edits and the user is either an admin or
            // owns it. For example, a non-admin with login id 5 can edit an item whose UserId is
            // 5. The same user cannot edit an item with no UserId.
            return (item != null && item.AllowUserEdit && (SystemConfig.IsAdmin || (item.UserId.HasValue && item.UserId.Value == SystemConfig.UserLoginId)));
        }

        /// <summary>
        /// Mở form cập nhật cấu hình.
        /// </summary>
        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            ConfigurationItem item = SelectedItem;
            // Setting e.Cancel reports to the command that nothing was done for a missing or
            // non-editable selection.
            if (item != null && CanUpdate(item))
            {
                //viewer
                Viewer<View_UpdateConfiguration> viewer = new Viewer<View_UpdateConfiguration>("View_UpdateConfiguration", "ModalWindows");
                viewer.Instance.Config = item;
                viewer.Show("Cấu hình");
                // The item is compared with whatever Value the update view holds when Show
                // returns. The grid is only repainted when that value actually differs.
                if (item.Value != viewer.Instance.Value)
                {
                    item.Value = viewer.Instance.Value;
                    grid_Main.Refresh();
                }
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Lưu cấu hình
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            grid_Main.Refresh();

            // All rows are sent, not only the changed ones. The admin flag is passed along so the
            // presenter knows the caller's scope. A missing or empty list cancels the command.
            List<ConfigurationItem> result = grid_Main.DataSource as List<ConfigurationItem>;
            if (result != null && result.Count > 0)
                _presenter.Get_Save(SystemConfig.IsAdmin, result);
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Lấy lại dữ liệu từ hệ thống.
        /// </summary>
        private void CommandReload_Click(object sender, EventArgs e)
        {
            _presenter.Get_Data(SystemConfig.IsAdmin);
        }

        /// <summary>
        /// Thiết lập lại giá trị mặt định cấu hình.
        /// </summary>
        private void button_matdinh_Click(object sender, EventArgs e)
        {
            grid_Main.Refresh();
            List<ConfigurationItem> result = grid_Main.DataSource as List<ConfigurationItem>;
            // The reset asks for confirmation only when there are rows to reset.
            if (result != null && result.Count > 0 && MessageHelper.ShowQuestion("Bạn có chắc muốn lập lại giá trị mặt định không?"))
            {
                foreach (ConfigurationItem item in result)
                {
                    // Rows the user may not edit keep their current value, so a reset never gets
                    // past the CanUpdate rule.
                    if (CanUpdate(item))
                        item.Value = item.DeafultValue;
                }

                // The grid is rebuilt from the changed list. Nothing is stored until Save is run.
                Show_Data(result);
            }
        }

        /// <summary>
        /// Xóa cấu hình
        /// </summary>
        private void CommandDelete_Click(object sender, EventArgs e)
        {
            ConfigurationItem item = SelectedItem;
            if (item != null && MessageHelper.ShowQuestion("Bạn muốn xóa cấu hình này không?"))
            {
                List<ConfigurationItem> result = grid_Main.DataSource as List<ConfigurationItem>;
                if (result != null && result.Count > 0)
                {
                    // Only the bound list is changed here. The removal reaches the presenter when
                    // Save passes that list.
                    result.Remove(item);
                    Show_Data(result);
                }
            }
        }

        #endregion

        #region -- Property --

        /// <summary>
        /// Cấu hình đang được chọn.
        /// </summary>
        private ConfigurationItem SelectedItem
        {
            // Row 0 is the fixed header, so RowSel 0 means there is no selection. A row whose
            // DataSource is not a ConfigurationItem gives null.
            get { return grid_Main.RowSel > 0 ? (grid_Main.Rows[grid_Main.RowSel].DataSource as ConfigurationItem) : null; }
        }

        #endregion

        #region -- Overrider --

        protected override void OnLoad(EventArgs e)
        {
            // This line needs _presenter to have been injected already; a null presenter would
            // throw here.
            _presenter.OnViewReady();
            base.OnLoad(e);

            //init command
            CommandUpdate.CanEnable = () => CanUpdate(SelectedItem);
            // The command enable state is checked again for the current selection, so Delete
            // follows the same rule as Update.
            CommandDelete.CanEnable = () => CanUpdate(SelectedItem);

            CommandReload.Run(this, null);

            // The reset button depends on the Delete permission in SystemPermission, not on the
            // admin flag.
            button_matdinh.Enabled = PermissionHelper.Contants(SystemPermission, Permission.Delete);
        }

        #endregion

        #region -- Interface Function --

        /// <summary>
        /// Xư lý khi lưu thành công
        /// </summary>
        public void Show_Save()
        {
            _presenter.ShowStatus("Lưu cấu hình thành công.");
            // Reloading after a save replaces the grid with the values read back from the system.
            CommandReload.Run(this, null);
        }

        /// <summary>
        /// Hien thi danh sach cau hinh.
        /// </summary>
        public void Show_Data(List<ConfigurationItem> result)
        {
            SetupGrid();
            // SetupGrid turns editing on, but the grid is then locked. Values change only through
            // the update view or a reset.
            grid_Main.AllowEditing = false;

            grid_Main.DataSource = result;

            // These are the styles for the tree's group rows, which Subtotal inserts above each
            // group.
            CellStyle style_sub1 = grid_Main.Styles[CellStyleEnum.Subtotal1];
            style_sub1.BackColor = System.Drawing.Color.White;
            style_sub1.ForeColor = System.Drawing.Color.Black;
            style_sub1.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            style_sub1.Format = "#,###";
            
            CellStyle style_sub2 = grid_Main.Styles[CellStyleEnum.Subtotal2];
            style_sub2.BackColor = System.Drawing.Color.White;
            style_sub2.ForeColor = System.Drawing.Color.Black;
            style_sub2.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            style_sub2.Format = "#,###";

            //Treeview
            grid_Main.Tree.Column = 1;
            grid_Main.SubtotalPosition = SubtotalPositionEnum.AboveData;
            // Rows are grouped by column 1 (Module) at level 1 and by column 2 (ScopeName) at
            // level 2. Each group row shows the group value, and no aggregate is computed. A new
            // group starts wherever the value changes from one row to the next, so rows should
            // already be ordered by these columns.
            grid_Main.Subtotal(AggregateEnum.None, 1, 1, 2, "{0}");
            grid_Main.Subtotal(AggregateEnum.None, 2, 2, 3, "{0}");
            grid_Main.Tree.Show(3);

            grid_Main.AutoSizeCols(0);
            Translator.Translate(grid_Main);
        }

        #endregion

        #region -- Setup --

        private void SetupGrid()
        {
            grid_Main.AllowEditing = true;
            // The old data source is cleared before the columns are reset, so the old binding does
            // not keep the previous column layout.
            grid_Main.DataSource = null;
            grid_Main.AutoGenerateColumns = false;
            grid_Main.AllowMerging = AllowMergingEnum.RestrictCols;

            grid_Main.Cols.Fixed = 1;
            grid_Main.Cols.Count = 1;
            grid_Main.Rows.Fixed = 1;
            grid_Main.Rows.Count = 1;

            // Adding 7 columns to the single fixed column gives columns 1 to 7. Each column's Name
            // is what binds it to a property of the bound items.
            grid_Main.Cols.Add(7);
            grid_Main.Cols[1].Caption = "Phân hệ";
            grid_Main.Cols[1].Name = "Module";

            grid_Main.Cols[2].Caption = "Phạn vi";
            grid_Main.Cols[2].Name = "ScopeName";

            grid_Main.Cols[3].Caption = "Tên cấu hình";
            grid_Main.Cols[3].Name = "Name";

            grid_Main.Cols[4].Caption = "Mô tả";
            grid_Main.Cols[4].Name = "Descripsion";

            grid_Main.Cols[5].Caption = "Giá trị";
            grid_Main.Cols[5].Name = "Value";
            grid_Main.Cols[5].TextAlign = TextAlignEnum.LeftCenter;

            grid_Main.Cols[6].Caption = "Chi nhánh";
            grid_Main.Cols[6].Name = "CenterName";

            grid_Main.Cols[7].Caption = "Người dùng";
            grid_Main.Cols[7].Name = "UserName";
        }

        /// <summary>
        /// Presenter
        /// </summary>
        [CreateNew]
        public View_ConfigurationPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Setting View back on the presenter is what gives the presenter its link to this
                // view.
                _presenter.View = this;
            }
        }
        #endregion
    }
}
