/*
 * Puts a label, a drop-down list and a text box in one table row and re-raises the list's
 * selection change and the box's text change as its own public events. The list starts with one
 * entry selected, and callers add entries through cboItem.
 */
using System;
using System.Windows.Forms;

namespace ObdaVel.Accounting.Client.Controls
{
    public partial class SearchBar : UserControl
    {
        public SearchBar()
        {
            InitializeComponent();
            // Index 0 is selected before the handlers are attached, so construction raises no
            // forwarded event.
            cboSearch.SelectedIndex = 0;
            cboSearch.SelectedIndexChanged += new EventHandler(cboSearch_SelectedIndexChanged);
            txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
        }

        public event EventHandler cboSearchSelectedIndexChanged;

        public event EventHandler txtSearchTextChanged;

        #region Event handlers

        /// <summary>
        /// Forwards the original sender, so subscribers receive the ComboBox, not this SearchBar.
        /// </summary>
        void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSearchSelectedIndexChanged != null)
                cboSearchSelectedIndexChanged(sender, e);
        }

        void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchTextChanged != null)
                txtSearchTextChanged(sender, e);
        }
        #endregion

        #region Properties
        public string txtValue
        {
            get
            {
                return txtSearch.Text;
            }
            set
            {
                txtSearch.Text = value;
            }
        }

        public object cboItem
        {
            get
            {
                return cboSearch.SelectedItem;
            }
            set
            {
                // Setting appends to the list and leaves the selection unchanged, while getting
                // returns the selected item; null is ignored.
                if (value != null)
                    cboSearch.Items.Add(value);
            }
        }

        public int cboIndex
        {
            get
            {
                return cboSearch.SelectedIndex;
            }
            set
            {
                cboSearch.SelectedIndex = value;
            }
        }

        public void txtFocus()
        {
            txtSearch.Focus();
            txtSearch.SelectAll();
        }
        #endregion
    }
}
