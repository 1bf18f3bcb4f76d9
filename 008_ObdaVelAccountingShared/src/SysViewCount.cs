/*
 * Maps one row of the dbo.SysViewCount table, a database-generated long Id and a ViewDate
 * timestamp, to a LINQ to SQL entity. Both setters follow the same pattern: skip if unchanged,
 * call the Changing hook, raise the events, then call the Changed hook.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.ComponentModel;

namespace ObdaVel.Accounting.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysViewCount")]
	public partial class SysViewCount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments, so PropertyChanging never says which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private System.DateTime _ViewDate;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(long value);
		partial void OnIdChanged();
		partial void OnViewDateChanging(System.DateTime value);
		partial void OnViewDateChanged();
		#endregion
		
		public SysViewCount()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value; AutoSync.OnInsert reads it back after an
		/// insert, so before saving it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime stores values to the minute and covers 1900-01-01 through 2079-06-06, so
		/// seconds are lost and dates outside that range cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ViewDate
		{
			get
			{
				return this._ViewDate;
			}
			set
			{
				if ((this._ViewDate != value))
				{
					this.OnViewDateChanging(value);
					this.SendPropertyChanging();
					this._ViewDate = value;
					this.SendPropertyChanged("ViewDate");
					this.OnViewDateChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
