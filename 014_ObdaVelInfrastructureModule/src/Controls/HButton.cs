/*
 * A Windows Forms button that runs a delegate on click and can keep its Enabled and Visible state
 * in step with predicates. Assigning CanEnable or CanVisible subscribes the button to a shared
 * global timer, whose ticks re-evaluate both predicates, and Dispose unsubscribes it. A click on a
 * subscribed button re-checks the predicates first and runs ActionClick only if the button is
 * still visible and enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    [System.Diagnostics.DebuggerStepThrough]
    public class HButton : Button
    {
        [Browsable(false)]
        public Action ActionClick;

        protected override void Dispose(bool disposing)
        {
            removeTick(this);
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnClick(EventArgs e)
        {
            if (ActionClick != null)
            {
                if (HasRegisted)
                {
                    // Refreshing just before acting stops a state that went stale between timer
                    // ticks from letting the action run.
                    OnRefresh(this, null);
                    if (Visible && Enabled) ActionClick();
                }
                else ActionClick();
            }
        }

        private void OnRefresh(object sender, EventArgs e)
        {
            // Skips evaluation while the parent is hidden or the button is being disposed.
            if (this != null && (Parent != null && Parent.Visible) && !Disposing)
            {
                if (CanEnable != null) Enabled = CanEnable();
                if (CanVisible != null) Visible = CanVisible();
            }
        }

        public void Run()
        {
            // Goes through the same checks as a user click.
            OnClick(null);
        }

        #region common user list
        private Func<bool> _CanEnable = null;

        [Browsable(false)]
        public Func<bool> CanEnable
        {
            get { return _CanEnable; }
            // Subscribes only once; if the timer does not exist yet, HasRegisted stays false and
            // the next assignment tries again.
            set { _CanEnable = value; if (!HasRegisted) addTick(this); }
        }

        private Func<bool> _CanVisible = null;

        [Browsable(false)]
        public Func<bool> CanVisible
        {
            get { return _CanVisible; }
            set { _CanVisible = value; if (!HasRegisted) addTick(this); }
        }

        #endregion

        #region common user function
        private bool HasRegisted = false;

        private static void addTick(HButton hButton)
        {
            if (ObdaVel.Infrastructure.Library.SystemConfig.GlobalTimer != null && (hButton != null))
            {
                ObdaVel.Infrastructure.Library.SystemConfig.GlobalTimer.Tick += hButton.OnRefresh;
                hButton.HasRegisted = true;
            }
        }

        private static void removeTick(HButton hButton)
        {
            if (ObdaVel.Infrastructure.Library.SystemConfig.GlobalTimer != null && (hButton != null))
            {
                // Clearing the flag lets a later CanEnable or CanVisible assignment subscribe
                // again.
                ObdaVel.Infrastructure.Library.SystemConfig.GlobalTimer.Tick -= hButton.OnRefresh;
                hButton.HasRegisted = false;
            }
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
