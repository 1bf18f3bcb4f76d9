/*
 * Maps one row of dbo.Acc_Contact to an object that LINQ to SQL can track. It has one property per
 * column, references to the employee, contact, country, district and province rows the row points
 * at, and sets of the orders and contracts that point back at it. Every column and reference
 * setter raises PropertyChanging before it writes and PropertyChanged after it writes, so the
 * change tracker can record old values first. Each key column and its reference stay in step:
 * setting a reference copies that row's Id into the key field, and changing a key directly after
 * its reference is loaded or assigned throws. The contact detail properties read through the
 * Shared_Contact row that shares this row's Id.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Contact")]
	public class Acc_Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// nothing is allocated per change. Handlers get no property name and learn only that this
		/// object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _ContactPersionName;
		
		private System.Nullable<short> _CountryId;
		
		private System.Nullable<short> _DistrictId;
		
		private System.Nullable<short> _ProvinceId;

		private System.Nullable<System.DateTime> _DOB;

		private string _Note;

		private System.Nullable<decimal> _MaxDebtAmount;

		private System.Nullable<short> _MaxDeadline;

        private System.Nullable<int> _SaleEmployeeId;

		/// <summary>
		/// Holds the rowversion value that the database assigns. It is the only column used to
		/// detect conflicting edits, because every other column has UpdateCheck.Never.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;

        private EntitySet<PO_Order> _PO_Orders;

        private EntitySet<SO_Contract> _SO_Contracts;

		/// <summary>
		/// An EntityRef holds the related row and a flag for whether it has been loaded or
		/// assigned. That flag decides whether the matching key setter may still run.
		/// </summary>
		private EntityRef<ERP_Employee> _ERP_Employee;

		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntityRef<Shared_Country> _Shared_Country;
		
		private EntityRef<Shared_District> _Shared_District;
		
		private EntityRef<Shared_Province> _Shared_Province;
		
		public Acc_Contact()
		{
			// The set calls the attach callback when an item is added and the detach callback when
			// one is removed. This keeps each child's back reference in line with the collection.
			this._PO_Orders = new EntitySet<PO_Order>(new Action<PO_Order>(this.attach_PO_Orders), new Action<PO_Order>(this.detach_PO_Orders));
			this._SO_Contracts = new EntitySet<SO_Contract>(new Action<SO_Contract>(this.attach_SO_Contracts), new Action<SO_Contract>(this.detach_SO_Contracts));
			// A default EntityRef has nothing loaded or assigned, so the key setters can change
			// their columns until the reference is read or set.
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_Country = default(EntityRef<Shared_Country>);
			this._Shared_District = default(EntityRef<Shared_District>);
			this._Shared_Province = default(EntityRef<Shared_Province>);
		}
		
		/// <summary>
		/// Id is both the primary key and the key of the one-to-one link to Shared_Contact, where
		/// ThisKey and OtherKey are both Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value returns early, and no events are raised.
				if ((this._Id != value))
				{
					// Once Shared_Contact is loaded or assigned, Id must come from that row. For
					// example, after linking a contact with Id 7, setting Id to 8 throws, but
					// setting 7 again does nothing.
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersionName", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
		public string ContactPersionName
		{
			get
			{
				return this._ContactPersionName;
			}
			set
			{
				if ((this._ContactPersionName != value))
				{
					this.SendPropertyChanging();
					this._ContactPersionName = value;
					this.SendPropertyChanged("ContactPersionName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				// Lifted comparison: null against null counts as equal and raises nothing, while
				// null against 5 counts as a change.
				if ((this._CountryId != value))
				{
					// The same rule as Id applies, tied to the Shared_Country reference.
					if (this._Shared_Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DistrictId
		{
			get
			{
				return this._DistrictId;
			}
			set
			{
				if ((this._DistrictId != value))
				{
					if (this._Shared_District.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DistrictId = value;
					this.SendPropertyChanged("DistrictId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ProvinceId
		{
			get
			{
				return this._ProvinceId;
			}
			set
			{
				if ((this._ProvinceId != value))
				{
					if (this._Shared_Province.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProvinceId = value;
					this.SendPropertyChanged("ProvinceId");
				}
			}
		}

		/// <summary>
		/// SmallDateTime keeps values only to the minute and has a narrower range than DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				if ((this._DOB != value))
				{
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> SaleEmployeeId
		{
			get
			{
				return this._SaleEmployeeId;
			}
			set
			{
				if ((this._SaleEmployeeId != value))
				{
					// Once ERP_Employee is loaded or assigned, the key can change only through
					// that reference.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SaleEmployeeId = value;
					this.SendPropertyChanged("SaleEmployeeId");
				}
			}
		}
		
		/// <summary>
		/// The database sets this column on each insert and update. AutoSync.Always reads the new
		/// value back after both, and IsVersion makes it the value compared when an update is
		/// submitted.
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
		
		#region Thông tin liên hệ (Shared_Contact, không phải cột của bảng)

		/// <summary>
		/// Read from the loaded Shared_Contact row; the contact table keeps one phone number, so Mobile is that number.
		/// </summary>
		public string ContactCode { get { return this.Shared_Contact.Code; } }

		/// <summary>
		/// Like ContactCode, this reads Shared_Contact with no null check, so it throws
		/// NullReferenceException when no Shared_Contact row is linked.
		/// </summary>
		public string ContactName { get { return this.Shared_Contact.Name; } }

		public string ContactEmail { get { return this.Shared_Contact.Email; } }

		public string Phone { get { return this.Shared_Contact.Phone; } }

		public string Mobile { get { return this.Shared_Contact.Phone; } }

		public string Address { get { return this.Shared_Contact.Address; } }

		#endregion
		
		/// <summary>
		/// Holds the PO_Order rows whose ContactId equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_PO_Order", Storage="_PO_Orders", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<PO_Order> PO_Orders
		{
			get
			{
				return this._PO_Orders;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the set itself, so the
				// attach and detach callbacks wired in the constructor stay in effect.
				this._PO_Orders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Contact_SO_Contract", Storage="_SO_Contracts", ThisKey="Id", OtherKey="ContactId")]
		public EntitySet<SO_Contract> SO_Contracts
		{
			get
			{
				return this._SO_Contracts;
			}
			set
			{
				this._SO_Contracts.Assign(value);
			}
		}
		
		/// <summary>
		/// SaleEmployeeId is the foreign key for this reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_Contact", Storage="_ERP_Employee", ThisKey="SaleEmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value. For example, assigning null to a reference that was never loaded
				// still runs, which marks the reference assigned and sets the key.
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old employee is unlinked first: this side is cleared, then this contact
					// is removed from that employee's Acc_Contacts.
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.Acc_Contacts.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_Contacts.Add(this);
                        // This writes the field instead of calling SaleEmployeeId, whose setter
                        // would throw now that the reference has a value. As a result, no
                        // SaleEmployeeId change event is raised.
                        this._SaleEmployeeId = value.Id;
					}
					else
					{
                        // Removing the employee leaves SaleEmployeeId null.
                        this._SaleEmployeeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_Contact", Storage="_Shared_Contact", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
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
						// The link is one-to-one, so the other side holds a single Acc_Contact
						// instead of a collection. Here it is cleared, and below it is set to
						// this.
						previousValue.Acc_Contact = null;
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_Contact = this;
						// Linking a contact gives this row that contact's Id, because the two rows
						// share the key.
						this._Id = value.Id;
					}
					else
					{
						// Id is not nullable, so unlinking the contact sets it to 0 rather than
						// null.
						this._Id = default(int);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		/// <summary>
		/// This follows the same pattern as ERP_Employee, with CountryId as the key. For example,
		/// linking a country whose Id is 3 adds this contact to that country's Acc_Contacts and
		/// sets CountryId to 3, while assigning null sets CountryId to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Country_Acc_Contact", Storage="_Shared_Country", ThisKey="CountryId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Country Shared_Country
		{
			get
			{
				return this._Shared_Country.Entity;
			}
			set
			{
				Shared_Country previousValue = this._Shared_Country.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Country.Entity = null;
						previousValue.Acc_Contacts.Remove(this);
					}
					this._Shared_Country.Entity = value;
					if ((value != null))
					{
						value.Acc_Contacts.Add(this);
						this._CountryId = value.Id;
					}
					else
					{
						this._CountryId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Shared_Country");
				}
			}
		}
		
		/// <summary>
		/// The pattern is the same as Shared_Country, with DistrictId as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_District_Acc_Contact", Storage="_Shared_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true)]
		public Shared_District Shared_District
		{
			get
			{
				return this._Shared_District.Entity;
			}
			set
			{
				Shared_District previousValue = this._Shared_District.Entity;
				if (((previousValue != value) 
							|| (this._Shared_District.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_District.Entity = null;
						previousValue.Acc_Contacts.Remove(this);
					}
					this._Shared_District.Entity = value;
					if ((value != null))
					{
						value.Acc_Contacts.Add(this);
						this._DistrictId = value.Id;
					}
					else
					{
						this._DistrictId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Shared_District");
				}
			}
		}
		
		/// <summary>
		/// The pattern is the same as Shared_Country, with ProvinceId as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Province_Acc_Contact", Storage="_Shared_Province", ThisKey="ProvinceId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Province Shared_Province
		{
			get
			{
				return this._Shared_Province.Entity;
			}
			set
			{
				Shared_Province previousValue = this._Shared_Province.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Province.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Province.Entity = null;
						previousValue.Acc_Contacts.Remove(this);
					}
					this._Shared_Province.Entity = value;
					if ((value != null))
					{
						value.Acc_Contacts.Add(this);
						this._ProvinceId = value.Id;
					}
					else
					{
						this._ProvinceId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Shared_Province");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this before its write, so a listener can copy the original values
		/// while they are still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates new args that carry the name of the column or reference that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The PO_Orders set runs this when an order is added. It reports this contact as changing,
		/// then points the order back at this contact through its Acc_Contact reference.
		/// </summary>
		private void attach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Contact = this;
		}
		
		/// <summary>
		/// This runs when an order is removed from PO_Orders, and it clears that order's reference
		/// to this contact.
		/// </summary>
		private void detach_PO_Orders(PO_Order entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Contact = null;
		}
		
		/// <summary>
		/// This is the same attach and detach pair as for PO_Orders, applied to SO_Contracts.
		/// </summary>
		private void attach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Contact = this;
		}
		
		private void detach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Contact = null;
		}
	}
}
#pragma warning restore 1591
