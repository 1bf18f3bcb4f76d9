/*
 * A WinForms user control for choosing a contact from a list passed to Setup, with a short-code
 * text box and a name text box. Setup stores the list and offers its codes as autocomplete in the
 * code box. Leaving the code box, or picking a contact in the F1 search window, writes the chosen
 * contact's Id into the code box's Tag and fills both boxes. That Tag is the shared selection
 * state that SelectedItem and ContactId read back. Each such change raises SelectionChanged with
 * null sender and arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class ContactControl : UserControl
    {
        private IContainer components;
        private System.Windows.Forms.TextBox textBox_Ten;
        private System.Windows.Forms.TextBox textBox_VietTat;
        private List<Shared_Contact> source;
        private Shared_Contact _contact;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_Ten = new System.Windows.Forms.TextBox();
            this.textBox_VietTat = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox_Ten
            // 
            this.textBox_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBox_Ten.Location = new System.Drawing.Point(93, 1);
            this.textBox_Ten.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.textBox_Ten.MaxLength = 128;
            this.textBox_Ten.Name = "textBox_Ten";
            this.textBox_Ten.Size = new System.Drawing.Size(152, 20);
            this.textBox_Ten.TabIndex = 3;
            // 
            // textBox_VietTat
            // 
            this.textBox_VietTat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_VietTat.Location = new System.Drawing.Point(3, 1);
            this.textBox_VietTat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.textBox_VietTat.MaxLength = 20;
            this.textBox_VietTat.Name = "textBox_VietTat";
            this.textBox_VietTat.Size = new System.Drawing.Size(84, 20);
            this.textBox_VietTat.TabIndex = 2;
            // 
            // ContactControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox_Ten);
            this.Controls.Add(this.textBox_VietTat);
            this.Name = "ContactControl";
            this.Size = new System.Drawing.Size(248, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        [Browsable(false)]
        public event EventHandler SelectionChanged;

        [Browsable(false)]
        public Shared_Contact SelectedItem
        {
            get
            {
                // The contact is looked up again from the Tag on every read. The result is null
                // when no Id is stored, when Setup has not supplied a list, or when no item has
                // that Id.
                if (this.textBox_VietTat.Tag != null && this.source != null)
                {
                    // The Tag only ever receives an int or null, from ContactId, LostFocus or the
                    // F1 search, so this unboxing cast holds.
                    int contact_id = (int)this.textBox_VietTat.Tag;
                    _contact = source.FirstOrDefault(c => c.Id == contact_id);
                }
                else
                    _contact = null;
                return _contact;
            }
            set
            {
                _contact = value;
            }
        }

        [Browsable(false)]
        public int? ContactId
        {
            get
            {
                return textBox_VietTat.Tag != null ? (int?)textBox_VietTat.Tag : default(int?);
            }
            set
            {
                // The Tag keeps the value even when nothing matches. For example, Id 7 with no
                // item 7 in the list leaves Tag = 7 and an empty code box. A null value clears the
                // selection.
                textBox_VietTat.Tag = value;
                if (this.source != null)
                {
                    Shared_Contact item = this.source.FirstOrDefault(c => value.HasValue && c.Id == value.Value);
                    if (item != null)
                        textBox_VietTat.Text = item.Code;
                    else
                        textBox_VietTat.Text = "";
                }
                else
                    textBox_VietTat.Text = "";

                Validator.AddRequestValue(textBox_VietTat);
            }
        }

        [Browsable(false)]
        public string ContactName
        {
            get { return textBox_Ten.Text; }
            set
            {
                textBox_Ten.Text = value;
            }
        }

        public ContactControl()
        {
            components = null;
            this.InitializeComponent();
            // The same F1 handler is attached to both boxes, so the search opens from either one.
            this.textBox_VietTat.LostFocus += new EventHandler(textBox_VietTat_LostFocus);
            this.textBox_VietTat.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_Ten_PreviewKeyDown);
            this.textBox_Ten.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.textBox_Ten_PreviewKeyDown);
        }

        public void Setup(List<Shared_Contact> src)
        {
            if (src != null)
            {
                // A null list is ignored, so the earlier list and its autocomplete stay in place.
                this.source = src;
                AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
                string[] collCN = this.source.Select(c => c.Code).ToArray();
                coll.AddRange(collCN);
                this.textBox_VietTat.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                this.textBox_VietTat.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.textBox_VietTat.AutoCompleteCustomSource = coll;
            }
        }

        public void Reset()
        {
            // This clears the selection without raising SelectionChanged.
            textBox_VietTat.Tag = null;
            textBox_Ten.Text = "";
            textBox_VietTat.Text = "";
        }

        public void ReadOnly(bool isReadOnly)
        {
            textBox_VietTat.ReadOnly = isReadOnly;
            textBox_Ten.ReadOnly = isReadOnly;
        }

        private void textBox_VietTat_LostFocus(object sender, EventArgs e)
        {
            if (this.source == null)
                return;
            // A disabled or read-only box keeps its contents and raises no event.
            if (textBox_VietTat.Enabled && !textBox_VietTat.ReadOnly)
            {
                // Codes are compared in lower case, so typing "abc" matches Code "ABC" and the box
                // is rewritten as "ABC". On no match, only the Tag is cleared; the typed text and
                // the name stay as they were.
                Shared_Contact sInfo = this.source.FirstOrDefault(c => c.Code.ToLower() == textBox_VietTat.Text.ToLower());
                if (sInfo != null)
                {
                    textBox_VietTat.Tag = sInfo.Id;
                    textBox_VietTat.Text = sInfo.Code;
                    textBox_Ten.Text = sInfo.Name;
                }
                else
                    textBox_VietTat.Tag = null;

                Validator.AddRequestValue(textBox_VietTat);

                if (SelectionChanged != null)
                    SelectionChanged(null, null);
            }
        }

        private void textBox_Ten_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // The search window lists the same contacts and starts from the name box text,
                // even when F1 is pressed in the code box. If it closes with no contact chosen,
                // the fields are left as they were.
                Library.Viewer<View_FindCustomer> viewer = new Viewer<View_FindCustomer>("View_FindCustomer", "ModalWindows");
                viewer.Instance.ListCustomer = this.source;
                bool uTien = ConfigurationManager.GetValue<bool>("Hệ thống", "Config_UuTienMaSo", false, ConfigurationScope.Company, SystemConfig.CenterId, SystemConfig.UserLoginId);
                viewer.Instance.KeySearch = textBox_Ten.Text;
                viewer.Show("Tìm đơn vị");
                if (viewer.Instance.Contact != null)
                {
                    _contact = viewer.Instance.Contact;
                    textBox_VietTat.Tag = _contact.Id;
                    textBox_VietTat.Text = _contact.Code;
                    textBox_Ten.Text = _contact.Name;
                }
            }
            // These lines sit outside the F1 check, so they run on every key preview in either
            // box, and SelectionChanged fires on each key press.
            Validator.AddRequestValue(textBox_VietTat);

            if (SelectionChanged != null)
                SelectionChanged(null, null);
        }
    }
}
