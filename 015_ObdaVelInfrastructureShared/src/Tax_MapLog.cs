/*
 * Maps a dbo.Tax_MapLog row that records a pairing of an AccKey with a TaxKey for a bill type and
 * center. It also holds who made the pairing, when, and an optional description. It is a
 * standalone LINQ to SQL entity with no associations. Each setter ignores unchanged values and
 * otherwise raises PropertyChanging, writes the field, then raises PropertyChanged, which lets a
 * DataContext detect modified rows.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tax_MapLog")]
	public partial class Tax_MapLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// The string columns are NVarChar(255) and may be null. Longer text does not fit the
		/// column.
		/// </summary>
		private string _AccKey;
		
		private int _BillType;
		
		private int _CenterId;
		
		private string _Description;
		
		private string _MapByName;
		
		/// <summary>
		/// Without an assignment this holds DateTime.MinValue, which lies below the 1753 lower
		/// bound of a SQL Server DateTime column, so it must be set before the row is inserted.
		/// </summary>
		private System.DateTime _MapDate;
		
		private string _TaxKey;
		
		public Tax_MapLog()
		{
		}
		
		/// <summary>
		/// The value is generated on insert and read back into _Id by AutoSync.OnInsert, so it is 0
		/// before SubmitChanges.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccKey", DbType="NVarChar(255)")]
		public string AccKey
		{
			get
			{
				return this._AccKey;
			}
			set
			{
				// Strings compare by content, so assigning the same text again raises no events.
				if ((this._AccKey != value))
				{
					this.SendPropertyChanging();
					this._AccKey = value;
					this.SendPropertyChanged("AccKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this.SendPropertyChanging();
					this._BillType = value;
					this.SendPropertyChanged("BillType");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MapByName", DbType="NVarChar(255)")]
		public string MapByName
		{
			get
			{
				return this._MapByName;
			}
			set
			{
				if ((this._MapByName != value))
				{
					this.SendPropertyChanging();
					this._MapByName = value;
					this.SendPropertyChanged("MapByName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MapDate", DbType="DateTime NOT NULL")]
		public System.DateTime MapDate
		{
			get
			{
				return this._MapDate;
			}
			set
			{
				if ((this._MapDate != value))
				{
					this.SendPropertyChanging();
					this._MapDate = value;
					this.SendPropertyChanged("MapDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxKey", DbType="NVarChar(255)")]
		public string TaxKey
		{
			get
			{
				return this._TaxKey;
			}
			set
			{
				if ((this._TaxKey != value))
				{
					this.SendPropertyChanging();
					this._TaxKey = value;
					this.SendPropertyChanged("TaxKey");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every field write so the tracker can record the original values. The
		/// shared empty args carry no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name, allocating new args on each call.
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
