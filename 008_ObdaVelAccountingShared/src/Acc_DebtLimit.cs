/*
 * Maps one row of dbo.Acc_DebtLimit for LINQ to SQL: for one contact in one store, an optional
 * maximum debt amount and an optional maximum deadline, keyed by ContactId plus StoreId. Each key
 * is also a foreign key, and the ERP_Store and Shared_Contact properties keep the key fields and
 * the parents' Acc_DebtLimits collections in step. Every setter raises PropertyChanging before it
 * writes and PropertyChanged after, and the change tracker relies on both. The rowversion
 * Timestamp is the only column used for concurrency checks.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtLimit")]
	public partial class Acc_DebtLimit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that this row is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContactId;
		
		private short _StoreId;
		
		private System.Nullable<decimal> _MaxDebtAmount;
		
		private System.Nullable<short> _MaxDeadline;
		
		/// <summary>
		/// With IsVersion and AutoSync.Always this is read back after each insert and update, and
		/// UpdateCheck.Never on the other columns leaves it as the only optimistic concurrency
		/// check.
		/// </summary>
		private Binary _Timestamp;

		private EntityRef<ERP_Store> _ERP_Store;

		private EntityRef<Shared_Contact> _Shared_Contact;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// The language removes calls to any of these hooks that has no body in another part of this
    /// class.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnContactIdChanging(int value);
    partial void OnContactIdChanged();
    partial void OnStoreIdChanging(short value);
    partial void OnStoreIdChanged();
    partial void OnMaxDebtAmountChanging(System.Nullable<decimal> value);
    partial void OnMaxDebtAmountChanged();
    partial void OnMaxDeadlineChanging(System.Nullable<short> value);
    partial void OnMaxDeadlineChanged();
    partial void OnTimestampChanging(Binary value);
    partial void OnTimestampChanged();
    #endregion
		
		/// <summary>
		/// Both associations start unloaded and unassigned, so ContactId and StoreId can be set
		/// directly until a parent entity is attached.
		/// </summary>
		public Acc_DebtLimit()
		{
			this._ERP_Store = default(EntityRef<ERP_Store>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
					// Once a contact is loaded or assigned, the key must change through
					// Shared_Contact instead, so the id and the referenced entity cannot disagree.
					if (_Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					// Notifying before the write lets the change tracker keep the original value.
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="SmallInt NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public short StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					if (_ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDebtAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> MaxDebtAmount
		{
			get
			{
				return this._MaxDebtAmount;
			}
			set
			{
				// Lifted nullable comparison: null to 0 counts as a change, null to null does not.
				if ((this._MaxDebtAmount != value))
				{
					this.OnMaxDebtAmountChanging(value);
					this.SendPropertyChanging();
					this._MaxDebtAmount = value;
					this.SendPropertyChanged("MaxDebtAmount");
					this.OnMaxDebtAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxDeadline", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> MaxDeadline
		{
			get
			{
				return this._MaxDeadline;
			}
			set
			{
				if ((this._MaxDeadline != value))
				{
					this.OnMaxDeadlineChanging(value);
					this.SendPropertyChanging();
					this._MaxDeadline = value;
					this.SendPropertyChanged("MaxDeadline");
					this.OnMaxDeadlineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_DebtLimit", Storage="_ERP_Store", ThisKey="StoreId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Store ERP_Store
		{
			get
			{
				return this._ERP_Store.Entity;
			}
			set
			{
				ERP_Store previousValue = this._ERP_Store.Entity;
				// The second test lets a first assignment run even when it equals the current
				// entity, such as null on a new object, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._ERP_Store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Store.Entity = null;
						// The old store drops this row from its Acc_DebtLimits before the new one
						// is linked.
						previousValue.Acc_DebtLimits.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtLimits.Add(this);
						// The key field is written directly, not through StoreId, whose guard
						// would throw now that the reference is assigned; a store with Id 7 sets
						// _StoreId to 7, and null resets it to 0.
						this._StoreId = value.Id;
					}
					else
					{
						this._StoreId = default(short);
					}
					this.SendPropertyChanged("ERP_Store");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_DebtLimit", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Contact.Entity = null;
						previousValue.Acc_DebtLimits.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtLimits.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(int);
					}
					this.SendPropertyChanged("Shared_Contact");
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
#pragma warning restore 1591
