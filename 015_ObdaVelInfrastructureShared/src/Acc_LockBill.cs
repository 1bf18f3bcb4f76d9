/*
 * Maps one row of dbo.Acc_LockBill to a LINQ to SQL entity: a CenterId, a Year, a BeginDate and
 * EndDate pair and an UnLock flag, linked to an ERP_Center. Every column carries UpdateCheck.Never
 * and the rowversion Timestamp is the version column, so the concurrency check on update rests on
 * Timestamp. Setters raise PropertyChanging, write, then raise PropertyChanged. The ERP_Center
 * association copies the center's Id into CenterId and moves this row between centers'
 * Acc_LockBills collections.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LockBill")]
	public class Acc_LockBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private int _Year;
		
		private System.DateTime _BeginDate;
		
		private System.DateTime _EndDate;
		
		private bool _UnLock;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		public Acc_LockBill()
		{
			this._ERP_Center = default(EntityRef<ERP_Center>);
		}
		
		/// <summary>
		/// The database generates the identity and copies it back on insert; UpdateCheck.Never
		/// keeps it out of the update's concurrency comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once ERP_Center is loaded or assigned, CenterId must change through that
					// association, so a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		/// <summary>
		/// Any int is accepted, and nothing here ties Year to the BeginDate and EndDate values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this.SendPropertyChanging();
					this._Year = value;
					this.SendPropertyChanged("Year");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a new object holds DateTime.MinValue until set; neither setter checks
		/// that BeginDate is not after EndDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		/// <summary>
		/// A plain flag with no guard; changing it raises the usual pair of events like any other
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnLock", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool UnLock
		{
			get
			{
				return this._UnLock;
			}
			set
			{
				if ((this._UnLock != value))
				{
					this.SendPropertyChanging();
					this._UnLock = value;
					this.SendPropertyChanged("UnLock");
				}
			}
		}
		
		/// <summary>
		/// The database writes the rowversion, and AutoSync.Always reloads it after every insert
		/// and update, so the object keeps the current version. An update sent with a stale value
		/// fails LINQ to SQL's version check with a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_LockBill", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The second test admits a first assignment of null on a fresh object, marking the
				// reference as assigned and setting CenterId to 0.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a removal handler that nulls
						// this property re-enters with both values null and stops at the guard.
						this._ERP_Center.Entity = null;
						previousValue.Acc_LockBills.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_LockBills.Add(this);
						// Example: assigning a center with Id 3 stores 3 in the backing field
						// directly, so CenterId changes without its own notification or guard.
						this._CenterId = value.Id;
					}
					else
					{
						// CenterId is NOT NULL, so removing the center resets it to 0.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber nothing is raised; the shared empty-name args lets a tracker snapshot
		/// the row before the first change.
		/// </summary>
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
