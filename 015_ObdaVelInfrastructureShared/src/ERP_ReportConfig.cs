/*
 * Maps rows of dbo.ERP_ReportConfig to objects with an identity key and four text columns:
 * description, report key, report name and report sub-key. Each setter compares the new value with
 * the stored one and, only when they differ, raises changing, writes the field and raises changed
 * with the property's own name. The changing notification always carries the shared empty-name
 * arguments, so listeners learn that the object is about to change but not which column.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_ReportConfig")]
	public partial class ERP_ReportConfig : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all objects of this class for the changing notifications.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Description;
		
		private int _Id;
		
		private string _ReportKey;
		
		private string _ReportName;
		
		private string _ReportSubKey;
		
		public ERP_ReportConfig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Identity key assigned on insert and copied back by AutoSync, so any value set earlier is
		/// replaced once the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportKey", DbType="NVarChar(255)")]
		public string ReportKey
		{
			get
			{
				return this._ReportKey;
			}
			set
			{
				// Equal text returns without events; a different key, including a change between
				// null and empty, raises both events around the write.
				if ((this._ReportKey != value))
				{
					this.SendPropertyChanging();
					this._ReportKey = value;
					this.SendPropertyChanged("ReportKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportName", DbType="NVarChar(255)")]
		public string ReportName
		{
			get
			{
				return this._ReportName;
			}
			set
			{
				if ((this._ReportName != value))
				{
					this.SendPropertyChanging();
					this._ReportName = value;
					this.SendPropertyChanged("ReportName");
				}
			}
		}
		
		/// <summary>
		/// Like the other text columns it is a nullable NVarChar(255), so reads may yield null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportSubKey", DbType="NVarChar(255)")]
		public string ReportSubKey
		{
			get
			{
				return this._ReportSubKey;
			}
			set
			{
				if ((this._ReportSubKey != value))
				{
					this.SendPropertyChanging();
					this._ReportSubKey = value;
					this.SendPropertyChanged("ReportSubKey");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument object naming the changed property for each call, and does nothing
		/// when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
