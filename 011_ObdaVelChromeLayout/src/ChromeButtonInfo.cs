/*
 * Holds one chrome button's title and its two icon URIs, and picks which icon to show from its
 * enable flag.
 */
using System;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.ChromeLayout
{
    public class ChromeButtonInfo
    {
        private string VN_Title = "";
        private bool _IsEnable;
        private Uri _EnableIcon;
        private Uri _DesableIcon;

        public ChromeButtonInfo(string title, string enableicon, string desableicon)
        {
            Title = title;
            EnableIcon = new Uri("pack://application:,,,/Resources/" + enableicon);
            DesableIcon = new Uri("pack://application:,,,/Resources/" + desableicon);
            IsEnable = true;
        }

        public string Title
        {
            // Only the raw title is stored, and it is translated again on every read, so callers
            // get whatever Translator.Translate returns at that moment.
            get { return Translator.Translate(VN_Title); }
            private set { VN_Title = value; }
        }

        public bool IsEnable
        {
            get { return _IsEnable; }
            set { _IsEnable = value; }
        }

        /// <summary>
        /// Icon hien thi tren window
        /// </summary>
        public Uri DefaultIcon
        {
            get
            {
                // The icon is chosen on each read from the current IsEnable value, so nothing
                // cached needs updating when the flag changes.
                if (IsEnable) return EnableIcon;
                else return DesableIcon;
            }
        }

        /// <summary>
        /// Icon hien thi tren window
        /// </summary>
        private Uri EnableIcon
        {
            get { return _EnableIcon; }
            set { _EnableIcon = value; }
        }

        /// <summary>
        /// Icon hien thi tren window
        /// </summary>
        private Uri DesableIcon
        {
            get { return _DesableIcon; }
            set { _DesableIcon = value; }
        }
    }
}
