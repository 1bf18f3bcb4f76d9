/*
 * Presenter for an IView_INVRPT08_VongDoiVatTu view that adds no behaviour of its own. It only
 * forwards the view-ready notification to the base presenter and, on close, calls the base
 * CloseView.
 */
using DevExpress;

using System.Windows.Forms;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Xml.XPath;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using System.Data.Linq.SqlClient;
using System.ServiceModel;
using ObdaVel.Accounting.Client.Utility;
using Microsoft.Practices.CompositeUI;

namespace ObdaVel.Accounting.Client
{
	public class View_INVRPT08_VongDoiVatTuPresenter : Presenter<IView_INVRPT08_VongDoiVatTu>
	{
		public override void OnViewReady()
		{
			base.OnViewReady();
		}
		public override void OnCloseView()
		{
			base.CloseView();
		}
	}
}
