// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): cell styles and the grid's style collection.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>Looks of a cell; unset values (empty colour, null font/format) fall through to the next style.</summary>
    public class CellStyle
    {
        private TextAlignEnum? textAlign;

        internal CellStyle()
        {
        }

        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public string Format { get; set; }
        public bool? WordWrap { get; set; }

        public TextAlignEnum TextAlign
        {
            get { return textAlign ?? TextAlignEnum.GeneralCenter; }
            set { textAlign = value; }
        }

        internal bool HasTextAlign
        {
            get { return textAlign.HasValue; }
        }
    }

    public class CellStyleCollection
    {
        private readonly Dictionary<string, CellStyle> styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection()
        {
            foreach (CellStyleEnum kind in Enum.GetValues(typeof(CellStyleEnum)))
            {
                Add(kind.ToString());
            }
            this[CellStyleEnum.Fixed].BackColor = SystemColors.Control;
            this[CellStyleEnum.Fixed].ForeColor = SystemColors.ControlText;
            int[] shades = { 96, 128, 160, 192, 216, 232 };
            for (int level = 0; level < shades.Length; level++)
            {
                CellStyle subtotal = this[CellStyleEnum.Subtotal0 + level];
                subtotal.BackColor = Color.FromArgb(shades[level], shades[level], shades[level]);
                subtotal.ForeColor = level < 2 ? Color.White : Color.Black;
            }
        }

        public CellStyle this[CellStyleEnum kind]
        {
            get { return styles[kind.ToString()]; }
        }

        public CellStyle Normal
        {
            get { return this[CellStyleEnum.Normal]; }
        }

        public CellStyle Fixed
        {
            get { return this[CellStyleEnum.Fixed]; }
        }

        public CellStyle Add(string name)
        {
            var style = new CellStyle();
            styles[name] = style;
            return style;
        }
    }
}
