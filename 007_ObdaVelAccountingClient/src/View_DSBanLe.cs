/*
 * Shows retail sale rows for a chosen week and set of branches in a read-only grid, and sends row
 * actions to bill editing, deletion or a new sale window. On load, the presenter is readied, the
 * branch list is filled, the current week is selected and a reload runs. Reload collects the
 * checked branch ids and the week's date range and hands them to the presenter's GetData.
 * Double-click, update and delete each check the row's CreateDate with AccSecurity.CheckDate
 * before acting. Double-click and update reload the grid after a successful edit, while delete
 * reloads through Show_Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;


namespace ObdaVel.Accounting.Client
{
	[SmartPart]
	public partial class View_DSBanLe : IXSATORUserControl, IView_DSBanLe
	{
    private View_DSBanLePresenter _presenter = null;

		[CreateNew]
		public View_DSBanLePresenter Presenter
		{
			set
			{
				// Setting View here lets the presenter call back into this control; OnLoad and
				// every handler use _presenter, so injection must happen before the control loads.
				_presenter = value;
				_presenter.View = this;
			}
		}

        #region [ CREATE, DISPOSE ]

        public View_DSBanLe()
		{
			InitializeComponent();

			this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
			this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
			this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
			this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
			this.CommandInsert.Click += new CancelEventHandler(CommandInsert_Click) ;						

			this.dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
		}			

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				// The presenter's lifetime is tied to this view, so it is disposed with it.
				if (_presenter != null) _presenter.Dispose();
				if (components != null)	components.Dispose();
			}
			base.Dispose(disposing);
		}		

		#endregion

		private void dradelixGridView1_DoubleClick(object sender, EventArgs e)
		{
			// The "as" cast yields null when the focused row is not a StoreImportInfo, such as
			// when no row is focused, and the click then does nothing.
			var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
			if (g != null)
			{
				// Rows whose date fails the check are blocked with warning 0007 and are not
				// opened.
				if (!AccSecurity.CheckDate(g.CreateDate))
				{
					MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
					return;
				}
				// The grid reloads only when ShowBill returns true, so cancelling the bill window
				// keeps the current rows.
				if (AccountUtility.ShowBill(g.GeneralId, true))
				{
					this.CommandReload.Run(null, null);
				}
			}
		}

		private void CommandDelete_Click(object sender, CancelEventArgs e)
		{
			var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
			if (g != null)
			{
				if (!AccSecurity.CheckDate(g.CreateDate))
				{
					MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
					return;
				}
				if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
				{
					var f = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", EzShareWindows.ModalWindows);
					f.Show("Lý do");
					// Deletion needs a non-blank reason; closing the reason window empty leaves
					// the bill untouched. The row's Timestamp is passed along with its id.
					if (!string.IsNullOrWhiteSpace(f.Instance.Reason))
						_presenter.DeleteBill(g.GeneralId, (int)AccountTypeCode.BanLe, g.Timestamp, f.Instance.Reason);
				}
			}
		}

		private void CommandUpdate_Click(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			var g = this.dradelixGridView1.GetRow(this.dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
			if (g != null)
			{
				if (!AccSecurity.CheckDate(g.CreateDate))
				{
					MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
					return;
				}
				if (AccountUtility.ShowBill(g.GeneralId, false))
				{
					this.CommandReload.Run(null, null);
				}
			}
		}

		private void CommandInsert_Click(object sender, CancelEventArgs e)
		{
			e.Cancel = true;
			var f = new Viewer<View_BanLe>("SalePoint.HoaDonBanLe", EzShareWindows.ModalWindows);
			f.ShowCommandBar = true;
			f.IsFullScreen = true;
			f.Instance.EditMode = true;
			f.Show("Hóa đơn bán lẻ");
		}

		private void CommandExcel_Click(object sender, CancelEventArgs e)
		{
			this.dradelixGridControl1.ExportToExcel("dsbanle.xls");
		}

		private void CommandReload_Click(object sender, CancelEventArgs e)
		{
			// Checked values are cast to short. With nothing checked, every branch the center
			// allows for BanLe is used, so an untouched combo means all permitted branches.
			var lstBranch = this.cboBranchId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList();
			if (lstBranch.Count <= 0)
				lstBranch = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.BanLe).Select(c => c.Id).ToList();
			var f = this.weekControl1.FromDate.Value;
			var t = this.weekControl1.ToDate.Value;
			_presenter.GetData(f, t, lstBranch, IsAdmin);

		}

		protected override void OnLoad(EventArgs e)
		{
			// The reload at the end runs only after the branch source and the current week are
			// set, so the first query uses this week and all permitted branches.
			_presenter.OnViewReady();
			base.OnLoad(e);
			this.cboBranchId.Properties.DisplayMember = "Name";
			this.cboBranchId.Properties.ValueMember = "Id";
			this.cboBranchId.Properties.DataSource = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.BanLe);
			this.weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
			CommandReload.Run(null, null);
		}

		#region IView_DSBanLe Members

		public void Show_Delete()
		{
			MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
			// The reload removes the deleted bill from the grid after the message.
			this.CommandReload.Run(null, null);
		}

		public void ShowData(List<StoreImportInfo> storeBillDetails)
		{
			dradelixGridControl1.DataSource = storeBillDetails;
			// Column widths are refit after each binding, sized from at most 20 rows per the
			// view's BestFitMaxRowCount.
			this.dradelixGridView1.BestFitColumns();
		}

		#endregion
	}
}
