/*
 * Maps a row linking an ERP_Employee (by StaffId) to a Shared_Contact (by ContactId) in
 * dbo.Acc_SaleStaffContact for LINQ to SQL. The row holds only these two keys, which together form
 * the primary key, and each key also points to a parent row through an association. Assigning a
 * parent through ERP_Employee or Shared_Contact updates the matching key and moves this row
 * between the parents' Acc_SaleStaffContacts collections.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_SaleStaffContact")]
	public class Acc_SaleStaffContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContactId;
		
		private int _StaffId;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<Shared_Contact> _Shared_Contact;

		public Acc_SaleStaffContact()
		{
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
		}
		
		/// <summary>
		/// ContactId and StaffId together make up the primary key, so one employee-contact pair
		/// appears at most once, and changing either value changes this row's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once Shared_Contact is loaded or assigned, the key can change only by
					// assigning Shared_Contact.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StaffId
		{
			get
			{
				return this._StaffId;
			}
			set
			{
				if ((this._StaffId != value))
				{
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StaffId = value;
					this.SendPropertyChanged("StaffId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_SaleStaffContact", Storage="_ERP_Employee", ThisKey="StaffId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// The second test lets the first assignment of an unassigned, unloaded reference
				// through even if it equals the current value. Setting null there still marks it
				// assigned and zeroes StaffId.
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old employee's
						// collection, so a callback into this setter finds nothing left to change.
						this._ERP_Employee.Entity = null;
						previousValue.Acc_SaleStaffContacts.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_SaleStaffContacts.Add(this);
						// Assigning an employee rewrites half of the composite key directly in the
						// field, bypassing the StaffId guard and its events. Assigning null sets
						// StaffId to 0.
						this._StaffId = value.Id;
					}
					else
					{
						this._StaffId = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_SaleStaffContact", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_SaleStaffContacts.Remove(this);
					}
					// Shared_Contact follows the same order as ERP_Employee: store the reference,
					// join the contact's collection, then copy its Id into ContactId.
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_SaleStaffContacts.Add(this);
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
