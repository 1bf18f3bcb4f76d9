/*
 * Lets the user map software items to a website item: the left grid lists website items, the right
 * grid lists software items with a check column. The injected presenter loads the data and calls
 * back into ShowData, ShowDataByInfo and ShowSave. The field lastSourceId links the steps: Update
 * records the focused website item, Save sends the checked rows under that id, and ShowData uses
 * it to refocus the row after a reload. Edit mode decides whether the software grid can be edited
 * and whether it shows every row or only the checked ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using DevExpress.XtraGrid.Views.Grid;

using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using System.Linq;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_MapVatTu : IXSATORUserControl, IView_MapVatTu
    {
        /// <summary>
        /// Set through the Presenter property and disposed in Dispose; every handler assumes it is
        /// already set.
        /// </summary>
        private View_MapVatTuPresenter _presenter = null;

        public View_MapVatTu()
        {
            InitializeComponent();
            CommandSave.Click += new System.ComponentModel.CancelEventHandler(CommandSave_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandCancel.Click += new System.ComponentModel.CancelEventHandler(CommandCancel_Click);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            gridviewWeb.FocusedRowChanged +=new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridviewWeb_FocusedRowChanged);
            gridviewSoft.KeyDown +=new KeyEventHandler(gridviewSoft_KeyDown);
        }

        /// <summary>
        /// Space gives all selected rows the same state, taken from the first selected row's
        /// IsSelect inverted. For example, selected rows true and false both become false.
        /// </summary>
        private void gridviewSoft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Space))
            {
                bool? isCheck = null;
                for (int i = 0; i < gridviewSoft.RowCount; i++)
                {
                    if (gridviewSoft.IsRowSelected(i))
                    {
                        MappingInfo svaxInfo = gridviewSoft.GetRow(i) as MappingInfo;
                        if (svaxInfo != null)
                        {
                            if (!isCheck.HasValue)
                                isCheck = !svaxInfo.IsSelect;
                            svaxInfo.IsSelect = isCheck ?? false;
                        }
                    }
                }
                gridviewSoft.RefreshData();
            }
        }

        /// <summary>
        /// Reloads the software list only outside edit mode, because ShowDataByInfo replaces the
        /// grid's data source and would discard checks not yet saved.
        /// </summary>
        private void gridviewWeb_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!EditMode)
            {
                MapLinkWebInfo maplinkwebInfo = gridviewWeb.GetRow(gridviewWeb.FocusedRowHandle) as MapLinkWebInfo;
                if (maplinkwebInfo != null)
                {
                    _presenter.GetDataByInfo(maplinkwebInfo);
                }
            }
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _presenter.GetData();
        }

        /// <summary>
        /// Cancel runs the reload, so unsaved checks are dropped and fresh data is fetched.
        /// </summary>
        private void CommandCancel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// Stores the Id for the later Save and for refocusing in ShowData, then loads that item's
        /// software rows.
        /// </summary>
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MapLinkWebInfo maplinkwebInfo = gridviewWeb.GetRow(gridviewWeb.FocusedRowHandle) as MapLinkWebInfo;
            if (maplinkwebInfo != null)
            {
                this.lastSourceId = maplinkwebInfo.Id;
                _presenter.GetDataByInfo(maplinkwebInfo);
            }
        }

        /// <summary>
        /// Sends only rows with IsSelect set to true. The cast works because ShowDataByInfo always
        /// binds a BindingList; if Update never ran, the id sent is -1.
        /// </summary>
        private void CommandSave_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            BindingList<MappingInfo> bindingSoftMap = gridviewSoft.DataSource as BindingList<MappingInfo>;
            if (bindingSoftMap != null)
            {
                _presenter.GetSave(lastSourceId, bindingSoftMap.Where(c => c.IsSelect==true).ToList());
            }
        }

        #region override
        /// <summary>
        /// The presenter is readied before the first reload, and the edit-mode rules are applied
        /// once so the initial filter takes effect.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            CommandReload.Run(null, null);
            OnEditModeChanged();
        }
        /// <summary>
        /// Outside edit mode, a filter on colIsSelect equal to true shows only mapped items. In
        /// edit mode the filter is cleared so every item can be checked.
        /// </summary>
        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();

            gridviewSoft.OptionsBehavior.Editable = EditMode;
            
            if (EditMode)
            {
                gridviewSoft.ActiveFilter.Clear();
            }
            else
            {
                gridviewSoft.ActiveFilter.Clear();
                DevExpress.XtraGrid.Columns.ColumnFilterInfo filter = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(this.colIsSelect, true);
                gridviewSoft.ActiveFilter.Add(this.colIsSelect, filter);
            }
            
        }
        #endregion
        #region IView_MapVatTu Members
        /// <summary>
        /// The remembered row is found by Id in the list, but it is located in the grid by Code.
        /// LocateByValue returns a negative handle when no row matches, and then focus stays
        /// unchanged.
        /// </summary>
        public void ShowData(List<MapLinkWebInfo> result)
        {
            grdWeb.DataSource = result;
            MapLinkWebInfo lastInfo = result.FirstOrDefault(c => c.Id == lastSourceId);
            if (lastInfo != null)
            {
                int rowhandle = gridviewWeb.LocateByValue(colWebCode.FieldName, lastInfo.Code);
                if (rowhandle >= 0)
                {
                    gridviewWeb.FocusedRowHandle = rowhandle;
                }
            }
            gridviewWeb.BestFitColumns();
        }
        /// <summary>
        /// Wrapped in a BindingList so grid edits write back to the same objects that Save reads.
        /// </summary>
        public void ShowDataByInfo(List<MappingInfo> result)
        {
            grdSoft.DataSource = new BindingList<MappingInfo>(result);
            gridviewSoft.BestFitColumns();
        }
        /// <summary>
        /// Leaves edit mode, confirms the save, then reloads the website list.
        /// </summary>
        public void ShowSave()
        {
            EditMode = false;
            MessageHelper.ShowMessage("Lưu thành công");
            CommandReload.Run(null, null);
        }
        /// <summary>
        /// Remains -1 until Update runs.
        /// </summary>
        private int lastSourceId = -1;
        #endregion

        #region Presenter
        /// <summary>
        /// ObjectBuilder injects a new presenter, and the setter links it back to this view.
        /// </summary>
        [CreateNew]
        public View_MapVatTuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = (IView_MapVatTu)this;
            }
        }
        #endregion
    }
}
