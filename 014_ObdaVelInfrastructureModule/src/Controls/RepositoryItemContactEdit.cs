/*
 * Holds the settings of the ContactEdit editor: the contact list to pick from and whether to
 * display codes. The static constructor registers the editor with DevExpress under
 * ContactEditName. Setting either property raises OnPropertiesChanged, and only when the value
 * actually changes. Assign copies both settings from another item of the same type.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Thuộc tính của ContactEdit: danh sách đối tác để chọn và hiện mã hay tên.
    /// </summary>
    [UserRepositoryItem("RegisterContactEdit")]
    public class RepositoryItemContactEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Must match the name used in registration, which EditorTypeName also returns.
        /// </summary>
        public const string ContactEditName = "ContactEdit";

        private List<Shared_Contact> _DataSource;

        private bool _IsDisplayCode;

        static RepositoryItemContactEdit()
        {
            RegisterContactEdit();
        }

        public void mFireChanged()
        {
            this.FireChanged();
        }

        public override string EditorTypeName
        {
            get { return ContactEditName; }
        }

        public static void RegisterContactEdit()
        {
            // Returns early once the editor is registered, so repeated calls add no duplicate
            // entry.
            if (EditorRegistrationInfo.Default.Editors[ContactEditName] != null) return;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                ContactEditName,
                typeof(ContactEdit),
                typeof(RepositoryItemContactEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo),
                new ButtonEditPainter(),
                true,
                null));
        }

        public List<Shared_Contact> DataSource
        {
            get { return this._DataSource; }
            set
            {
                // Compares references, so assigning the same list again raises no change.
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
            get { return this._IsDisplayCode; }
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
                // Only the base settings are copied when the source is some other repository item.
                base.Assign(item);
                RepositoryItemContactEdit source = item as RepositoryItemContactEdit;
                if (source == null) return;
                // The fields are written directly, bypassing the setters, and EndUpdate then sends
                // a single change notification. The contact list is shared by reference with the
                // source.
                this._IsDisplayCode = source.IsDisplayCode;
                this._DataSource = source.DataSource;
            }
            finally
            {
                this.EndUpdate();
            }
        }
    }
}
