/*
 * Extends the DevExpress ButtonEdit so that EditValue holds a product id drawn from the repository
 * item's DataSource. Typed text is turned into an id by ParseText, the button fills it from a
 * modal search window, and UpdateDisplay shows the code or name of the matched product. Each
 * change of EditValue raises SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Library;

namespace DevExpress.CustomEditors
{
    /// <summary>
    /// Product picker: EditValue is the product id; typing a product's code (or its exact name)
    /// selects it, and the box shows the code (IsDisplayCode) or the name of the selected product.
    /// With IsShowInventoryOnly only products in stock can be picked. The button opens the product
    /// search window (View_Product_Search) of the editor's store.
    /// </summary>
    public class ProductEdit : ButtonEdit
    {
        public override string EditorTypeName { get { return RepositoryItemProductEdit.ProductEditName; } }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProductEdit();
        }

        public new RepositoryItemProductEdit Properties
        {
            get { return (RepositoryItemProductEdit)base.Properties; }
        }

        public int? ProductId
        {
            // Any EditValue that is not an int, such as null or raw text, reads as no product.
            get { return EditValue is int ? (int?)(int)EditValue : null; }
            set { EditValue = value; }
        }

        public ProductSearchInfo SelectedItem
        {
            // Null when there is no id, no data source, or the id is not in the data source.
            get { return ProductId == null || Properties.DataSource == null ? null : Properties.DataSource.FirstOrDefault(c => c.ProductId == ProductId); }
            set { ProductId = value == null ? null : (int?)value.ProductId; }
        }

        public string ProductCode
        {
            get { return SelectedItem == null ? null : SelectedItem.ProductCode; }
        }

        /// <summary>Raised when another product is picked.</summary>
        public event EventHandler SelectionChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private IEnumerable<ProductSearchInfo> Candidates
        {
            get
            {
                // A null data source is treated as an empty list.
                IEnumerable<ProductSearchInfo> list = Properties.DataSource ?? new List<ProductSearchInfo>();
                return Properties.IsShowInventoryOnly ? list.Where(c => c.Quantity > 0) : list;
            }
        }

        protected override object ParseText(string text)
        {
            string key = (text ?? "").Trim();
            if (key.Length == 0) return null;
            // Code matches win over name matches: if one product has code PIN and another has name
            // pin, typing pin picks the first; text matching neither gives null.
            ProductSearchInfo found = Candidates.FirstOrDefault(c => string.Equals(c.ProductCode, key, StringComparison.OrdinalIgnoreCase))
                ?? Candidates.FirstOrDefault(c => string.Equals(c.ProductName, key, StringComparison.OrdinalIgnoreCase));
            return found == null ? null : (object)found.ProductId;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnClickButton(buttonInfo);
            Viewer<View_Product_Search> viewer = new Viewer<View_Product_Search>("View_Product_Search", "ModalWindows");
            viewer.Instance.StoreId = (short)Properties.StoreId;
            viewer.Instance.IsShowInventoryOnly = Properties.IsShowInventoryOnly;
            viewer.Show("Tìm vật tư");
            // Closing the search window without a pick leaves the current product unchanged.
            if (viewer.Instance.SelectedProduct != null) ProductId = viewer.Instance.SelectedProduct.ProductId;
        }

        protected override void UpdateDisplay()
        {
            if (TextBox == null) return;
            ProductSearchInfo item = SelectedItem;
            // With no match the typed text is kept while the box has focus, so typing is not
            // wiped; when the box is not focused, the text is cleared.
            string text = item == null ? (TextBox.Focused ? TextBox.Text : "") : (Properties.IsDisplayCode ? item.ProductCode : item.ProductName);
            // Text is written only when it differs, avoiding a redundant change.
            if (TextBox.Text != text) Sync(() => TextBox.Text = text);
        }
    }
}
