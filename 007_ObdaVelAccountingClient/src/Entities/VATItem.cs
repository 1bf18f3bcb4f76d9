/*
 * Pairs an optional byte rate with its display text, and supplies a fixed set of four such
 * choices, where a null value stands for "None" and 0, 5 and 10 carry matching text.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Entities
{
    public class VATItem
    {
        private Nullable<byte> _value;
        private string _text;

        public VATItem(Nullable<byte> value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        public Nullable<byte> Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Builds a new list on each call, so a caller that changes its list leaves later results
        /// untouched.
        /// </summary>
        public static List<VATItem> GetList()
        {
            return new List<VATItem>()
            {
                new VATItem(null, "None"),
                new VATItem(0, "0"),
                new VATItem(5, "5"),
                new VATItem(10, "10")
            };
        }
    }
}
