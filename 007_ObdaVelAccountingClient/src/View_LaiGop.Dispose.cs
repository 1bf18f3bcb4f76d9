/*
 * Releases the view's presenter and designer component container on explicit disposal, then lets
 * the base control finish its own cleanup.
 */
using System.Windows.Threading;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevComponents.DotNetBar;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Shared;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using CrystalDecisions.CrystalReports.Engine;
namespace ObdaVel.Accounting.Client
{
	public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
	{
		#region Presenter
		/// <summary>
		/// Dispose
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only when disposing is true, not on the finalizer path.
			if (disposing)
			{
				if (_presenter != null)
				{
					_presenter.Dispose();
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			// This runs whatever the disposing flag is.
			base.Dispose(disposing);
		}
		#endregion
	}
}
