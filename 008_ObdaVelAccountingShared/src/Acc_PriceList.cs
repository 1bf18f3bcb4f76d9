/*
 * Maps one price-list header row to dbo.Acc_PriceList for LINQ to SQL and links it to its detail
 * rows and to a center, an employee and a currency row. Setters skip unchanged values and wrap
 * each real write in PropertyChanging and PropertyChanged, so a tracking DataContext sees only
 * actual edits. Each foreign-key column has a matching association property. Once that association
 * is loaded or assigned, the key can change only through it, which keeps the key and the object
 * reference in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_PriceList")]
	public class Acc_PriceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name goes out on every PropertyChanging, so
		/// listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private string _Code;
		
		private string _Name;
		
		private short _CurrencyId;
		
		private System.DateTime _EffectDate;
		
		private System.Nullable<int> _Version;
		
		private int _UpdatedById;
		
		private System.DateTime _UpdatedDate;
		
		private bool _IsUsing;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_PriceListDetail> _Acc_PriceListDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_ForeignCurrency> _ERP_ForeignCurrency;

		public Acc_PriceList()
		{
			// The attach and detach handlers run whenever a detail enters or leaves this set,
			// whether added here or through the detail's own Acc_PriceList setter, and they keep
			// the detail's back-reference pointing at this list.
			this._Acc_PriceListDetails = new EntitySet<Acc_PriceListDetail>(new Action<Acc_PriceListDetail>(this.attach_Acc_PriceListDetails), new Action<Acc_PriceListDetail>(this.detach_Acc_PriceListDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_ForeignCurrency = default(EntityRef<ERP_ForeignCurrency>);
		}
		
		/// <summary>
		/// The database produces the identity value, which is copied back after insert, so a new
		/// list has Id 0 until then. Every column here uses UpdateCheck.Never, so the update
		/// concurrency check rests on the Timestamp version column alone.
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
					// Once ERP_Center has been loaded or assigned, a raw key change would leave
					// the key disagreeing with the referenced object, so the setter throws and the
					// change must go through ERP_Center. Setting the same value skips this check.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					if (this._ERP_ForeignCurrency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps only minutes and spans 1900 to 2079, so 10:15:40 is stored as 10:16,
		/// and dates outside that range fail when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime EffectDate
		{
			get
			{
				return this._EffectDate;
			}
			set
			{
				if ((this._EffectDate != value))
				{
					this.SendPropertyChanging();
					this._EffectDate = value;
					this.SendPropertyChanged("EffectDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedById", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UpdatedById
		{
			get
			{
				return this._UpdatedById;
			}
			set
			{
				if ((this._UpdatedById != value))
				{
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UpdatedById = value;
					this.SendPropertyChanged("UpdatedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime UpdatedDate
		{
			get
			{
				return this._UpdatedDate;
			}
			set
			{
				if ((this._UpdatedDate != value))
				{
					this.SendPropertyChanging();
					this._UpdatedDate = value;
					this.SendPropertyChanged("UpdatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsUsing
		{
			get
			{
				return this._IsUsing;
			}
			set
			{
				if ((this._IsUsing != value))
				{
					this.SendPropertyChanging();
					this._IsUsing = value;
					this.SendPropertyChanged("IsUsing");
				}
			}
		}
		
		/// <summary>
		/// SQL Server writes the rowversion on each insert and update, and AutoSync.Always reads it
		/// back both times. As the IsVersion member, it is the value LINQ to SQL compares to detect
		/// a concurrent edit.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_PriceList_Acc_PriceListDetail", Storage="_Acc_PriceListDetails", ThisKey="Id", OtherKey="PriceListId")]
		public EntitySet<Acc_PriceListDetail> Acc_PriceListDetails
		{
			get
			{
				return this._Acc_PriceListDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set object itself, so
				// the attach and detach handlers wired in the constructor stay in place.
				this._Acc_PriceListDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_PriceList", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The second test lets a first assignment through even when it equals the current
				// value of a reference that has been neither loaded nor assigned. Setting null
				// there still marks the reference assigned and zeroes CenterId.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this list leaves the old center's
						// collection, so any callback from that collection into this setter finds
						// nothing left to change.
						this._ERP_Center.Entity = null;
						previousValue.Acc_PriceLists.Remove(this);
					}
					// The new center is stored before this list joins its collection for the same
					// reason: a callback that sets ERP_Center to this same object meets an equal,
					// assigned value and returns at once.
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_PriceLists.Add(this);
						// The key is copied straight into the field, skipping the CenterId
						// setter's guard and its events. For a center not yet inserted, this
						// copies Id 0.
						this._CenterId = value.Id;
					}
					else
					{
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_PriceList", Storage="_ERP_Employee", ThisKey="UpdatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.Acc_PriceLists.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_PriceLists.Add(this);
						this._UpdatedById = value.Id;
					}
					else
					{
						this._UpdatedById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ForeignCurrency_Acc_PriceList", Storage="_ERP_ForeignCurrency", ThisKey="CurrencyId", OtherKey="Id", IsForeignKey=true)]
		public ERP_ForeignCurrency ERP_ForeignCurrency
		{
			get
			{
				return this._ERP_ForeignCurrency.Entity;
			}
			set
			{
				ERP_ForeignCurrency previousValue = this._ERP_ForeignCurrency.Entity;
				if (((previousValue != value) 
							|| (this._ERP_ForeignCurrency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_ForeignCurrency.Entity = null;
						previousValue.Acc_PriceLists.Remove(this);
					}
					this._ERP_ForeignCurrency.Entity = value;
					if ((value != null))
					{
						value.Acc_PriceLists.Add(this);
						this._CurrencyId = value.Id;
					}
					else
					{
						this._CurrencyId = default(short);
					}
					this.SendPropertyChanged("ERP_ForeignCurrency");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before each field write, never after, so a listener such as a DataContext
		/// change tracker can still read the old value.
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
		
		/// <summary>
		/// Setting the detail's Acc_PriceList to this list runs that setter. The setter takes the
		/// detail out of any previous list's set and copies this list's Id into its PriceListId.
		/// </summary>
		private void attach_Acc_PriceListDetails(Acc_PriceListDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_PriceList = this;
		}

		/// <summary>
		/// Clearing the back-reference zeroes the detail's PriceListId. When the removal came from
		/// the detail's own setter, its reference is already null, so this nested assignment
		/// changes nothing.
		/// </summary>
		private void detach_Acc_PriceListDetails(Acc_PriceListDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_PriceList = null;
		}
	}
}
