/*
 * Maps one row of the dbo.Acc_DebtLimit table for LINQ to SQL, keyed by a contact and a store
 * together. Each setter raises PropertyChanging before it writes the field and PropertyChanged
 * after, and only when the value differs. The two association properties keep the foreign-key
 * columns and the parents' Acc_DebtLimits collections in step. The rowversion column is the only
 * value used for concurrency checks.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtLimit")]
	public class Acc_DebtLimit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is passed with every PropertyChanging notification, so raising that
		/// event allocates nothing per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// With _StoreId this forms the composite primary key, and each half is also a foreign key,
		/// to Shared_Contact and ERP_Store respectively.
		/// </summary>
		private int _ContactId;
		
		private short _StoreId;
		
		private System.Nullable<decimal> _MaxDebtAmount;
		
		private System.Nullable<short> _MaxDeadline;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntityRef<ERP_Store> _ERP_Store;
		
		private EntityRef<Shared_Contact> _Shared_Contact;

		public Acc_DebtLimit()
		{
			this._ERP_Store = default(EntityRef<ERP_Store>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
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
					// Once a Shared_Contact is loaded or assigned, the key can change only by
					// assigning a different contact, so the raw id can't drift from the entity.
					// Writing the id it already holds is skipped by the outer check and never
					// throws.
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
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
					if (this._ERP_Store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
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
				// This is a lifted nullable comparison: going from null to 0 counts as a change,
				// while null to null does not.
				if ((this._MaxDebtAmount != value))
				{
					this.SendPropertyChanging();
					this._MaxDebtAmount = value;
					this.SendPropertyChanged("MaxDebtAmount");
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
					this.SendPropertyChanging();
					this._MaxDeadline = value;
					this.SendPropertyChanged("MaxDeadline");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on every other column leaves this rowversion as the sole
		/// optimistic-concurrency check. AutoSync.Always reloads it after each insert and update.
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
				// The second test lets the first assignment run even when the value equals the
				// current one, null included, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._ERP_Store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal so that this side already
						// reads as detached while the old store's collection changes.
						this._ERP_Store.Entity = null;
						previousValue.Acc_DebtLimits.Remove(this);
					}
					this._ERP_Store.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtLimits.Add(this);
						// The key is copied into the field directly, bypassing the StoreId setter
						// and its exception; a store with Id 5 sets StoreId to 5.
						this._StoreId = value.Id;
					}
					else
					{
						// Detaching leaves the key at 0, not at the old store's id.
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
		
		/// <summary>
		/// This runs before any field write, so a tracking DataContext can capture the original
		/// values; with no subscribers nothing happens.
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
