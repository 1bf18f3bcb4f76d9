/*
 * Builds a one-row period picker inside a docked flow panel and exposes the user's choices through
 * read-only properties. The period-type combo box drives the term spinner: each change of its
 * selection runs SetTermRange, which resets the term limits and default, so the combo must be
 * filled before its index is set.
 */
using System;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Chọn kỳ tổng hợp: loại kỳ (tháng/quý/năm), kỳ cuối (tháng hay quý của năm nay), số kỳ tính lùi,
    /// và (khi ShowType) lấy đủ mọi dòng.
    /// </summary>
    public class TongHopControl : UserControl
    {
        #region -- Field --

        private readonly FlowLayoutPanel flowLayoutPanel_Main = new FlowLayoutPanel();
        private readonly ComboBox comboBox_Type = new ComboBox();
        private readonly NumericUpDown numericUpDown_Term = new NumericUpDown();
        private readonly NumericUpDown numericUpDown_Count = new NumericUpDown();
        private readonly CheckBox checkBox_Full = new CheckBox();
        private bool _showType;

        #endregion

        #region -- Constructor --

        public TongHopControl()
        {
            comboBox_Type.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Type.Items.AddRange(new object[] { "Tháng", "Quý", "Năm" });
            comboBox_Type.SelectedIndexChanged += (s, e) => SetTermRange();
            numericUpDown_Term.Width = 50;
            numericUpDown_Count.Width = 50;
            numericUpDown_Count.Minimum = 1;
            numericUpDown_Count.Maximum = 36;
            checkBox_Full.Text = "Đầy đủ";
            checkBox_Full.AutoSize = true;
            checkBox_Full.Visible = false;
            flowLayoutPanel_Main.Dock = DockStyle.Fill;
            flowLayoutPanel_Main.Controls.AddRange(new Control[]
            {
                new Label { Text = "Thống kê theo", AutoSize = true, Anchor = AnchorStyles.Left }, comboBox_Type,
                new Label { Text = "Kỳ", AutoSize = true, Anchor = AnchorStyles.Left }, numericUpDown_Term,
                new Label { Text = "Số kỳ", AutoSize = true, Anchor = AnchorStyles.Left }, numericUpDown_Count,
                checkBox_Full
            });
            Controls.Add(flowLayoutPanel_Main);
            // Selecting index 0 raises SelectedIndexChanged, so SetTermRange runs here and puts
            // the term spinner in the 1–12 range before the month is written below.
            comboBox_Type.SelectedIndex = 0;
            numericUpDown_Term.Value = DateTime.Today.Month;
            Size = new System.Drawing.Size(500, 27);
        }

        #endregion

        #region -- Property --

        /// <summary>Hiện ô "Đầy đủ".</summary>
        public bool ShowType
        {
            get { return _showType; }
            // Chained assignment gives the field and the checkbox's visibility the same value;
            // _IsFull also checks the field, so a hidden box never counts.
            set { _showType = checkBox_Full.Visible = value; }
        }

        public StatisticType _Statistic
        {
            // The combo index is cast directly, so the item order Tháng, Quý, Năm must stay
            // matched to Month 0, Quarter 1, Year 2.
            get { return (StatisticType)comboBox_Type.SelectedIndex; }
        }

        public int _CurrentTerm
        {
            get { return (int)numericUpDown_Term.Value; }
        }

        public int _CountTerm
        {
            get { return (int)numericUpDown_Count.Value; }
        }

        public bool _IsFull
        {
            get { return _showType && checkBox_Full.Checked; }
        }

        #endregion

        /// <summary>Kỳ cuối là tháng (1-12) hay quý (1-4) của năm nay; theo năm thì không cần chọn.</summary>
        private void SetTermRange()
        {
            var type = _Statistic;
            numericUpDown_Term.Enabled = type != StatisticType.Year;
            numericUpDown_Term.Minimum = 1;
            numericUpDown_Term.Maximum = type == StatisticType.Quarter ? 4 : 12;
            // Limits are set before Value because NumericUpDown rejects a value outside
            // Minimum–Maximum. The quarter is (month + 2) / 3: May gives 7 / 3 = 2, December gives
            // 14 / 3 = 4.
            numericUpDown_Term.Value = type == StatisticType.Quarter ? (DateTime.Today.Month + 2) / 3 : DateTime.Today.Month;
        }
    }
}
