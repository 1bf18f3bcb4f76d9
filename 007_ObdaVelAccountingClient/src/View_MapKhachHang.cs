/*
 * A two-grid screen for linking web accounts to software contacts. The left grid lists
 * ContactMapLinkWebInfo rows, and the right grid lists ContactMappingInfo rows with an IsSelect
 * flag. Focusing a web row outside edit mode, or running Update, asks the presenter for that row's
 * mappings, and ShowDataByInfo shows them. Save sends only the rows marked IsSelect, keyed by
 * lastSourceId, which is the CompanyName captured by Update. ShowData also uses lastSourceId to
 * refocus that web row after a reload. Outside edit mode, the right grid is read-only and filtered
 * to selected rows.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_MapKhachHang : IXSATORUserControl, IView_MapKhachHang
    {
        #region Constructors

        public View_MapKhachHang()
        {
            InitializeComponent();
            //-----
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandCancel.Click += new CancelEventHandler(CommandCancel_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            //-----
            this.gridviewWeb.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridviewWeb_FocusedRowChanged);
            this.gridviewSoft.KeyDown += new KeyEventHandler(this.gridviewSoft_KeyDown);
        }

        #endregion

        #region Event
        #region gridviewSoft
        /// <summary>
        /// Space toggles IsSelect on all selected rows together. The first selected row sets the
        /// new value, so if A is false and B is true, both become true.
        /// </summary>
        void gridviewSoft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                bool? isCheck = null;

                for (int i = 0; i < gridviewSoft.RowCount; i++)
                {
                    if (gridviewSoft.IsRowSelected(i))
                    {
                        ContactMappingInfo info = gridviewSoft.GetRow(i) as ContactMappingInfo;

                        if (info != null)
                        {
                            if(!isCheck.HasValue) isCheck = !info.IsSelect;

                            info.IsSelect = isCheck.GetValueOrDefault();
                        }
                    }
                }

                // The flags are changed on the row objects directly, so the grid is refreshed to
                // redraw them.
                gridviewSoft.RefreshData();
            }
        }

        #endregion
        #region gridviewWeb Events

        private void gridviewWeb_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // In edit mode, focus changes must not replace the list being edited.
            if (!this.EditMode)
            {
                ContactMapLinkWebInfo fi = gridviewWeb.GetRow(gridviewWeb.FocusedRowHandle) as ContactMapLinkWebInfo;
                if (fi != null)
                {
                    _presenter.GetDataByInfo(fi);
                }
            }
        }

        #endregion
        #region Actions Events

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        void CommandCancel_Click(object sender, CancelEventArgs e)
        {
            // Cancel runs the same path as Reload.
            this.CommandReload.Run(null, null);
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            ContactMapLinkWebInfo fi = gridviewWeb.GetRow(gridviewWeb.FocusedRowHandle) as ContactMapLinkWebInfo;
            if (fi != null)
            {
                // lastSourceId is remembered here, and Save and ShowData depend on it. If Update
                // never ran, Save passes null.
                lastSourceId = fi.CompanyName;

                // Unlike the focus handler, this loads whatever the EditMode.
                _presenter.GetDataByInfo(fi);
            }
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;

            // The data source is a BindingList only after ShowDataByInfo has run; before that,
            // nothing is saved.
            BindingList<ContactMappingInfo> listMapping = gridviewSoft.DataSource as BindingList<ContactMappingInfo>;

            if (listMapping != null)
            {
                _presenter.GetSave(lastSourceId, listMapping.Where(c => c.IsSelect).ToList());
            }
        }

        #endregion
        #endregion

        //------  
        #region IXSATORUserControl

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the first reload queries it.
            _presenter.OnViewReady();

            base.OnLoad(e);

            this.CommandReload.Run(null, null);

            // This applies the initial editability and filter for the current mode.
            this.OnEditModeChanged();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();

            gridviewSoft.OptionsBehavior.Editable = this.EditMode;

            if (this.EditMode)
            {
                // Edit mode shows every contact so any can be ticked.
                gridviewSoft.ActiveFilter.Clear();
            }
            else
            {
                gridviewSoft.ActiveFilter.Clear();

                // Outside edit mode, only contacts with IsSelect true are shown.
                ColumnFilterInfo fi = new ColumnFilterInfo(colIsSelect, true);
                gridviewSoft.ActiveFilter.Add(colIsSelect, fi);
            }
        }

        #endregion

        //------
        #region IView_MapKhachHang Implement

        string lastSourceId;

        public void ShowData(List<ContactMapLinkWebInfo> result)
        {
            grdWeb.DataSource = result;

            // If several rows share the CompanyName, the first one is used.
            ContactMapLinkWebInfo contact = result.FirstOrDefault(c => c.CompanyName == lastSourceId);

            if (contact != null)
            {
                int index = gridviewWeb.LocateByValue(colUserName.FieldName, contact.UserName);

                if (index >= 0)
                {
                    // Changing focus raises FocusedRowChanged, which outside edit mode loads this
                    // entry's mappings.
                    gridviewWeb.FocusedRowHandle = index;
                }
            }

            this.gridviewWeb.BestFitColumns();
        }

        public void ShowDataByInfo(List<ContactMappingInfo> result)
        {
            // The list is wrapped in a BindingList, which CommandSave_Click expects when it casts
            // the DataSource back.
            grdSoft.DataSource = new BindingList<ContactMappingInfo>(result);

            this.gridviewSoft.BestFitColumns();
        }

        public void ShowSave()
        {
            // Leaving edit mode brings back the selected-only filter before the reload.
            this.EditMode = false;

            MessageHelper.ShowMessage("Lưu thành công");

            CommandReload.Run(null, null);
        }

        #endregion
    }
}
