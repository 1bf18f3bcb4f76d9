/*
 * Maps a row of dbo.Shared_MapProduct for LINQ to SQL. It holds three integer columns, CenterId,
 * ERPId and WebId, under a database-generated Id. No association is mapped, so each id is just a
 * stored number. Each setter raises PropertyChanging and PropertyChanged only when the new value
 * differs.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Shared_MapProduct")]
	public partial class Shared_MapProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private int _ERPId;
		
		private int _WebId;
		
		public Shared_MapProduct()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// ERPId and WebId are both NOT NULL ints with no mapped association, so a new object holds
		/// 0 in each until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ERPId", DbType="Int NOT NULL")]
		public int ERPId
		{
			get
			{
				return this._ERPId;
			}
			set
			{
				// The change test decides whether anything fires. Setting WebId from 5 to 5 raises
				// nothing; from 5 to 6 it raises Changing, stores 6, then raises Changed with
				// "WebId".
				if ((this._ERPId != value))
				{
					this.SendPropertyChanging();
					this._ERPId = value;
					this.SendPropertyChanged("ERPId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebId", DbType="Int NOT NULL")]
		public int WebId
		{
			get
			{
				return this._WebId;
			}
			set
			{
				if ((this._WebId != value))
				{
					this.SendPropertyChanging();
					this._WebId = value;
					this.SendPropertyChanged("WebId");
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
