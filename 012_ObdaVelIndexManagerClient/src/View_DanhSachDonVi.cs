/*
 * Shows a list of contacts that the user can search and pick from, then hands the chosen contact
 * to the caller. Source is bound in OnLoad, sorted by name. The name, code and address boxes each
 * filter the grid as the user types. Enter in any box, Enter in the grid, or a row double-click
 * picks a contact; it goes to the contactInfo callback or to Combo_donvi. Each of these paths ends
 * with the presenter's OnCloseView. The presenter is injected through the Presenter setter and
 * must exist before OnLoad, which calls its OnViewReady first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.IndexManager.Client
{
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_DanhSachDonVi : IXSATORUserControl, IView_DanhSachDonVi
    {
        #region properties

        /// <summary>
        /// Used by OnLoad and by every selection path, and disposed together with this control in
        /// Dispose.
        /// </summary>
        private View_DanhSachDonViPresenter _presenter = null;
        public Control ParentControl { get { return m_ParentControl; } set { m_ParentControl = value; } }
        Control m_ParentControl = null;
        /// <summary>
        /// Receives the picked contact; when null, a pick only updates Combo_donvi if that is set.
        /// </summary>
        public Action<Shared_Contact> contactInfo = null;
        private string contactId;
        public string ContactId { get { return contactId; } set { contactId = value; } }
        /// <summary>
        /// The filter and the Enter handlers query this list directly, so it must be assigned
        /// before the user types.
        /// </summary>
        List<Shared_Contact> _Source = null;
        public List<Shared_Contact> Source { get { return _Source; } set { _Source = value; } }
        #endregion

        /// <summary>
        /// Sets the presenter.
        /// </summary>
        [CreateNew]
        public View_DanhSachDonViPresenter Presenter
        {
            // ObjectBuilder builds a new presenter here because of CreateNew; the setter gives it
            // this control through the view interface, so assignment must precede any presenter
            // call.
            set
            {
                _presenter = value;
                _presenter.View = (IView_DanhSachDonVi)this;
            }
        }
        public View_DanhSachDonVi()
        {
            this.InitializeComponent();
            this.gvCustomerList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(gvCustomerList_CellMouseDoubleClick);
            this.gvCustomerList.KeyDown += new KeyEventHandler(gvCustomerList_KeyDown);

            this.gvCustomerList.ColumnWidthChanged += new DataGridViewColumnEventHandler(gvCustomerList_ColumnWidthChanged);
            // All three boxes share one TextChanged handler, which tells them apart by the
            // sender's Name.
            txtCustmerName.TextChanged += new EventHandler(txtTextBox_TextChanged);
            txtCustomerAddress.TextChanged += new EventHandler(txtTextBox_TextChanged);
            txtCustomerCode.TextChanged += new EventHandler(txtTextBox_TextChanged);
            txtCustmerName.KeyUp += new KeyEventHandler(txtCustmerName_KeyUp);
            txtCustomerAddress.KeyUp += new KeyEventHandler(txtCustomerAddress_KeyUp);
            txtCustomerCode.KeyUp += new KeyEventHandler(txtCustomerCode_KeyUp);
        }

        private void gvCustomerList_Click(object sender, EventArgs e)
        {
            txtCustomerCode.Focus();
        }

        /// <summary>
        /// Lets the arrow keys move the grid's current row while focus is still in a text box,
        /// wrapping at both ends; Enter picks the current row.
        /// </summary>
        void ParentForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (!gvCustomerList.Focused)
            {
                if (gvCustomerList.Rows.Count > 0)
                {
                    if (e.KeyCode == Keys.Down)
                    {
                        // With 5 rows and the current index at 4, Down moves to row 0.
                        if (gvCustomerList.CurrentRow.Index == gvCustomerList.RowCount - 1)
                            gvCustomerList.CurrentCell = gvCustomerList.Rows[0].Cells[0];
                        else
                            gvCustomerList.CurrentCell = gvCustomerList.Rows[gvCustomerList.CurrentRow.Index + 1].Cells[0];

                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // Up from row 0 jumps to the last row, index RowCount - 1.
                        if (gvCustomerList.CurrentRow.Index == 0)
                            gvCustomerList.CurrentCell = gvCustomerList.Rows[gvCustomerList.RowCount - 1].Cells[0];
                        else
                            gvCustomerList.CurrentCell = gvCustomerList.Rows[gvCustomerList.CurrentRow.Index - 1].Cells[0];
                    }
                    else if (e.KeyCode == Keys.Return)
                        SelectCurrentRow();
                }
            }

        }
        protected override void OnLoad(EventArgs e)
        {
            // Runs before Source is read, so whatever OnViewReady does happens before the grid is
            // bound.
            _presenter.OnViewReady();

            base.OnLoad(e);
            if (_Source != null)
            {
                foreach (Shared_Contact shared_Contact in _Source)
                {
                    // Null Address and Code become empty strings because the filter and Enter
                    // handlers call ToLower on them; Name is not normalised.
                    if (shared_Contact.Address == null)
                        shared_Contact.Address = "";
                    if (shared_Contact.Code == null)
                        shared_Contact.Code = "";
                }
                // Binds a sorted copy, so Source itself keeps its original order.
                this.gvCustomerList.DataSource = _Source.OrderBy(c => c.Name).ToList().ToBindingList();
            }
            // Hooked here rather than in the constructor, because ParentForm is only available
            // once the control sits inside a form.
            this.ParentForm.KeyDown += new KeyEventHandler(ParentForm_KeyDown);

            // This user-scoped setting decides whether the code box or the name box gets first
            // focus.
            var utCode = ConfigurationManager.GetValue("Hệ thống", "Config_UuTienMaSo", false, ConfigurationScope.User, SystemConfig.CenterId, SystemConfig.UserLoginId);
            if (utCode)
            {
                txtCustomerCode.TabIndex = 0;
                txtCustomerCode.Focus();
            }
            else
                txtCustmerName.Focus();
        }

        /// <summary>
        /// Keeps the filter boxes lined up above their columns. For example, a name column 300 wide
        /// gives a name box 302 wide; with the name box at left 46, the code box then starts at
        /// 348. The address box is 19 wider than its column, and it starts where the code box ends.
        /// </summary>
        private void gvCustomerList_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            txtCustmerName.Width = this.gvCustomerList.Columns[CustomerName.Name].Width + 2;
            txtCustomerCode.Width = gvCustomerList.Columns[Code.Name].Width;
            txtCustomerCode.Left = txtCustmerName.Left + txtCustmerName.Width;
            txtCustomerAddress.Width = this.gvCustomerList.Columns[Address.Name].Width + 19;
            txtCustomerAddress.Left = txtCustomerCode.Width + txtCustomerCode.Left;


        }

        /// <summary>
        /// Enter picks a contact. If Combo_donvi has a data source and a grid row is selected, its
        /// SelectedValue becomes that contact's Id. Otherwise the first contact in Source whose
        /// address contains the trimmed text, compared case-insensitively, goes to contactInfo. The
        /// view closes in both cases.
        /// </summary>
        void txtCustomerAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.gvCustomerList.DataSource != null)
            {
                if (this.Combo_donvi != null && this.Combo_donvi.DataSource != null && this.gvCustomerList.SelectedRows.Count > 0)
                {
                    var currentContact = (Shared_Contact)this.gvCustomerList.SelectedRows[0].DataBoundItem;
                    Combo_donvi.SelectedValue = currentContact.Id; ;
                }
                else
                {
                    if (txtCustomerAddress.Text.Trim() != "")
                    {


                        if (contactInfo != null)
                        {
                            // This searches all of Source, not just the filtered rows, and unlike
                            // the filter it does not apply ToUnsign.
                            var currentContact = _Source.FirstOrDefault(c => c.Address.ToLower().Contains(txtCustomerAddress.Text.Trim().ToLower()));
                            if (currentContact != null)
                                contactInfo(currentContact);
                        }

                    }
                }
                _presenter.OnCloseView();
            }
        }

        void txtCustomerCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.gvCustomerList.DataSource != null)
            {
                if (this.Combo_donvi != null && this.Combo_donvi.DataSource != null && this.gvCustomerList.SelectedRows.Count > 0)
                {
                    var currentContact = (Shared_Contact)this.gvCustomerList.SelectedRows[0].DataBoundItem;
                    Combo_donvi.SelectedValue = currentContact.Id; ;
                }
                else
                {
                    if (txtCustomerCode.Text.Trim() != "")
                    {
                        if (contactInfo != null)
                        {
                            // Unlike the name and address boxes, the code must match in full,
                            // ignoring case, not just contain the text.
                            var currentContact = _Source.FirstOrDefault(c => c.Code.ToLower() == txtCustomerCode.Text.Trim().ToLower());
                            if (currentContact != null)
                                contactInfo(currentContact);
                        }

                    }
                }

                _presenter.OnCloseView();
            }
        }
        void txtCustmerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.gvCustomerList.DataSource != null)
            {
                if (this.Combo_donvi != null && this.Combo_donvi.DataSource != null && this.gvCustomerList.SelectedRows.Count > 0)
                {
                    var currentContact = (Shared_Contact)this.gvCustomerList.SelectedRows[0].DataBoundItem;
                    Combo_donvi.SelectedValue = currentContact.Id; ;
                }
                else
                {
                    if (txtCustmerName.Text.Trim() != "")
                    {

                        if (contactInfo != null)
                        {
                            // Takes the first contact in Source whose name contains the text, so
                            // the order of Source decides which one is picked when several match.
                            var currentContact = _Source.FirstOrDefault(c => c.Name.ToLower().Contains(txtCustmerName.Text.Trim().ToLower()));
                            if (currentContact != null)
                                contactInfo(currentContact);
                        }


                    }
                }
                _presenter.OnCloseView();
            }
        }

        /// <summary>
        /// Rebuilds the grid from Source on every keystroke, using only the box that changed. Both
        /// the box text and the field pass through ToLower and ToUnsign before the Contains test.
        /// The matches are then sorted by name. Empty text matches every contact, so clearing a box
        /// restores the full list.
        /// </summary>
        void txtTextBox_TextChanged(object sender, EventArgs e)
        {
            List<Shared_Contact> items = null;
            var parent = sender as TextBox;
            var txt = parent.Text.ToLower().ToUnsign();
            switch (parent.Name)
            {
                case "txtCustmerName":
                    items = _Source.Where(c => c.Name.ToLower().ToUnsign().Contains(txt)).OrderBy(c => c.Name).ToList();
                    break;
                case "txtCustomerAddress":
                    items = _Source.Where(c => c.Address.ToLower().ToUnsign().Contains(txt)).OrderBy(c => c.Name).ToList();
                    break;
                case "txtCustomerCode":
                    items = _Source.Where(c => c.Code.ToLower().ToUnsign().Contains(txt)).OrderBy(c => c.Name).ToList();
                    break;
            }
            // A sender whose Name matches no case leaves items null.
            this.gvCustomerList.DataSource = items.ToBindingList();
        }

        void gvCustomerList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SelectCurrentRow();
        }
        /// <summary>
        /// The callback runs before Combo_donvi is set. OnCloseView is called even when no row is
        /// selected.
        /// </summary>
        void SelectCurrentRow()
        {
            if (gvCustomerList.SelectedRows.Count > 0)
            {
                var contact = (Shared_Contact)this.gvCustomerList.SelectedRows[0].DataBoundItem;
                if (contactInfo != null)
                    contactInfo(contact);
                if (this.Combo_donvi != null && this.Combo_donvi.DataSource != null && contact != null)
                    Combo_donvi.SelectedValue = contact.Id; ;
            }
            _presenter.OnCloseView();
        }
        void gvCustomerList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which is ignored.
            if (e.RowIndex < 0)
                return;
            SelectCurrentRow();
        }
    }
}
