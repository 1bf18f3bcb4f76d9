/*
 * A WPF smart-part view that searches by the number typed into txt_soimei and lists the matching
 * DSDichVuInfo rows in a grid. The injected presenter is linked back to this view when it is
 * assigned. It is told the view is ready on load, receives each search, and returns its results
 * through show_result. A separate C1FlexGridEx, built on load with a fixed column layout, is
 * hosted only so the grid's list can be exported to Excel. Setting sImei before the view loads
 * makes it search for that number at once.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Input;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using System.Windows.Markup;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace  ObdaVel.BriroRix.Client
{
	[SmartPart]
	public partial class View_LichSuBaoHanh : WUserControl, IView_LichSuBaoHanh, IDisposable, IComponentConnector
	{
		private View_LichSuBaoHanhPresenter _presenter;
		private IWPFUIElementAdapter _WPFUIElementAdapter;
		public View_LichSuBaoHanh()
		{
			this.InitializeComponent();
			// OnLoad calls _presenter directly, so the Presenter setter must have run before the
			// control loads.
			base.Loaded += new RoutedEventHandler(OnLoad);
			this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(this.CommandExcel_Click);
			this.btn_search.Click += new RoutedEventHandler(this.btn_search_Click);
			this.grid.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.grid_MouseDoubleClick);
			this.txt_soimei.KeyDown += new System.Windows.Input.KeyEventHandler(this.txt_soimei_KeyDown);
			this.txt_soimei.GotMouseCapture += new System.Windows.Input.MouseEventHandler(this.txt_soimei_GotMouseCapture);
			this.txt_soimei.PreviewGotKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(this.txt_soimei_PreviewGotKeyboardFocus);
		}

		/// <summary>
		/// Selecting all text on keyboard focus and on mouse capture means a new number replaces
		/// the old one instead of being appended to it.
		/// </summary>
		private void txt_soimei_PreviewGotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			this.txt_soimei.SelectAll();
		}

		private void txt_soimei_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
		{
			this.txt_soimei.SelectAll();
		}

		private void txt_soimei_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			// Enter runs the same search as the button; the null event args are never read by the
			// handler.
			if(e.Key == Key.Enter)
				btn_search_Click(btn_search, null);
		}

		private void grid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if(grid.CurrentItem != null)
			{
				// Only DSDichVuInfo rows react; the row's Id opens View_PhieuSuaDichVu in
				// read-only View state inside the modal windows region.
				DSDichVuInfo item = grid.CurrentItem as DSDichVuInfo;
				if(item != null)
				{
					Viewer<View_PhieuSuaDichVu> view = new Viewer<View_PhieuSuaDichVu>("View_PhieuSuaDichVu_view", "ModalWindows");
					((View_PhieuSuaDichVu)view.Instance).state = Utilities.BillState.View;
					((View_PhieuSuaDichVu)view.Instance).Id = item.Id;
					view.Show("Phiếu sửa dịch vụ");
				}
			}
		}

		private void Init_FlexGrid(C1FlexGridEx _flex)
		{
			_flex.AutoGenerateColumns = false;
			_flex.DataSource = null;
			// Column count is set to 1 and then to 14, so column 0 is left unconfigured and
			// columns 1 to 13 are defined below. The single fixed row is the header, and there are
			// no data rows until DataSource is assigned at export.
			_flex.Cols.Fixed = 0;
			_flex.Cols.Count = 1;
			_flex.Rows.Fixed = 1;
			_flex.Rows.Count = 1;
			_flex.Cols.Count = 14;
			_flex.Cols[1].Caption = "Trung tâm";
			_flex.Cols[1].Name = "CenterName";
			_flex.Cols[1].DataType = typeof(string);
			
            _flex.Cols[2].Caption = "Ngày tiếp nhận";
            _flex.Cols[2].Width = 112;
			_flex.Cols[2].Name = "CreatedDate";
			_flex.Cols[2].DataType = typeof(DateTime);
			_flex.Cols[2].Format = "dd/MM/yyyy";
			
			_flex.Cols[3].Caption = "Vật tư";
            _flex.Cols[3].Width = 108;
			_flex.Cols[3].Name = "ProductName";
			_flex.Cols[3].DataType = typeof(string);

            _flex.Cols[4].Caption = "Imei";
            _flex.Cols[4].Width = 108;
            _flex.Cols[4].Name = "Imei";
            _flex.Cols[4].DataType = typeof(string);
			
			_flex.Cols[5].Caption = "Mã dịch vụ";
			_flex.Cols[5].Name = "AutoCode";
			_flex.Cols[5].DataType = typeof(string);
			
			_flex.Cols[6].Caption = "Khách hàng";
			_flex.Cols[6].Name = "ContactName";
			_flex.Cols[6].DataType = typeof(string);
			
			_flex.Cols[7].Caption = "Trạng thái";
			_flex.Cols[7].Name = "LastStateName";
            _flex.Cols[7].DataType = typeof(string);

            _flex.Cols[8].Caption = "Bảo hành";
            _flex.Cols[8].Name = "IsCare";
            _flex.Cols[8].DataType = typeof(bool);

            _flex.Cols[9].Caption = "Level";
            _flex.Cols[9].Name = "LevelName";
            _flex.Cols[9].DataType = typeof(string);
			
			_flex.Cols[10].Caption = "NV tiếp nhận";
            _flex.Cols[10].Name = "ReceptionName";
            _flex.Cols[10].DataType = typeof(string);
			
			_flex.Cols[11].Caption = "KT viên";
			_flex.Cols[11].Name = "TechnicalName";
			_flex.Cols[11].DataType = typeof(string);
			
			_flex.Cols[12].Caption = "Người sửa";
			_flex.Cols[12].Name = "LastUpdateName";
			_flex.Cols[12].DataType = typeof(string);
			
			_flex.Cols[13].Caption = "Lần quay lại";
			_flex.Cols[13].Name = "ReceptionCount";
			_flex.Cols[13].DataType = typeof(int);

			Translator.Translate(_flex);
		}

		private void btn_search_Click(object sender, RoutedEventArgs e)
		{
			// Empty text does nothing. Text that fails to parse leaves imei at 0, so for example
			// "12ab" searches for 0.
			if(!string.IsNullOrEmpty(txt_soimei.Text))
			{
				long imei = 0;
				long.TryParse(txt_soimei.Text, out imei);
				_presenter.search(imei);
			}
		}
		private void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The export goes through the hosted flex grid rather than the visible grid. Data is
			// attached only here, so a source that is empty or is not a List<DSDichVuInfo> exports
			// nothing.
			C1FlexGridEx flex= host.Child as C1FlexGridEx;
			if(flex == null) return;
			List<DSDichVuInfo> list = grid.ItemsSource as List<DSDichVuInfo>;
			if(list != null && list.Count > 0)
			{
				flex.DataSource = list;
				flex.ExportToExcel("Lich_Su_Bao_Hanh");
			}
		}
		/// <summary>
		/// A caller can set this before the view loads; OnLoad copies it into the text box and runs
		/// the search.
		/// </summary>
		public string sImei;
		public void OnLoad(object sender, RoutedEventArgs e)
		{
			// The presenter is notified before the export grid is created and hosted.
			_presenter.OnViewReady();
			C1FlexGridEx flex = new C1FlexGridEx();
			Init_FlexGrid(flex);
			host.Child = flex;

			if (!string.IsNullOrEmpty(sImei))
			{
				txt_soimei.Text = sImei;
				btn_search_Click(btn_search, null);
			}
		}

		public void show_result(List<DSDichVuInfo> list)
		{	
			// Clearing the box after results arrive leaves it ready for the next number.
			txt_soimei.Text = "";
            grid.ItemsSource = list;
		}
		/// <summary>
		/// The CAB container builds a new presenter for this view, and the setter links it back to
		/// the view through View.
		/// </summary>
		[CreateNew]
		public View_LichSuBaoHanhPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = (IView_LichSuBaoHanh)this;
			}
		}
		/// <summary>
		/// Supplied by the CAB container; this class only stores it and drops the reference on
		/// dispose.
		/// </summary>
		[ServiceDependency]
	public IWPFUIElementAdapter WPFUIElementAdapter
	{
		get
		{
			return _WPFUIElementAdapter;
		}
		set
		{
			_WPFUIElementAdapter = value;
		}
	}
		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The finalizer path passes false, so neither the presenter nor the adapter is touched.
		/// </summary>
		~View_LichSuBaoHanh()
		{
			Dispose(false);
		}

		public bool Disposed
		{
			get
			{
				// The view counts as disposed once both injected references have been cleared.
				return (_presenter == null && _WPFUIElementAdapter == null);
			}
		}

		private bool _isDisposing = false;
		public bool Disposing
		{
			get
			{
				return _isDisposing;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			// _isDisposing is set once and never reset, so every later call, including one with
			// true after the finalizer path, does nothing.
			if (!Disposed && !_isDisposing)
			{
				_isDisposing = true;
				if(disposing)
				{
					if(_presenter != null)
					{
						_presenter.Dispose();
						_presenter = null;
					}
					if(_WPFUIElementAdapter != null)
					{
						_WPFUIElementAdapter = null;
					}
				}
			}
		}

		#endregion
	}
}
