/*
 * A DevExpress button editor for picking one entry from a list of FindNameCodeInfo records. The
 * chosen record's Id is kept in Tag, and the text shows either its Code or its Name depending on
 * IsDisplayCode. Every lookup (SelectedItem, ContactName, ContactCode, IsValid) re-reads Tag
 * against the repository item's DataSource. Typing a name that matches exactly one record selects
 * it, and pressing Enter or F1 on unmatched text, or clicking the button, opens a modal search
 * view. Each selection change calls mFireChanged and then raises SelectionChanged with a null
 * sender and null arguments.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;

using System.Linq;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module.Controls
{
        public class NameCodeEdit : TQButtonEdit
        {
            private FindNameCodeInfo _contact;
            [System.ComponentModel.Browsable(false)]
            public new event EventHandler SelectionChanged;
            public NameCodeEdit()
            {

            }
            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                // Setting Text from code also lands here, so every Text assignment below re-enters
                // ValidByText.
                ValidByText();
            }
            public void ValidByText()
            {
                // Matching is always against Name, even in code-display mode, and exactly one
                // match is required: no match or two records with the same name select nothing.
                if (this.Visible && this.Properties.DataSource != null && !string.IsNullOrEmpty(this.Text) && this.Properties.DataSource.Where(c => c.Name == this.Text).Count() == 1)
                {
                    var _OneContact = this.Properties.DataSource.FirstOrDefault(c => c.Name == this.Text);
                    if (_OneContact != null)
                    {
                        // Skips reselection when the current selection already has this name,
                        // which stops the ContactId setter from looping when it sets Text and
                        // re-enters here.
                        if (this.SelectedItem == null || this.ContactName != _OneContact.Name)
                            ContactId = _OneContact.Id;
                    }
                }
            }
            public FindNameCodeInfo SelectedItem
            {
                get
                {
                    if (this.Tag != null && this.Properties.DataSource != null)
                    {
                        // Formats Tag as a string, so either a string Id or the integer 0 stored
                        // on clearing can be compared with record Ids; a 0 simply finds no record.
                        string contact_id = string.Format("{0}", Tag);

                        // The cached field is overwritten on every read, so this getter always
                        // reflects the current Tag and DataSource.
                        this._contact = this.Properties.DataSource.FirstOrDefault(c => c.Id == contact_id);
                    }
                    else
                        this._contact = null;

                    return _contact;
                }
                set
                {
                    _contact = value;
                    if (this._contact != null)
                    {
                        this.Tag = _contact.Id;
                        this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
                    }
                    else
                    {
                        // Clearing puts 0 in Tag rather than null; ContactId still returns null
                        // afterwards because IsValid fails on the empty text.
                        this.Tag = 0;
                        this.Text = string.Empty;
                    }
                    this.Properties.mFireChanged();
                    if (SelectionChanged != null)
                        SelectionChanged(null, null);
                }
            }
            [System.ComponentModel.Browsable(false)]
            public string ContactId
            {
                get
                {
                    // An Id is reported only while the visible text still equals the selected
                    // record's code or name; editing the text by hand makes this null although Tag
                    // keeps the old Id.
                    if (this.IsValid && this.Tag != null)
                        return string.Format("{0}", Tag);
                    else
                        return null;
                }
                set
                {
                    // Tag is set before Text, so when the Text assignment re-enters ValidByText it
                    // already sees the new selection.
                    this.Tag = value;
                    if (this.Properties.DataSource != null)
                    {
                      // An Id with no matching record, or no DataSource at all, leaves that Id in
                      // Tag but clears the text.
                      var  _contact = this.Properties.DataSource.FirstOrDefault(c => c.Id == value);

                        if (_contact != null)
                        {
                            this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
                        }
                        else
                        {
                            this.Text = "";
                        }
                    }
                    else
                    {
                        this.Text = "";
                    }
                    this.Properties.mFireChanged();
                    if (SelectionChanged != null)
                        SelectionChanged(null, null);
                }
            }
            [System.ComponentModel.Browsable(false)]
            public string ContactName
            {
                get
                {
                    return SelectedItem == null ? string.Empty : SelectedItem.Name;
                }
            }
            [System.ComponentModel.Browsable(false)]
            public string ContactCode
            {
                get
                {
                    return SelectedItem == null ? string.Empty : SelectedItem.Code;
                }
            }
            [System.ComponentModel.Browsable(false)]
            public bool IsValid
            {
                get
                {
                    // Example: in name mode with the text "ABC", this is true only if Tag points
                    // to a record whose Name is exactly "ABC"; the comparison is case-sensitive.
                    if (!string.IsNullOrEmpty(this.Text) && ((this.Properties.IsDisplayCode ? this.ContactCode : this.ContactName) == this.Text))
                        return true;
                    else
                        return false;
                }
            }
            protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return && this.IsValid)
                {
                    // Enter on valid text returns before base.OnKeyDown, so the key is not passed
                    // to the base editor.
                    return;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F1)
                {
                    // Enter on unmatched text, or F1 at any time, opens the search view and then
                    // still passes the key to the base editor.
                    ShowDiaLog();
                }
                base.OnKeyDown(e);
            }

            protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
            {
                ShowDiaLog();


                base.OnClickButton(buttonInfo);
            }
            private void ShowDiaLog()
            {
                var viewFindContact = new Viewer<View_FindNameCode>("View_FindNameCode", "ModalWindows");
                viewFindContact.Instance.ListCustomer = this.Properties.DataSource;
                viewFindContact.Instance.IsDisplayCode = this.Properties.IsDisplayCode;
                // The current text becomes the search key, so a partly typed name pre-filters the
                // search view.
                viewFindContact.Instance.KeySearch = this.Text;
                viewFindContact.Show("Tìm đơn vị");



                // Show returns when the search view closes; a null Contact leaves the old
                // selection in place, but the change notifications below are still raised.
                if (viewFindContact.Instance.Contact != null)
                {
                    this._contact = viewFindContact.Instance.Contact;
                    this.Tag = this._contact.Id;
                    this.Text = this.Properties.IsDisplayCode ? _contact.Code : _contact.Name;
                }
                this.Properties.mFireChanged();
                if (SelectionChanged != null)
                    SelectionChanged(null, null);
                this.Focus();
                this.SelectAll();
            }

            static NameCodeEdit()
            {
                // Registering in the static constructor puts the editor type in DevExpress's
                // registry before any instance is created.
                RepositoryItemNameCodeEdit.RegisterNameCodeEdit();
            }
            public override string EditorTypeName
            {
                get { return RepositoryItemNameCodeEdit.NameCodeEditName; }
            }

            [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
            public new RepositoryItemNameCodeEdit Properties
            {
                get
                {
                    // Yields null if the underlying repository item is not a
                    // RepositoryItemNameCodeEdit.
                    return base.Properties as RepositoryItemNameCodeEdit;
                }
            }
        }

        /// <summary>
        /// Holds the settings shared by NameCodeEdit instances: the record list to search and
        /// whether codes or names are shown.
        /// </summary>
        [UserRepositoryItem("RegisterNameCodeEdit")]
        public class RepositoryItemNameCodeEdit : RepositoryItemButtonEdit
        {
            public const string NameCodeEditName = "NameCodeEdit";

            private List<FindNameCodeInfo> _DataSource;

            private bool _IsDisplayCode;

            static RepositoryItemNameCodeEdit()
            {
                RegisterNameCodeEdit();
            }

            public RepositoryItemNameCodeEdit()
            {
                this._IsDisplayCode = false;
            }




            /// <summary>
            /// Public wrapper so NameCodeEdit can raise the protected FireChanged notification
            /// after it changes the selection.
            /// </summary>
            public void mFireChanged()
            {
                this.FireChanged();
            }
            protected override void FireChanged()
            {
                base.FireChanged();
            }

            public override string EditorTypeName
            {
                get
                {
                    return NameCodeEditName;
                }
            }

            public static void RegisterNameCodeEdit()
            {
                System.Drawing.Image img = null;

                // Maps the name NameCodeEdit to the editor class, this repository class, and the
                // standard button-edit view-info and painter, so DevExpress can build the editor
                // by name.
                EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                    NameCodeEditName,
                    typeof(NameCodeEdit),
                    typeof(RepositoryItemNameCodeEdit),
                    typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                    new ButtonEditPainter(),
                    true,
                    img));
            }

            public List<FindNameCodeInfo> DataSource
            {
                get
                {
                    return this._DataSource;
                }
                set
                {
                    // Compares references, so adding or removing items in the same list does not
                    // raise OnPropertiesChanged; only assigning a different list does.
                    if (this._DataSource != value)
                    {
                        this._DataSource = value;
                        this.OnPropertiesChanged();
                    }
                }
            }
            [System.ComponentModel.Browsable(true)]
            public bool IsDisplayCode
            {
                get
                {
                    return this._IsDisplayCode;
                }
                set
                {
                    if (this._IsDisplayCode != value)
                    {
                        this._IsDisplayCode = value;
                        this.OnPropertiesChanged();
                    }
                }
            }

            public override void Assign(RepositoryItem item)
            {
                this.BeginUpdate();
                try
                {
                    base.Assign(item);
                    // A source of another repository type gets only the base settings; the finally
                    // block still calls EndUpdate on that early return.
                    RepositoryItemNameCodeEdit source = item as RepositoryItemNameCodeEdit;
                    if (source == null)
                    {
                        return;

                    }

                    this._IsDisplayCode = source.IsDisplayCode;
                    // Shares the source's list instance instead of copying it, so both repository
                    // items see later changes to its contents.
                    this._DataSource = source.DataSource;
                }
                finally
                {
                    this.EndUpdate();
                }
            }
        }
}
