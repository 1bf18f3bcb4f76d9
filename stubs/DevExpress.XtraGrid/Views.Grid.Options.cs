// Stands in for the DevExpress.XtraGrid.Views.Grid option, appearance and event-argument classes of the DevExpress grid.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    /// <summary>Base of the view option sets: tells the view when a setting changes.</summary>
    public abstract class ViewOptionsBase
    {
        internal event EventHandler Changed;
        protected void Set<T>(ref T field, T value)
        {
            if (Equals(field, value)) return;
            field = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GridOptionsBehavior : ViewOptionsBase
    {
        private bool _editable = true, _readOnly, _autoPopulate = true;
        private DefaultBoolean _allowAdd = DefaultBoolean.Default, _allowDelete = DefaultBoolean.Default;
        public bool Editable { get => _editable; set => Set(ref _editable, value); }
        public bool ReadOnly { get => _readOnly; set => Set(ref _readOnly, value); }
        public DefaultBoolean AllowAddRows { get => _allowAdd; set => Set(ref _allowAdd, value); }
        public DefaultBoolean AllowDeleteRows { get => _allowDelete; set => Set(ref _allowDelete, value); }
        public bool AutoPopulateColumns { get => _autoPopulate; set => Set(ref _autoPopulate, value); }
        /// <summary>
        /// These four settings are plain auto-properties that raise no Changed in this stub,
        /// whereas a DevExpress grid view is notified when its behavior options change.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public class GridOptionsView : ViewOptionsBase
    {
        private bool _showFooter, _showAutoFilterRow, _columnAutoWidth = true, _allowCellMerge, _showColumnHeaders = true, _showIndicator = true;
        private NewItemRowPosition _newItemRowPosition = NewItemRowPosition.None;
        /// <summary>
        /// ShowGroupPanel, ShowGroupedColumns and ShowDetailButtons raise no Changed in this stub,
        /// unlike DevExpress, where setting a view option notifies the view.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFooter { get => _showFooter; set => Set(ref _showFooter, value); }
        public bool ShowAutoFilterRow { get => _showAutoFilterRow; set => Set(ref _showAutoFilterRow, value); }
        public bool ColumnAutoWidth { get => _columnAutoWidth; set => Set(ref _columnAutoWidth, value); }
        public bool AllowCellMerge { get => _allowCellMerge; set => Set(ref _allowCellMerge, value); }
        public bool ShowColumnHeaders { get => _showColumnHeaders; set => Set(ref _showColumnHeaders, value); }
        public bool ShowIndicator { get => _showIndicator; set => Set(ref _showIndicator, value); }
        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set => Set(ref _newItemRowPosition, value); }
    }

    public class GridOptionsCustomization : ViewOptionsBase
    {
        /// <summary>
        /// None of the customization settings raise Changed in this stub; in DevExpress each option
        /// setter notifies the view.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsDetail : ViewOptionsBase
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsNavigation : ViewOptionsBase
    {
        private bool _useTabKey = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get => _useTabKey; set => Set(ref _useTabKey, value); }
    }

    public class GridOptionsPrint : ViewOptionsBase
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsSelection : ViewOptionsBase
    {
        private bool _multiSelect;
        private GridMultiSelectMode _mode;
        public bool MultiSelect { get => _multiSelect; set => Set(ref _multiSelect, value); }
        public GridMultiSelectMode MultiSelectMode { get => _mode; set => Set(ref _mode, value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool InvertSelection { get; set; }
    }

    /// <summary>The appearances of a grid view's parts.</summary>
    public class GridViewAppearances
    {
        internal event EventHandler Changed;
        public GridViewAppearances()
        {
            foreach (var a in new[] { HeaderPanel, Row, FooterPanel, BandPanel, EvenRow, OddRow, FocusedRow, SelectedRow })
                a.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// This stub keeps eight part appearances; DevExpress's GridViewAppearances has many more,
        /// such as Empty, GroupRow and FocusedCell.
        /// </summary>
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    /// <summary>Lets handlers colour one row.</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>Lets handlers colour one cell.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; internal set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Asks whether two vertically adjacent cells of a column are drawn as one; set Handled to use Merge.</summary>
    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object value1, object value2)
        {
            RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = value1; CellValue2 = value2;
        }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    /// <summary>A new row was started; handlers fill its defaults through RowHandle.</summary>
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>A row was clicked.</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle, GridHitInfo hitInfo) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        {
            RowHandle = rowHandle; HitInfo = hitInfo;
        }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Lets handlers draw a column header themselves (Column is null for the header corner).</summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, Rectangle bounds, GridColumnInfoArgs info, AppearanceObject appearance)
        {
            Cache = cache; Column = column; Bounds = bounds; Info = info; Appearance = appearance;
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public GridColumnInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub has fewer members than DevExpress's GridHitTest, which also names areas such as
    /// GroupPanel and RowGroupButton.
    /// </summary>
    public enum GridHitTest { None, Row, RowCell, Column, ColumnPanel, RowIndicator, Footer, EmptyRow }

    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>What a column header shows: its caption, where the caption goes and the glyphs inside it.</summary>
    public class GridColumnInfoArgs : HeaderObjectInfoArgs
    {
        public GridColumnInfoArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
}
