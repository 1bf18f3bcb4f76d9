/*
 * A Windows Forms user control that serves as the view for View_SoChiTietTienGuiPresenter and
 * holds no controls of its own. The presenter arrives through the Presenter setter, which links
 * the presenter back to this control. Loading the control then tells the presenter the view is
 * ready, and disposing the control disposes the presenter as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_SoChiTietTienGui : IXSATORUserControl, IView_SoChiTietTienGui
    {
        private View_SoChiTietTienGuiPresenter _presenter = null;
        private IContainer components = null;

        [CreateNew]
        public View_SoChiTietTienGuiPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The presenter uses this back-link to call into the view through the interface.
                _presenter.View = (IView_SoChiTietTienGui)this;
            }
        }

        public View_SoChiTietTienGui()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "View_SoChiTietTienGui";
            this.Size = new Size(513, 260);
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must be set before the control loads, because this call dereferences
            // it.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }
    }
}
