using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using ObdaVel;
namespace ObdaVel.Accounting.Shared
{
	/// <summary>
	/// LINQ to SQL entity for one row of dbo.Acc_CashBill. It shares its primary key with one
	/// Acc_General row, points to one account, an optional bank account and an optional contact,
	/// and owns a set of detail rows. Setters raise change events so a DataContext can track edits.
	/// </summary>
	[Table(Name="dbo.Acc_CashBill")]
	public class Acc_CashBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging raise, so that event never names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private short _AccountId;
		private System.Nullable<short> _BankAccountId;
		private System.Nullable<int> _ContactId;
		private string _ContactName;
		private string _ContactAddress;
		/// <summary>
		/// Holds the detail rows whose CashBillId equals this bill's Id.
		/// </summary>
		private EntitySet<Acc_CashBillDetail> _Acc_CashBillDetails;
		private EntityRef<Acc_Account> _Acc_Account;
		private EntityRef<Acc_BankAccount> _Acc_BankAccount;
		private EntityRef<Acc_General> _Acc_General;
		private EntityRef<Shared_Contact> _Shared_Contact;
	    public Acc_CashBill()
		{
			// The EntitySet calls the attach callback when a detail is added and the detach
			// callback when one is removed, which keeps each detail's back-reference pointing at
			// this bill.
			this._Acc_CashBillDetails = new EntitySet<Acc_CashBillDetail>(new Action<Acc_CashBillDetail>(this.attach_Acc_CashBillDetails), new Action<Acc_CashBillDetail>(this.detach_Acc_CashBillDetails));
			// A default EntityRef is neither loaded nor assigned, so HasLoadedOrAssignedValue
			// stays false until the reference is loaded or set.
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_BankAccount = default(EntityRef<Acc_BankAccount>);
			this._Acc_General = default(EntityRef<Acc_General>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
		}
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Id is also the foreign key to Acc_General. Once that reference is loaded or
					// assigned, setting Id directly throws, because key and reference would
					// disagree; change it through Acc_General instead.
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		[Column(Storage="_AccountId", DbType="SmallInt NOT NULL")]
		public short AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					// The same rule applies here: once Acc_Account is loaded or assigned,
					// AccountId can only change through that reference.
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		[Column(Storage="_BankAccountId", DbType="SmallInt")]
		public System.Nullable<short> BankAccountId
		{
			get
			{
				return this._BankAccountId;
			}
			set
			{
				// Lifted nullable comparison treats null and a value as different and null and
				// null as equal, so assigning null over null raises no events.
				if ((this._BankAccountId != value))
				{
					if (this._Acc_BankAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BankAccountId = value;
					this.SendPropertyChanged("BankAccountId");
				}
			}
		}
		[Column(Storage="_ContactId", DbType="Int")]
		public System.Nullable<int> ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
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
		/// <summary>
		/// The mapping declares ContactName non-nullable, but the setter itself does not check for
		/// null.
		/// </summary>
		[Column(Storage="_ContactName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string raises no
				// events.
				if ((this._ContactName != value))
				{
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
				}
			}
		}
		[Column(Storage="_ContactAddress", DbType="NVarChar(128)")]
		public string ContactAddress
		{
			get
			{
				return this._ContactAddress;
			}
			set
			{
				if ((this._ContactAddress != value))
				{
					this.SendPropertyChanging();
					this._ContactAddress = value;
					this.SendPropertyChanged("ContactAddress");
				}
			}
		}
		[Association(Name="Acc_CashBill_Acc_CashBillDetail", Storage="_Acc_CashBillDetails", ThisKey="Id", OtherKey="CashBillId")]
		public EntitySet<Acc_CashBillDetail> Acc_CashBillDetails
		{
			get
			{
				return this._Acc_CashBillDetails;
			}
			set
			{
				// Assign fills the existing set rather than replacing the field, so the attach and
				// detach callbacks stay wired.
				this._Acc_CashBillDetails.Assign(value);
			}
		}
		[Association(Name="Acc_Account_Acc_CashBill", Storage="_Acc_Account", ThisKey="AccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// The test also passes when the reference was never loaded, so even assigning the
				// same value marks it as assigned and syncs the key.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old account's collection is changed, so any
						// callback from that removal sees no current value.
						this._Acc_Account.Entity = null;
						previousValue.Acc_CashBills.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBills.Add(this);
						// The key is copied straight into the field, which skips the AccountId
						// setter's foreign-key check.
						this._AccountId = value.Id;
					}
					else
					{
						// AccountId is a non-nullable short, so clearing the account leaves
						// AccountId at 0 rather than null.
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		[Association(Name="Acc_BankAccount_Acc_CashBill", Storage="_Acc_BankAccount", ThisKey="BankAccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_BankAccount Acc_BankAccount
		{
			get
			{
				return this._Acc_BankAccount.Entity;
			}
			set
			{
				Acc_BankAccount previousValue = this._Acc_BankAccount.Entity;
				if (((previousValue != value) 
							|| (this._Acc_BankAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_BankAccount.Entity = null;
						previousValue.Acc_CashBills.Remove(this);
					}
					this._Acc_BankAccount.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBills.Add(this);
						this._BankAccountId = value.Id;
					}
					else
					{
						// BankAccountId is nullable, so clearing the bank account sets it to null.
						this._BankAccountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_BankAccount");
				}
			}
		}
		/// <summary>
		/// ThisKey and OtherKey are both Id, which makes this a one-to-one link where the bill's
		/// primary key is the Acc_General row's Id.
		/// </summary>
		[Association(Name="Acc_General_Acc_CashBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						// Acc_General holds a single back-reference, not a collection, so
						// unlinking sets that reference to null instead of removing from a set.
						previousValue.Acc_CashBill = null;
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBill = this;
						// This overwrites the bill's primary key. For example, assigning an
						// Acc_General with Id 42 makes this.Id 42 without going through the Id
						// setter.
						this._Id = value.Id;
					}
					else
					{
						// Clearing Acc_General resets Id to 0.
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		[Association(Name="Shared_Contact_Acc_CashBill", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_CashBills.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_CashBills.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is raised before each field write, so listeners see the object while it still holds
		/// its old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike the changing event, each raise creates new args that carry the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// When a detail is added to Acc_CashBillDetails, this signals a change on the bill and
		/// points the detail's Acc_CashBill at it.
		/// </summary>
		private void attach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_CashBill = this;
		}
		/// <summary>
		/// When a detail is removed from the set, this clears the detail's Acc_CashBill reference.
		/// </summary>
		private void detach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_CashBill = null;
		}
	}
}
