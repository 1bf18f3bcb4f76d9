/*
 * Lets the user pick a foreign currency and edit its exchange rate. Setup loads the currency list
 * from the database once into a static cache shared by every instance, binds per-control copies to
 * the combo box and selects currency 1. Picking a currency shows the cached rate and raises
 * RateChanged, and typing a rate writes it back into the cached entry, so later selections in any
 * instance see the edited value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Interaction logic for CurrencyControl.xaml
    /// </summary>
    public partial class CurrencyControl : UserControl
    {
        /// <summary>
        /// Filled at most once while non-empty, and shared by all instances; edited rates land
        /// here, not in the copies bound to the combo box.
        /// </summary>
        private static List<ERP_ForeignCurrency> DataSource = null;
        public Action RateChanged;

        public CurrencyControl()
        {
            InitializeComponent();

            comboBox1.SelectionChanged += new SelectionChangedEventHandler(comboBox1_SelectionChanged);

            TextBoxHelper.SetNumber(textBox1);

            textBox1.TextChanged += new TextChangedEventHandler(textBox1_TextChanged);
        }

        void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (IsEnabled && Visibility == System.Windows.Visibility.Visible)
            {
                short currencyId = CurrencyId;
                // Id 0 means nothing is selected and currency 1 is read-only, so neither has its
                // cached rate overwritten.
                if ((currencyId > 0) && (currencyId != 1))
                {
                    var ERP_ForeignCurrency = DataSource.First<ERP_ForeignCurrency>(c => c.Id == currencyId);
                    ERP_ForeignCurrency.DefaultRate = ForeignRate;
                }
            }
        }

        void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ERP_ForeignCurrency selectedItem = comboBox1.SelectedItem as ERP_ForeignCurrency;
            if (selectedItem != null)
            {
                // The rate is read from the shared cache rather than the bound copy, because only
                // the cache receives edits.
                ERP_ForeignCurrency shared = DataSource.FirstOrDefault(c => c.Id == selectedItem.Id) ?? selectedItem;
                textBox1.Text = shared.DefaultRate.ToString("#,###");
                textBox1.IsReadOnly = selectedItem.Id == 1;
            }
            else textBox1.Text = "";

            if (RateChanged != null) RateChanged();
        }

        public void Setup()
        {
            if (DataSource == null || DataSource.Count == 0)
            {
                using (ERPSystemDataContext dc = ERPSystem.CreateInstance())
                {
                    DataSource = dc.ERP_ForeignCurrencies.ToList();
                }
            }

            List<ERP_ForeignCurrency> entities = new List<ERP_ForeignCurrency>();
            foreach (var item in DataSource)
            {
                entities.Add(new ERP_ForeignCurrency()
                {
                    Id = item.Id,
                    Name = item.Name,
                    DefaultRate=item.DefaultRate
                });
            }
            comboBox1.ItemsSource = entities;

            Reset();
        }

        public void Reset()
        {
            // Does nothing until Setup has filled the cache; selecting id 1 fires the selection
            // handler, which refreshes the rate text and RateChanged.
            if (DataSource != null && DataSource.Count > 0) comboBox1.SelectedValue = (short)1;
        }

        public short CurrencyId
        {
            // Returns 0 when nothing is selected.
            get { return comboBox1.SelectedValue != null ? (short)comboBox1.SelectedValue : (short)0; }
            set { comboBox1.SelectedValue = value; }
        }

        public decimal ForeignRate
        {
            get
            {
                decimal value = 0;
                if (decimal.TryParse(textBox1.Text, out value))
                {
                    // A zero or unparsable rate becomes 1 in the text box as well as in the
                    // result; that write raises TextChanged, which can store 1 into the cache.
                    if (value == 0)
                    {
                        textBox1.Text = "1";
                        return 1;
                    }
                    return value;
                }
                else textBox1.Text = "1";
                return 1;
            }
            set
            {
                // The "#,###" format groups thousands and rounds away fractions, so 23500.4 shows
                // as "23,500" and 0 shows as an empty string.
                textBox1.Text = value.ToString("#,###");
            }
        }

        public string CurrencyName
        {
            get
            {
                ERP_ForeignCurrency selectedItem = comboBox1.SelectedItem as ERP_ForeignCurrency;
                if (selectedItem != null)
                    return selectedItem.Name;
                return string.Empty;
            }
        }
    }
}
