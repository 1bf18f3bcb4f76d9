/*
 * Shows the caption translations of the control held in ControlView in a grid, one row per control
 * with Vietnamese, English and Chinese captions. Each toolbar command forwards to the presenter
 * with ControlView. Reload and Update fetch rows, Save sends back the bound list, and Delete
 * restores the originals after the user confirms. The presenter replies through ShowData, ShowSave
 * and ShowDelete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module;
using System.Resources;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    [SmartPart]

    public partial class View_Translator : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_Translator
    {
        #region Declare

        private View_TranslatorPresenter _presenter;

        #endregion

        /// <summary>
        /// ObjectBuilder injects a new presenter here. The setter links it back to this view so its
        /// results can reach ShowData and the other callbacks.
        /// </summary>
        [CreateNew]
        public View_TranslatorPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo


        public View_Translator()
        {
            this._presenter = null;
            this.components = null;
            this.InitializeComponent();
            // Handlers are attached after InitializeComponent. The Command* objects come from the
            // base control.
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
        }

        /// <summary>
        /// Restores after a Yes answer. The presenter then calls ShowDelete, which reloads the
        /// grid.
        /// </summary>
        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            if (MessageHelper.ShowQuestion("Bạn có muốn phục hồi nguyên bản không?"))
            {
                _presenter.GetDelete(ControlView);
            }
        }

        /// <summary>
        /// Reloads the rows, then sets the base class EditMode.
        /// </summary>
        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(ControlView);
            this.EditMode = true;
        }


        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData(ControlView);
        }


        /// <summary>
        /// Grid edits change the objects in the list bound by ShowData. If the data source is not
        /// that kind of list, Save does nothing.
        /// </summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var lst = dradelixGridControl1.DataSource as List<CaptionTranslatorInfo>;
            if (lst != null)
            {
                _presenter.SaveData(ControlView, lst);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// The presenter must be injected before load, or this line throws NullReferenceException.
        /// Data is fetched only after the base load has run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this._presenter.GetData(ControlView);
        }

        #endregion

        #region Hàm

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
        }

        #endregion

        #region IView_Translator Members

        public void ShowData(List<CaptionTranslatorInfo> result)
        {
            dradelixGridControl1.DataSource = result;
        }

        /// <summary>
        /// A successful save closes the whole view.
        /// </summary>
        public void ShowSave()
        {
            MessageHelper.ShowMessage("Lưu thành công");
            this.CloseView();
        }

        public void ShowDelete()
        {
            MessageHelper.ShowMessage("Phục hồi nguyên bản thành công");
            // Runs the reload command so the grid shows the restored captions.
            this.CommandReload.Run(null, null);
        }

        #endregion
    }
}
