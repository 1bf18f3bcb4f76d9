/*
 * Shows a caption and an image in WPF; Text passes straight through to the caption, and Source
 * converts a GDI+ bitmap into a WPF image.
 */
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Markup;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Interaction logic for CommandItem.xaml
    /// </summary>
    public partial class CommandItem : UserControl
    {
        public CommandItem()
        {
            InitializeComponent();
        }

        public string Text
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        public System.Drawing.Image Source
        {
            set
            {
                // Null leaves the current image unchanged; an Image that is not a Bitmap fails the
                // cast.
                if (value != null)
                {
                    MemoryStream ms = new MemoryStream();
                    ((System.Drawing.Bitmap)value).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    BitmapImage bi = new BitmapImage();
                    bi.BeginInit();
                    // Save leaves the stream at its end, so rewinding lets BitmapImage decode from
                    // the first byte.
                    ms.Seek(0, SeekOrigin.Begin);
                    bi.StreamSource = ms;
                    bi.EndInit();
                    image.Source = bi;
                }
                return;
            }
        }
    }
}
