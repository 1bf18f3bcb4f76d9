/*
 * Code-behind for a XAML resource dictionary; the constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace ObdaVel.ChromeLayout
{
    public partial class ChromeLayoutStyle : ResourceDictionary
    {
        public ChromeLayoutStyle()
        {
            this.InitializeComponent();
        }
    }
}
