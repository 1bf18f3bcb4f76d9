/*
 * A button editor for picking one contact from the list in Properties.DataSource. The chosen
 * contact's Id is kept in Tag, and the text shows its Code or Name depending on
 * Properties.IsDisplayCode. SelectedItem, ContactName, ContactCode and IsValid are worked out
 * again from Tag on every read. There are three ways to make a selection: set SelectedItem, set
 * ContactId, or pick in the search dialog opened by the button, F1 or Enter. Each path writes Tag
 * and Text, then calls Properties.mFireChanged and raises SelectionChanged with a null sender and
 * null args.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class ContactEdit : TQButtonEdit
    {
        static ContactEdit()
        {
            // A static constructor runs once before the first ContactEdit is created, so the
            // editor is registered before any instance exists.
            RepositoryItemContactEdit.RegisterContactEdit();
        }

        public ContactEdit()
            : base()
        {
        }

        
        /// <summary>
        /// Only a cache: the SelectedItem getter overwrites it on every read from Tag, so Tag is
        /// what holds the selection.
        /// </summary>
        private Shared_Contact _contact;

        [Browsable(false)]
        public event EventHandler SelectionChanged;
       
      
        
        

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Every text change, typed or set in code, runs ValidByText again.
            ValidByText();
        }

        public void ValidByText()
        {
            // Matching is by Name only, whatever IsDisplayCode says, and acts only when exactly
            // one contact has that name.
            if (this.Visible && this.Properties.DataSource != null &&
                !string.IsNullOrEmpty(this.Text) && this.Properties.DataSource.Where(c => c.Name == this.Text).Count() == 1)
            {
                Shared_Contact item = this.Properties.DataSource.FirstOrDefault(c => c.Name == this.Text);
                // Acts only when a contact is already selected and its name equals the text;
                // assigning ContactId rewrites Text and raises SelectionChanged.
                if (item != null && this.SelectedItem != null && this.ContactName == item.Name)
                    this.ContactId = item.Id;
            }
        }

        public Shared_Contact SelectedItem
        {
            get
            {
                if (this.Tag != null && this.Properties.DataSource != null)
                {
                    // If Tag holds anything other than an int, contact_id is null and no contact
                    // matches, so the selection reads as null.
                    int? contact_id = this.Tag as int?;
                    _contact = this.Properties.DataSource.FirstOrDefault(c =>
                        c.Id == contact_id);
                }
                else
                    _contact = null;
                
                return _contact;
            }
            set
            {
                _contact = value;
                if (_contact != null)
                {
                    this.Tag = _contact.Id;
                    this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
                }
                else
                {
                    // Clearing stores 0, not null, so later reads look for a contact with Id 0.
                    this.Tag = 0;
                    this.Text = string.Empty;
                }

                this.Properties.mFireChanged();
                if (this.SelectionChanged != null)
                    this.SelectionChanged(null, null);
            }
        }

        [Browsable(false)]
        public int? ContactId
        {
            get
            {
                // Returns null whenever the text no longer matches the selected contact, even
                // though Tag still holds its Id.
                return (this.IsValid && this.Tag != null) ? this.Tag as int? : new Nullable<int>();
            }
            set
            {
                int? _value = value;
                this.Tag = _value;
                if (this.Properties.DataSource != null)
                {
                    // With a null value the predicate is false for every contact, so Text ends up
                    // empty.
                    _contact = this.Properties.DataSource.FirstOrDefault(c =>
                        (_value != null && c.Id == _value.Value));
                    if (_contact != null)
                        this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
                    else
                        this.Text = "";

                 
                }
                else
                     this.Text = "";

                this.Properties.mFireChanged();
                if (this.SelectionChanged != null)
                {
                    this.SelectionChanged(null, null);
                }
            }
        }

        [Browsable(false)]
        public string ContactName
        {
            get
            {
                return (SelectedItem == null ? string.Empty : SelectedItem.Name);
            }
        }

        [Browsable(false)]
        public string ContactCode
        {
            get
            {
                return (SelectedItem == null ? string.Empty : SelectedItem.Code);
            }
        }

        [Browsable(false)]
        public bool IsValid
        {
            get
            {
                // Example: IsDisplayCode false, Tag 5, contact 5 named "An", text "An" gives true;
                // editing the text to "A" gives false.
                return (!string.IsNullOrEmpty(this.Text)) ?
                    ((this.Properties.IsDisplayCode ? ContactCode : ContactName) == this.Text)
                    : false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
           
            // Enter on valid text is left to the base class; Enter on invalid text, or F1, opens
            // the search dialog.
            if (e.KeyCode == Keys.Return && IsValid)
            {
            }
            else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F1)
            {
                ShowDiaLog();
            }
            base.OnKeyDown(e);
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            ShowDiaLog();
            base.OnClickButton(buttonInfo);
        }

        private void ShowDiaLog()
        {
            Viewer<View_FindCustomer> frm = new Viewer<View_FindCustomer>("View_FindCustomer","ModalWindows");
            
            // This explicit cast throws unless DataSource is actually a List<Shared_Contact> or
            // null.
            frm.Instance.ListCustomer = (List<Shared_Contact>)this.Properties.DataSource;
            frm.Instance.IsDisplayCode = this.Properties.IsDisplayCode;
            frm.Instance.KeySearch = string.Format("{0}", this.ContactName);
            frm.Show("Tìm đơn vị");

            // If the dialog leaves Contact null, the old selection is kept, but the change
            // notification and SelectionChanged still fire.
            if (frm.Instance.Contact != null)
            {
                _contact = frm.Instance.Contact;
                this.Tag = _contact.Id;
                this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
            }
            this.Properties.mFireChanged();
            if (this.SelectionChanged != null)
                this.SelectionChanged(null, null);
            this.Focus();
            this.SelectAll();
            
        }

        public override string EditorTypeName
        {
            get
            {
                return "ContactEdit";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemContactEdit Properties
        {
            get
            {
                return base.Properties as RepositoryItemContactEdit;
            }
        }
    }
}
