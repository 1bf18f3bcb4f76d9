/*
 * Defines the repository item behind the ProductEdit editor and registers it with DevExpress so it
 * can be created by name. The item holds a product list, a store id and two display flags. The
 * static constructor runs registration once for the type. Each property setter raises
 * OnPropertiesChanged only when the value actually differs, and Assign copies all four settings
 * from another item inside one update batch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

using ObdaVel.Accounting.Shared.ClientClass;

namespace DevExpress.CustomEditors
{
    /// <summary>
    /// The string given here is the name of the static registration method declared below.
    /// </summary>
    [UserRepositoryItem("RegisterProductEdit")]
    public class RepositoryItemProductEdit : RepositoryItemButtonEdit
    {
        private List<ProductSearchInfo> _DataSource;
        private int _StoreId;
        private bool _IsShowInventoryOnly;
        private bool _IsDisplayCode;

        static RepositoryItemProductEdit()
        {
            RegisterProductEdit();
        }

        public RepositoryItemProductEdit()
        {
            _IsDisplayCode = false;
            _IsShowInventoryOnly = false;
            // This goes through the setter, but _StoreId already holds 0, so the equality check
            // returns early and no change notification is raised.
            this.StoreId = 0;
        }

        public const string ProductEditName = "ProductEdit";
        public override string EditorTypeName { get { return ProductEditName; } }

        public static void RegisterProductEdit()
        {
            System.Drawing.Image img = null;
            // Binds the editor name to the ProductEdit control and this repository type, reusing
            // the standard button edit view info and painter; img is null, so no image is
            // supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(ProductEditName, typeof(ProductEdit), typeof(RepositoryItemProductEdit),
               typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, img));
        }

        public List<ProductSearchInfo> DataSource
        {
            get { return _DataSource; }
            set
            {
                // This is a reference comparison, so assigning the same list instance again after
                // changing its contents raises no notification.
                if (this._DataSource == value) return;
                this._DataSource = value;
                base.OnPropertiesChanged();
            }
        }
        public int StoreId
        {
            get { return _StoreId; }
            set
            {
                if (_StoreId == value)
                    return;
                _StoreId = value;
                base.OnPropertiesChanged();
            }
        }

        [Browsable(true)]
        public bool IsShowInventoryOnly
        {
            get { return _IsShowInventoryOnly; }
            set
            {
                if (_IsShowInventoryOnly == value)
                    return;
                _IsShowInventoryOnly = value;
                base.OnPropertiesChanged();
            }
        }
        [Browsable(true)]
        public bool IsDisplayCode
        {
            get { return _IsDisplayCode; }
            set
            {
                if (_IsDisplayCode == value)
                    return;
                _IsDisplayCode = value;
                base.OnPropertiesChanged();
            }
        }

        public override void Assign(RepositoryItem item)
        {   
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemProductEdit source = item as RepositoryItemProductEdit;
                // Fields are written directly rather than through the setters, so the surrounding
                // BeginUpdate/EndUpdate batch covers them. When item is not a
                // RepositoryItemProductEdit, only the base settings are copied, and the finally
                // block still ends the update.
                if (source == null) return;
                this._IsDisplayCode = source.IsDisplayCode;
                this._IsShowInventoryOnly = source.IsShowInventoryOnly;
                // Only the list reference is copied, so both repository items point to the same
                // list.
                this._DataSource = source.DataSource;
                this._StoreId = source.StoreId;
            }
            finally
            { 
                EndUpdate(); 
            }
        }
    }
}
