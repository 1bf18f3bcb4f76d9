/*
 * Maps one row of dbo.Acc_DebtBook for LINQ to SQL. The row holds DebitBalance and CreditBalance
 * amounts, foreign keys to a contact, account, term and sub-branch, and the detail and summary
 * rows that point back to it. On an actual change, a scalar setter runs its partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged, then runs the Changed hook.
 * The four reference properties and the two child collections keep both sides of each relationship
 * in step and copy the related key into the matching foreign-key field. For that reason a
 * foreign-key property refuses a direct change once its reference has been loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtBook")]
	public partial class Acc_DebtBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// All books share this one instance, and every PropertyChanging notification reuses it.
		/// Its property name is empty, so handlers learn that the entity is about to change but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ContactId;
		
		private short _TermId;
		
		private short _AccountId;
		
		private short _BranchId;
		
		/// <summary>
		/// Mapped to SQL Server money, which keeps four decimal places; decimal holds such values
		/// exactly.
		/// </summary>
		private decimal _DebitBalance;
		
		private decimal _CreditBalance;
		
		private string _LastUpdateBy;
		
		/// <summary>
		/// Nullable because the SmallDateTime column allows NULL; SmallDateTime stores values
		/// rounded to the minute.
		/// </summary>
		private System.Nullable<System.DateTime> _LastUpdate;
		
		private System.Nullable<System.DateTime> _LastChangedDebit;
		
		private System.Nullable<System.DateTime> _LastChangedCredit;
		
		/// <summary>
		/// Holds the child rows whose DebtBookId equals this book's Id. The constructor creates it
		/// with callbacks that fix up each child's back-reference.
		/// </summary>
		private EntitySet<Acc_DebtDetail> _Acc_DebtDetails;
		
		private EntitySet<Acc_DebtSummary> _Acc_DebtSummaries;
		
		/// <summary>
		/// Stays unloaded until it is read or assigned. Whether it holds a loaded or assigned value
		/// decides whether AccountId may still be set directly.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of the class implements one of these partial hooks, it and every call to it
    /// are removed. LINQ to SQL invokes OnLoaded after materializing a row and OnValidate while
    /// submitting changes. Each Changing hook receives the new value before the field is written.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnContactIdChanging(int value);
    partial void OnContactIdChanged();
    partial void OnTermIdChanging(short value);
    partial void OnTermIdChanged();
    partial void OnAccountIdChanging(short value);
    partial void OnAccountIdChanged();
    partial void OnBranchIdChanging(short value);
    partial void OnBranchIdChanged();
    partial void OnDebitBalanceChanging(decimal value);
    partial void OnDebitBalanceChanged();
    partial void OnCreditBalanceChanging(decimal value);
    partial void OnCreditBalanceChanged();
    partial void OnLastUpdateByChanging(string value);
    partial void OnLastUpdateByChanged();
    partial void OnLastUpdateChanging(System.Nullable<System.DateTime> value);
    partial void OnLastUpdateChanged();
    partial void OnLastChangedDebitChanging(System.Nullable<System.DateTime> value);
    partial void OnLastChangedDebitChanged();
    partial void OnLastChangedCreditChanging(System.Nullable<System.DateTime> value);
    partial void OnLastChangedCreditChanged();
    #endregion
		
		public Acc_DebtBook()
		{
			// The EntitySet calls attach_Acc_DebtDetails for each detail added and
			// detach_Acc_DebtDetails for each one removed. That is how adding to the collection
			// also sets the detail's Acc_DebtBook.
			this._Acc_DebtDetails = new EntitySet<Acc_DebtDetail>(new Action<Acc_DebtDetail>(this.attach_Acc_DebtDetails), new Action<Acc_DebtDetail>(this.detach_Acc_DebtDetails));
			this._Acc_DebtSummaries = new EntitySet<Acc_DebtSummary>(new Action<Acc_DebtSummary>(this.attach_Acc_DebtSummaries), new Action<Acc_DebtSummary>(this.detach_Acc_DebtSummaries));
			// Empty references have nothing loaded or assigned yet, so the matching foreign-key
			// setters still accept direct values.
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			// Runs last so a hook implementation sees the collections already created.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity value on insert, and AutoSync.OnInsert copies it back
		/// into _Id. A new book's Id therefore stays at its default of 0 until the insert is
		/// submitted.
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
				// Assigning the current value returns without raising any event, so change
				// tracking records no modification.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Raised before the field is overwritten so the change tracker can capture the
					// original state first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL")]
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
					// Once Shared_Contact has been loaded or assigned, ContactId may only change
					// through that property, so the key and the referenced contact cannot
					// disagree. Example: after book.Shared_Contact = c, setting ContactId to any
					// value other than c's Id throws.
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="SmallInt NOT NULL")]
		public short TermId
		{
			get
			{
				return this._TermId;
			}
			set
			{
				if ((this._TermId != value))
				{
					// Same rule as ContactId, guarded by the ERP_AccountTerm reference.
					if (this._ERP_AccountTerm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTermIdChanging(value);
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
					this.OnTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="SmallInt NOT NULL")]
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
					// Same rule, guarded by the Acc_Account reference.
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountIdChanging(value);
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
					this.OnAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL")]
		public short BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					// Same rule, guarded by the ERP_SubBranch reference.
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBranchIdChanging(value);
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
					this.OnBranchIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitBalance", DbType="Money NOT NULL")]
		public decimal DebitBalance
		{
			get
			{
				return this._DebitBalance;
			}
			set
			{
				if ((this._DebitBalance != value))
				{
					this.OnDebitBalanceChanging(value);
					this.SendPropertyChanging();
					this._DebitBalance = value;
					this.SendPropertyChanged("DebitBalance");
					this.OnDebitBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditBalance", DbType="Money NOT NULL")]
		public decimal CreditBalance
		{
			get
			{
				return this._CreditBalance;
			}
			set
			{
				if ((this._CreditBalance != value))
				{
					this.OnCreditBalanceChanging(value);
					this.SendPropertyChanging();
					this._CreditBalance = value;
					this.SendPropertyChanged("CreditBalance");
					this.OnCreditBalanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateBy", DbType="NVarChar(50)")]
		public string LastUpdateBy
		{
			get
			{
				return this._LastUpdateBy;
			}
			set
			{
				// String != compares content, so an equal string in a different instance raises no
				// events; null and a non-null string count as different.
				if ((this._LastUpdateBy != value))
				{
					this.OnLastUpdateByChanging(value);
					this.SendPropertyChanging();
					this._LastUpdateBy = value;
					this.SendPropertyChanged("LastUpdateBy");
					this.OnLastUpdateByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> LastUpdate
		{
			get
			{
				return this._LastUpdate;
			}
			set
			{
				// Lifted comparison: null to null is no change, while null to a date or a date to
				// null is a change.
				if ((this._LastUpdate != value))
				{
					this.OnLastUpdateChanging(value);
					this.SendPropertyChanging();
					this._LastUpdate = value;
					this.SendPropertyChanged("LastUpdate");
					this.OnLastUpdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedDebit", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> LastChangedDebit
		{
			get
			{
				return this._LastChangedDebit;
			}
			set
			{
				if ((this._LastChangedDebit != value))
				{
					this.OnLastChangedDebitChanging(value);
					this.SendPropertyChanging();
					this._LastChangedDebit = value;
					this.SendPropertyChanged("LastChangedDebit");
					this.OnLastChangedDebitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangedCredit", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> LastChangedCredit
		{
			get
			{
				return this._LastChangedCredit;
			}
			set
			{
				if ((this._LastChangedCredit != value))
				{
					this.OnLastChangedCreditChanging(value);
					this.SendPropertyChanging();
					this._LastChangedCredit = value;
					this.SendPropertyChanged("LastChangedCredit");
					this.OnLastChangedCreditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_DebtBook_Acc_DebtDetail", Storage="_Acc_DebtDetails", ThisKey="Id", OtherKey="DebtBookId")]
		public EntitySet<Acc_DebtDetail> Acc_DebtDetails
		{
			get
			{
				return this._Acc_DebtDetails;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than swapping the
				// instance. Removed and added details therefore still pass through the detach and
				// attach callbacks.
				this._Acc_DebtDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_DebtBook_Acc_DebtSummary", Storage="_Acc_DebtSummaries", ThisKey="Id", OtherKey="DebtBookId")]
		public EntitySet<Acc_DebtSummary> Acc_DebtSummaries
		{
			get
			{
				return this._Acc_DebtSummaries;
			}
			set
			{
				this._Acc_DebtSummaries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_DebtBook", Storage="_Acc_Account", ThisKey="AccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// The second condition lets a first assignment run the body, even of null to a
				// never-loaded reference. It marks the reference as assigned and resets AccountId
				// to 0, after which the AccountId setter throws on any different value.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal from the old account's
						// collection. If that removal leads back into this setter with null,
						// previousValue is null and a value is already assigned, so the nested
						// call returns at once.
						this._Acc_Account.Entity = null;
						previousValue.Acc_DebtBooks.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						// The reference is set before the Add, so a re-entrant assignment of the
						// same account sees no change and stops.
						value.Acc_DebtBooks.Add(this);
						// Writes the field directly rather than through the AccountId setter. No
						// AccountId hooks or AccountId PropertyChanged fire, and only Acc_Account
						// is reported. Example: assigning an account with Id 7 makes AccountId
						// read 7.
						this._AccountId = value.Id;
					}
					else
					{
						// Clearing the reference sets AccountId to 0 rather than keeping the old
						// key.
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_DebtBook", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
		public ERP_AccountTerm ERP_AccountTerm
		{
			get
			{
				return this._ERP_AccountTerm.Entity;
			}
			set
			{
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
				// Same steps as Acc_Account, keeping TermId in step with the assigned term or
				// resetting it to 0.
				if (((previousValue != value) 
							|| (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_AccountTerm.Entity = null;
						previousValue.Acc_DebtBooks.Remove(this);
					}
					this._ERP_AccountTerm.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtBooks.Add(this);
						this._TermId = value.Id;
					}
					else
					{
						this._TermId = default(short);
					}
					this.SendPropertyChanged("ERP_AccountTerm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_DebtBook", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				// Same steps as Acc_Account, keeping BranchId in step with the assigned sub-branch
				// or resetting it to 0.
				if (((previousValue != value) 
							|| (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
						previousValue.Acc_DebtBooks.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtBooks.Add(this);
						this._BranchId = value.Id;
					}
					else
					{
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_DebtBook", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				// Same steps as Acc_Account, keeping ContactId in step with the assigned contact
				// or resetting it to 0.
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Contact.Entity = null;
						previousValue.Acc_DebtBooks.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtBooks.Add(this);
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
		/// Passes the shared empty-named args. The null check skips the call when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates args carrying the property name, so
		/// handlers can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a detail is added. It reports that this book is changing,
		/// then sets the detail's back-reference, whose setter stores this book's Id in the
		/// detail's DebtBookId. When that setter adds the detail here in turn, the reference
		/// already points to this book, so the nested call stops.
		/// </summary>
		private void attach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = this;
		}
		
		/// <summary>
		/// Called when a detail is removed; clearing its back-reference resets its DebtBookId to 0.
		/// </summary>
		private void detach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = null;
		}
		
		/// <summary>
		/// Same pattern for summary rows: an added summary gets its Acc_DebtBook set to this book.
		/// </summary>
		private void attach_Acc_DebtSummaries(Acc_DebtSummary entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = this;
		}
		
		/// <summary>
		/// A removed summary gets its Acc_DebtBook set to null.
		/// </summary>
		private void detach_Acc_DebtSummaries(Acc_DebtSummary entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = null;
		}
	}
}
