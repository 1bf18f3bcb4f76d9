/*
 * Adds autocomplete suggestions to text cells in chosen DataGridView columns. Each constructor
 * copies the suggestion list into one AutoCompleteStringCollection and subscribes to the grid's
 * EditingControlShowing event. The handler then sets up or clears suggestions on each editing
 * TextBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class AutoFillOnGrid
    {
        private DataGridView Control;
        private string[] ColumnNames;
        private AutoCompleteStringCollection DataSource;

        public AutoFillOnGrid(DataGridView control, string ColumnName, IList<string> Source)
        {
            // A single name is wrapped in an array, so the handler treats both constructors alike.
            this.ColumnNames = new string[] { ColumnName };
            Control = control;
            control.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(control_EditingControlShowing);
            DataSource = new AutoCompleteStringCollection();
            // The list is copied once, so later changes to it are not seen. A null Source throws
            // here.
            DataSource.AddRange(Source.ToArray());
        }
        public AutoFillOnGrid(DataGridView control, string[] ColumnNames, IList<string> Source)
        {
            Control = control;
            this.ColumnNames = ColumnNames;
            control.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(control_EditingControlShowing);
            DataSource = new AutoCompleteStringCollection();
            DataSource.AddRange(Source.ToArray());
        }

        void control_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string CurrentColumnName = Control.CurrentCell.OwningColumn.Name;
            if (ColumnNames.Contains(CurrentColumnName) && e.Control is TextBox)
            {
                // With an empty source, the box keeps whatever suggestion settings it already had.
                if (DataSource != null && DataSource.Count > 0)
                {
                    TextBox autoText = e.Control as TextBox;
                    autoText.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    autoText.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    autoText.AutoCompleteCustomSource = DataSource;
                }
            }
            else
            {
                // Other columns clear the custom source because the grid can reuse one TextBox
                // across columns.
                if (e.Control is TextBox)
                {
                    TextBox autoText = e.Control as TextBox;
                    autoText.AutoCompleteCustomSource = null;
                }
            }
        }
    }
}
