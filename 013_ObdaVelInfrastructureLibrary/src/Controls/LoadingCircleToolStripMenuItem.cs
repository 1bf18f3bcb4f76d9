/*
 * Hosts a LoadingCircle spinner control as a ToolStrip item so it can sit in menus and tool
 * strips, with sizing handed to the hosted control. The hosted instance is the one passed to the
 * base constructor, and LoadingCircleControl reads it back through Control, exposing its
 * properties for designer serialization.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using MRG.Controls.UI;

namespace ObdaVel.Infrastructure.Library.Controls
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    [Browsable(false)]
    [DebuggerStepThrough]
    public class LoadingCircleToolStripMenuItem : ToolStripControlHost
    {
        [Browsable(false)]
        public LoadingCircleToolStripMenuItem()
            : base(new LoadingCircle
                {
                    BackColor = Color.Transparent,
                    StylePreset = LoadingCircle.StylePresets.Firefox,
                    Color = Color.LightSeaGreen,
                })
        {
            BackColor = Color.Transparent;
            // Runs after the object initializer, so the spinner ends up red and the LightSeaGreen
            // set above is replaced.
            LoadingCircleControl.Color = Color.Red;
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        public LoadingCircle LoadingCircleControl
        {
            get { return Control as LoadingCircle; }
        }

        [Browsable(false)]
        public override Size GetPreferredSize(Size constrainingSize)
        {
            // Asks the spinner itself, so the item takes the LoadingCircle's preferred size for
            // the given constraint.
            return LoadingCircleControl.GetPreferredSize(constrainingSize);
        }

        [Browsable(false)]
        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
        }

        [Browsable(false)]
        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
        }
    }
}
