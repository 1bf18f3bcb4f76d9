/*
 * Lists service jobs in a grid and lets the user pick one with the button or a double-click. The
 * pick is left in Service and the hosting form is closed. On load the presenter is asked for data
 * by branch and contact, and the rows come back through Show_Data, are kept in source and are
 * shown through Filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách Dịch vụ: picks a service job of the branch (and customer) for a stock line; the
    /// chosen job is left in Service when the window closes.
    /// </summary>
    [SmartPart]
    public partial class View_SearchServiceSO : IXSATORUserControl, IView_SearchServiceSO
    {
        #region Field

        private View_SearchServiceSOPresenter _presenter = null;
        /// <summary>
        /// Holds the full, unfiltered list, and Filter always starts from it, so narrowing the
        /// search never loses rows.
        /// </summary>
        private List<DSDichVuInfo> source = new List<DSDichVuInfo>();

        /// <summary>
        /// The service job chosen, null when the window was closed without a choice.
        /// </summary>
        public DSDichVuInfo Service;
        public short BranchId;
        public int? ContactId;

        #endregion

        #region Constructor

        public View_SearchServiceSO()
        {
            InitializeComponent();
            btnSelect.Click += (s, e) => Select();
            gridView1.DoubleClick += (s, e) => Select();
            txtFind.TextChanged += (s, e) => Filter();
        }

        #endregion

        #region Event

        void Select()
        {
            // If no row is focused, Service is set back to null, which clears an earlier pick, and
            // the form stays open.
            Service = gridView1.GetRow(gridView1.FocusedRowHandle) as DSDichVuInfo;
            if (Service != null && ParentForm != null)
                ParentForm.Close();
        }

        void Filter()
        {
            string text = txtFind.Text.Trim();
            // The match is ordinal and case-sensitive on the code or contact name, with null
            // fields taken as empty, and blank or whitespace-only text shows every row.
            tqcGridControl1.DataSource = text.Length == 0 ? source
                : source.Where(c => (c.AutoCode ?? "").Contains(text) || (c.ContactName ?? "").Contains(text)).ToList();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // A null ContactId is sent as 0.
            _presenter.GetData(BranchId, ContactId.GetValueOrDefault());
        }

        #endregion

        #region IView_SearchServiceSO Members

        public void Show_Data(List<DSDichVuInfo> list)
        {
            source = list;
            Filter();
        }

        #endregion

        #region Presenter

        [CreateNew]
        public View_SearchServiceSOPresenter Presenter
        {
            set
            {
                // The presenter must be injected before load, because OnLoad calls it.
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion
    }
}
