/*
 * A product picker that keeps a product code in txt_code and its name in txt_name, resolving codes
 * against lists handed in through Setup. The resolved id is stored in txt_code.Tag, which
 * ProductId reads. Every path that finds a product (typing, leaving the code box, choosing in the
 * F1 search window, or setting ProductId) writes Tag, code and name together, and a miss clears
 * Tag. Setup has to run first: until then the text handlers do nothing, and the ProductId setter
 * queries a null list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client.Controls
{
    /// <summary>
    /// Interaction logic for ProductControl.xaml
    /// </summary>
    public partial class ProductControl : UserControl
    {
        /// <summary>
        /// Bound to txt_code as its item list; codes and ids are matched against product_src_full
        /// instead.
        /// </summary>
        private List<Caches_ProductFull> product_src;
        private List<Caches_ProductFull> product_src_full;
        /// <summary>
        /// The last resolved product; null after a code or id fails to match.
        /// </summary>
        private ProductSearchInfo product;
        public bool isMainboard;
        public string ProductName
        {
            get
            {
                return this.txt_name.Text;
            }

            set
            {
                this.txt_name.Text = value;
            }
        }

        public int ProductId
        {
            get
            {
                // With no resolved product this returns 0 instead of unboxing null.
                if (this.txt_code.Tag == null) return 0;
                return (int) this.txt_code.Tag;
            }

            set
            {
                // An id absent from the full list clears the resolved product but leaves both text
                // boxes as they were.
                var entity = product_src_full.FirstOrDefault(c => c.Id == value);
                if (entity != null)
                {
                    product = new ProductSearchInfo();
                    product.ProductId = entity.Id;
                    product.ProductCode = entity.Code;
                    product.ProductName = entity.Name;
                    this.txt_code.Tag = product.ProductId;
                    this.txt_code.Text = product.ProductCode;
                    this.txt_name.Text = product.ProductName;
                }
                else
                {
                    product = null;
                    this.txt_code.Tag = null;
                }
            }
        }


        public ProductControl()
        {
            InitializeComponent();
          
            txt_code.KeyDown += new System.Windows.Input.KeyEventHandler(txt_code_KeyDown);           
            txt_name.KeyDown += new System.Windows.Input.KeyEventHandler(txt_code_KeyDown);
            txt_code.LostFocus += new System.Windows.RoutedEventHandler(txt_code_LostFocus);
            txt_code.TextChanged += txt_code_TextChanged;
        }

        void txt_code_TextChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (product_src_full != null)
            {
                // Codes compare case-insensitively and the box is rewritten with the stored code,
                // so typing "ab01" leaves "AB01" if that is the listed code.
                var entity = product_src_full.FirstOrDefault(c => c.Code.ToLower() == txt_code.Text.ToLower());
                if (entity != null)
                {
                    product = new ProductSearchInfo();
                    product.ProductId = entity.Id;
                    product.ProductCode = entity.Code;
                    product.ProductName = entity.Name;
                    this.txt_code.Tag = product.ProductId;
                    this.txt_code.Text = product.ProductCode;
                    this.txt_name.Text = product.ProductName;
                }
                else
                {
                    product = null;
                    this.txt_code.Tag = null;
                }
            }
        }

        void txt_code_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            // A disabled control keeps whatever it shows when focus leaves.
            if (!this.IsEnabled) return;
            if (product_src_full != null)
            {
                var entity = product_src_full.FirstOrDefault(c => c.Code.ToLower() == txt_code.Text.ToLower());
                if (entity != null)
                {
                    product = new ProductSearchInfo();
                    product.ProductId = entity.Id;
                    product.ProductCode = entity.Code;
                    product.ProductName = entity.Name;
                    this.txt_code.Tag = product.ProductId;
                    this.txt_code.Text = product.ProductCode;
                    this.txt_name.Text = product.ProductName;
                }
                else
                {
                    product = null;
                    this.txt_code.Tag = null;
                    // Unlike the text-changed path, a miss here also blanks the name, so after
                    // focus leaves the name never shows a product whose id is not in Tag.
                    this.txt_name.Text = "";
                }
            }
        }

        void txt_code_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Both boxes share this handler, so F1 in either opens the search window; once Show
            // returns, a selection is copied in and nothing changes if none was chosen.
            if (e.Key == Key.F1)
            {
                var d = SharedData.ProductTypeList(null);
                var nView = new Viewer<View_Product_Search>("View_Product_Search", "ModalWindows");
                List<short> LstTypeSearch = new List<short>();
                if (isMainboard)
                    LstTypeSearch = d.Where(c => c.IsFireIMEI).Select(c => c.Id).ToList();
                else
                    LstTypeSearch = d.Where(c => c.IsFireIMEI).Select(c => c.Id).ToList();
                nView.Show("Tìm Vật tư");
                if (nView.Instance.SelectedProduct != null)
                  AddProduct(nView.Instance.SelectedProduct);
            }
        }

        /// <summary>
        /// Takes the search result as it is, without checking it against product_src_full.
        /// </summary>
        void AddProduct(ProductSearchInfo entity)
        {
            product = entity;
            this.txt_code.Tag = product.ProductId;
            this.txt_code.Text = product.ProductCode;
            this.txt_name.Text = product.ProductName;
        }

        /// <summary>
        /// src_product feeds the suggestion list and src_product_full is searched by code and id.
        /// </summary>
        public void Setup(List<Caches_ProductFull> src_product, List<Caches_ProductFull> src_product_full)
        {
            product_src_full = src_product_full;
            product_src = src_product;
            this.txt_code.ItemsSource = product_src;
        }

        /// <summary>
        /// Clearing Tag makes ProductId return 0.
        /// </summary>
        public void ClearText()
        {
            this.txt_code.Tag = null;
            this.txt_code.Text = "";
            this.txt_name.Text = "";
        }
    }


}
