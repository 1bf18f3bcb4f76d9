// Stands in for DevExpress.XtraGrid.Views.Base (base view, column filters of a view, and the row/cell event arguments)
// of the DevExpress grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _init;

        public string Name { get; set; } = "";

        /// <summary>The grid control that shows this view; setting it also makes the view the control's main view when it has none.</summary>
        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                if (_gridControl == value) return;
                _gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        internal void SetGridControl(GridControl grid) { _gridControl = grid; }

        public virtual object DataSource => _gridControl?.DataSource;
        public abstract int RowCount { get; }
        public bool IsInitializing => _init > 0 || (_gridControl != null && _gridControl.IsInitializing);

        public void BeginInit() { _init++; }

        public void EndInit()
        {
            if (_init > 0 && --_init == 0) OnEndInit();
        }

        protected virtual void OnEndInit() { }
    }

    /// <summary>The column filters in force on a view; rows must meet all of them.</summary>
    public class ViewFilter
    {
        private readonly List<KeyValuePair<GridColumn, ColumnFilterInfo>> _items = new List<KeyValuePair<GridColumn, ColumnFilterInfo>>();
        internal event EventHandler Changed;

        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            _items.RemoveAll(p => p.Key == column);
            if (filter != null) _items.Add(new KeyValuePair<GridColumn, ColumnFilterInfo>(column, filter));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Remove(GridColumn column)
        {
            if (_items.RemoveAll(p => p.Key == column) > 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            if (_items.Count == 0) return;
            _items.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True when the row read through getValue meets every filter.</summary>
        internal bool Fit(Func<string, object> getValue)
        {
            foreach (var p in _items)
            {
                var f = p.Value;
                if (f.FilterCriteria != null && !f.FilterCriteria.Fit(getValue)) return false;
            }
            return true;
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>A row is about to be saved; set Valid false (with ErrorText) to keep it from being saved.</summary>
    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>A row failed validation; ExceptionMode says what the view does next.</summary>
    public class InvalidRowExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, object row, string errorText) : base(errorText, null)
        {
            RowHandle = rowHandle; Row = row;
        }

        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
}
