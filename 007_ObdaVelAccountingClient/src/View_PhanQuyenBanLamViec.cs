/*
 * Provides an empty Windows Forms user control whose behaviour lives in
 * View_PhanQuyenBanLamViecPresenter. The presenter is injected through the Presenter setter, which
 * links it back to this view. The presenter is then told the view is ready on load and disposed
 * together with the control.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;

using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using ObdaVel.Infrastructure.Library;

using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_PhanQuyenBanLamViec : IXSATORUserControl, IView_PhanQuyenBanLamViec
    {
        View_PhanQuyenBanLamViecPresenter _presenter = null;

        private System.ComponentModel.IContainer components = null;

        public View_PhanQuyenBanLamViec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _presenter must already be injected here. The presenter is notified before base.OnLoad
        /// raises the Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        /// <summary>
        /// The CreateNew attribute has ObjectBuilder build a fresh presenter for this view, rather
        /// than a shared one, when the control is built up.
        /// </summary>
        [CreateNew]
        public View_PhanQuyenBanLamViecPresenter Presenter
        {
            set 
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// The control owns the injected presenter and disposes it only on an explicit Dispose, not
        /// during finalisation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._presenter != null) this._presenter.Dispose();
                if (this.components != null) this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "View_PhanQuyenBanLamViec";
            this.Size = new System.Drawing.Size(586, 150);
            this.ResumeLayout(false);
        }
    }
}
