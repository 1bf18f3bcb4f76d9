/*
 * Extends the CompositeUI window smart part info with a string-keyed settings dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Library.UI
{
    [ToolboxItem(false)]
    public class WindowSmartPartInfo : Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo
    {
        private Dictionary<string, Object> _settings = new Dictionary<string, Object>();
        /// <summary>
        /// Returns the live dictionary, so callers add or change settings in place.
        /// </summary>
        public IDictionary<string, Object> Keys
        {
            get { return _settings; }
        }
    }
}
