/*
 * Lists the report template records in an editable grid and saves them. Load and Reload ask the
 * presenter for all records, and ShowAll binds them. Save hands the bound list back, and ShowSave
 * confirms and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Biểu mẫu báo cáo: danh sách mẫu in (ERP_ReportConfigs) để sửa và lưu.
    /// </summary>
    [SmartPart]
    public partial class View_ReportConfig : IXSATORUserControl, IView_ReportConfig
    {
        #region Declare

        private View_ReportConfigPresenter _presenter;

        #endregion

        [CreateNew]
        public View_ReportConfigPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_ReportConfig()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // The first load comes after OnViewReady and base.OnLoad, so the presenter is prepared
            // before GetAll runs.
            this._presenter.GetAll();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetAll();
        }

        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // The cast gives null until ShowAll has bound a list, so Save before any load does
            // nothing. Otherwise the same list the grid edited is passed on, including rows
            // changed in place.
            var source = dradelixGridControl1.DataSource as BindingList<ERP_ReportConfig>;
            if (source != null)
            {
                _presenter.GetSave(source);
            }
        }

        #endregion

        #region IView_ReportConfig Members

        public void ShowAll(List<ERP_ReportConfig> reportConfigs)
        {
            // BindingList wraps the given list instead of copying it, so grid edits land in these
            // ERP_ReportConfig objects themselves.
            dradelixGridControl1.DataSource = new BindingList<ERP_ReportConfig>(reportConfigs);
        }

        public void ShowSave()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            // After a save the list is read again so the grid shows what was stored.
            _presenter.GetAll();
        }

        #endregion
    }
}
