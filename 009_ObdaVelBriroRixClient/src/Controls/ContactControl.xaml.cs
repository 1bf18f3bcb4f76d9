/*
 * A WPF user control for picking a contact, either by typing its code into txt_code or by pressing
 * F1 to open a finder view, with the matched name shown in txt_name. Setup supplies the contact
 * list; until it is called, no lookup can find a contact. Each lookup path stores the matched
 * contact in the contact property and its Id in txt_code.Tag, which ContactId reads back. Each
 * path then raises SelectionChanged with a null sender and null arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client.Controls
{
    /// <summary>
    /// Interaction logic for ContactControl.xaml
    /// </summary>
    public partial class ContactControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Backing delegate for SelectionChanged. The explicit add and remove accessors combine
        /// handlers into it and remove them, and the control invokes it directly after each lookup.
        /// </summary>
        private System.EventHandler SelectionChanged_Handle;
        public event System.EventHandler SelectionChanged
        {
            add { SelectionChanged_Handle = (System.EventHandler)System.Delegate.Combine(SelectionChanged_Handle, value); }
            remove { SelectionChanged_Handle = (System.EventHandler)System.Delegate.Remove(SelectionChanged_Handle, value); }
        }

        /// <summary>
        /// Lookup list given by Setup. While it is null, no contact can be matched.
        /// </summary>
        private List<Shared_Contact> contact_src=null;

        public Shared_Contact contact { get; private set; }
        /// <summary>
        /// The getter returns the Id stored in txt_code.Tag, or 0 when no contact is matched. The
        /// setter looks the Id up in the Setup list and shows that contact's code. An unknown Id,
        /// or having no list, clears the Tag and leaves the text as it was.
        /// </summary>
        public int ContactId
        {
            get 
            {
                if (txt_code.Tag == null) 
                    return 0 ; 
                else 
                    return (int)txt_code.Tag; 
            }
            set 
            {
                contact = contact_src == null ? null : contact_src.FirstOrDefault(c => c.Id == value);
                if (contact != null)
                {
                    txt_code.Tag = contact.Id;
                    txt_code.Text = contact.Code ;
                }
                else
                    txt_code.Tag = null;
            }
        }

        public string ContactName
        {
            set
            {
                    txt_name.Text = value;
            }
            get
            {
                return txt_name.Text;
            }
        }

        public ContactControl()
        {
            InitializeComponent();
            txt_code.KeyDown += new KeyEventHandler(txt_code_KeyDown);
            txt_code.PreviewKeyDown += new KeyEventHandler(txt_code_PreviewKeyDown);
            txt_name.KeyDown += new KeyEventHandler(txt_code_KeyDown);
            this.txt_code.LostFocus +=new RoutedEventHandler(txt_code_LostFocus);
            this.txt_code.TextChanged += new RoutedEventHandler(txt_code_TextChanged);            
        }

        void txt_code_PreviewKeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Matches the typed text against contact codes, ignoring case. For example, typing "abc"
        /// finds code "ABC", the text is rewritten to "ABC" and the name is filled in.
        /// SelectionChanged is raised on every text change, whether a contact matched or not.
        /// </summary>
        void txt_code_TextChanged(object sender, RoutedEventArgs e)
        {
            
            if (contact_src != null)
            {
                contact = contact_src.FirstOrDefault(c => (c.Code.ToLower() == txt_code.Text.ToLower()));
                if (contact != null)
                {
                    txt_code.Tag = contact.Id ;
                    txt_code.Text = contact.Code;
                    txt_name.Text = contact.Name;
                }
                else
                    txt_code.Tag = null;

            }
            else
            {
                contact = null;
                txt_code.Tag = null;
            }

            if (SelectionChanged_Handle != null) SelectionChanged_Handle(null, null);
        }

        /// <summary>
        /// Repeats the case-insensitive code lookup when focus leaves txt_code. It does nothing
        /// while the control is disabled, and it raises no event when Setup has not supplied a
        /// list.
        /// </summary>
        void txt_code_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!IsEnabled) return;

            if (contact_src != null)
            {
                contact = contact_src.FirstOrDefault(c => (c.Code.ToLower() == txt_code.Text.ToLower()));
                if (contact != null)
                {
                    txt_code.Tag = contact.Id;
                    txt_code.Text = contact.Code;
                    txt_name.Text = contact.Name;
                }
                else
                    txt_code.Tag = null;
                if (SelectionChanged_Handle != null) SelectionChanged_Handle(null, null);
            }
        }

        /// <summary>
        /// Handles F1 in both the code box and the name box, which the constructor wires to this
        /// method. It opens the View_FindCustomer finder, fills it from the lookup list and applies
        /// the contact the finder returns.
        /// </summary>
        void txt_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                Viewer<View_FindCustomer> v = new Viewer<View_FindCustomer>("View_FindCustomer", "ModalWindows"); ;

                if (contact_src != null)
                {
                    // The finder works with the Infrastructure.Shared contact type, so each entry
                    // is copied field by field into that type.
                    v.Instance.ListCustomer= contact_src.Select(c => new Infrastructure.Shared.Shared_Contact
                    {
                        Id = c.Id,
                        Name = c.Name,
                        Code = c.Code,
                        Address = c.Address,
                        CenterId = c.CenterId,
                        ContactGroupId = c.ContactGroupId,
                        ContactType = c.ContactType,
                        Email = c.Email,
                        Fax = c.Fax,
                        Phone = c.Phone,
                        TaxCode = c.TaxCode
                    }).ToList();
                }
                else
                    v.Instance.ListCustomer= null;
                v.Show("Tìm đơn vị");

                // When the finder returns a contact, it is copied back into the Accounting.Shared
                // type. Its Id, code and name are written into the boxes, and the copy is also set
                // as the DataContext of txt_code.
                if (v.Instance.Contact != null)
                {
                    if (v.Instance.Contact != null)
                        contact = new Shared_Contact
                        {
                            Id = v.Instance.Contact.Id,
                            Name = v.Instance.Contact.Name,
                            Code = v.Instance.Contact.Code,
                            Address = v.Instance.Contact.Address,
                            CenterId = v.Instance.Contact.CenterId,
                            ContactGroupId = v.Instance.Contact.ContactGroupId,
                            ContactType = v.Instance.Contact.ContactType,
                            Email = v.Instance.Contact.Email,
                            Fax = v.Instance.Contact.Fax,
                            Phone = v.Instance.Contact.Phone,
                            TaxCode = v.Instance.Contact.TaxCode
                        };
                    else
                        contact = null;

                    txt_code.Tag = contact.Id;
                    txt_code.DataContext = contact;                    
                    txt_code.Text = contact.Code;
                    txt_name.Text = contact.Name;
                    
                }

                // This is raised after F1 even when the finder returned no contact. Marking the
                // key handled stops F1 from routing any further.
                if (SelectionChanged_Handle != null) SelectionChanged_Handle(null, null);

                e.Handled = true;

            }

        }

        /// <summary>
        /// Stores the list used by every lookup and binds it as the items of txt_code. A null list
        /// disables lookups but leaves the previous ItemsSource in place.
        /// </summary>
        public void Setup(List<Shared_Contact> src)
        {
            contact_src = src;
            if (src != null)
                txt_code.ItemsSource = contact_src;
        }

        /// <summary>
        /// Resets the shown code, the shown name and the stored Id that ContactId reads.
        /// </summary>
        public void ClearText()
        {
            txt_code.Tag = null;
            txt_code.Text = "";
            txt_name.Text = "";
        }


    }
}
