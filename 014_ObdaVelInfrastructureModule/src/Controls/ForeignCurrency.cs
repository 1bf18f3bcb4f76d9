/*
 * Combines a currency drop-down with a rate box. Setup loads the currencies and then selects the
 * id that was stored. When the user commits a currency, it is stored and its default rate is
 * written to the rate box. Every change to the rate, whether typed or set from code, calls the
 * RateChanged callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Chọn ngoại tệ và tỷ giá của chứng từ; đổi ngoại tệ lấy tỷ giá mặc định của nó. RateChanged chạy khi tỷ giá đổi.
    /// </summary>
    public class ForeignCurrency : UserControl
    {
        #region -- Field --

        private readonly ComboBox comboBox_Currency = new ComboBox();
        private readonly NumericUpDown numericUpDown_Rate = new NumericUpDown();
        /// <summary>
        /// Holds the chosen id even before the list is loaded, so a CurrencyId set before Setup is
        /// still selected afterwards.
        /// </summary>
        private short _currencyId;

        #endregion

        #region -- Constructor --

        public ForeignCurrency()
        {
            comboBox_Currency.Dock = DockStyle.Left;
            comboBox_Currency.Width = 70;
            comboBox_Currency.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Currency.DisplayMember = "Name";
            comboBox_Currency.ValueMember = "Id";
            // SelectionChangeCommitted fires only for user choices, so setting SelectedValue from
            // code does not reset the rate.
            comboBox_Currency.SelectionChangeCommitted += comboBox_Currency_SelectionChangeCommitted;
            numericUpDown_Rate.Dock = DockStyle.Fill;
            // The minimum stays at the default of 0, so assigning a negative rate or currency
            // default throws.
            numericUpDown_Rate.Maximum = decimal.MaxValue;
            numericUpDown_Rate.DecimalPlaces = 2;
            numericUpDown_Rate.ThousandsSeparator = true;
            numericUpDown_Rate.Value = 1;
            numericUpDown_Rate.ValueChanged += (s, e) => OnRateChanged();
            // Adding the Fill box first makes the later Left combo dock first, and the rate box
            // takes the remaining width.
            Controls.Add(numericUpDown_Rate);
            Controls.Add(comboBox_Currency);
            Size = new System.Drawing.Size(200, 22);
        }

        #endregion

        #region -- Property --

        /// <summary>Chạy khi tỷ giá đổi (do người dùng hay do chọn ngoại tệ khác).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Action RateChanged { get; set; }

        /// <summary>
        /// Before Setup has bound a data source, the value is only stored.
        /// </summary>
        public short CurrencyId
        {
            get { return _currencyId; }
            set
            {
                _currencyId = value;
                if (comboBox_Currency.DataSource != null)
                    comboBox_Currency.SelectedValue = value;
            }
        }

        public decimal ForeignRate
        {
            get { return numericUpDown_Rate.Value; }
            set { numericUpDown_Rate.Value = value; }
        }

        #endregion

        #region -- Function --

        /// <summary>Nạp danh sách ngoại tệ.</summary>
        public void Setup()
        {
            List<ERP_ForeignCurrency> currencies;
            using (var ERP = ERPSystem.CreateInstance())
                currencies = ERP.ERP_ForeignCurrencies.ToList();
            comboBox_Currency.DataSource = currencies;
            comboBox_Currency.SelectedValue = _currencyId;
        }

        private void comboBox_Currency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var currency = comboBox_Currency.SelectedItem as ERP_ForeignCurrency;
            if (currency == null) return;
            _currencyId = currency.Id;
            // Setting the rate raises ValueChanged and so RateChanged, unless the default equals
            // the current rate.
            ForeignRate = currency.DefaultRate;
        }

        private void OnRateChanged()
        {
            if (RateChanged != null) RateChanged();
        }

        #endregion
    }
}
