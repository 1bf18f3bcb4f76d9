/*
 * Maps one row of the dbo.Acc_DebtBook table to an object that LINQ to SQL can load, track and
 * save, holding a contact's debit and credit balances for one term, account and branch. Each
 * scalar property stores a column value and raises change events only when the new value differs,
 * so a tracking DataContext sees every real edit. Four parent references keep their key columns in
 * step with the object assigned to them. Two child collections link back through DebtBookId. Once
 * a parent reference is loaded or assigned, change that parent through the reference, not its id.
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

	/// <summary>
	/// Implements both notification interfaces so a change tracker can be told before a value
	/// changes, and bindings after it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtBook")]
	public class Acc_DebtBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused by every book, so raising a changing event allocates
		/// nothing. Its empty property name tells listeners that something is about to change, but
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ContactId;
		
		private short _TermId;
		
		private short _AccountId;
		
		private short _BranchId;
		
		private decimal _DebitBalance;
		
		private decimal _CreditBalance;
		
		private string _LastUpdateBy;
		
		private System.Nullable<System.DateTime> _LastUpdate;
		
		private System.Nullable<System.DateTime> _LastChangedDebit;
		
		private System.Nullable<System.DateTime> _LastChangedCredit;
		
		/// <summary>
		/// Holds child rows whose DebtBookId matches this book's Id; the constructor wires the
		/// attach and detach handlers found at the end of the class.
		/// </summary>
		private EntitySet<Acc_DebtDetail> _Acc_DebtDetails;
		
		private EntitySet<Acc_DebtSummary> _Acc_DebtSummaries;
		
		/// <summary>
		/// These hold the parent objects, apart from the key fields above; their
		/// HasLoadedOrAssignedValue decides whether the key setters may run.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Contact> _Shared_Contact;

		public Acc_DebtBook()
		{
			// Adding a child to either set calls its attach handler, and removing it calls the
			// detach handler, which keeps the child's back-reference in step with the set.
			_Acc_DebtDetails = new EntitySet<Acc_DebtDetail>(new Action<Acc_DebtDetail>(this.attach_Acc_DebtDetails), new Action<Acc_DebtDetail>(this.detach_Acc_DebtDetails));
			_Acc_DebtSummaries = new EntitySet<Acc_DebtSummary>(new Action<Acc_DebtSummary>(this.attach_Acc_DebtSummaries), new Action<Acc_DebtSummary>(this.detach_Acc_DebtSummaries));
			// A default EntityRef has no loaded or assigned value, so on a new book the key
			// setters stay usable until a parent is set or loaded.
			_Acc_Account = default(EntityRef<Acc_Account>);
			_ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			_ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			_Shared_Contact = default(EntityRef<Shared_Contact>);
		}
		
		/// <summary>
		/// The database generates this key, and AutoSync.OnInsert reads it back after the row is
		/// inserted; until then a new book reports 0.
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
				// Equal values return early, so assigning the current value raises no events and
				// does not mark the entity as modified.
				if ((this._Id != value))
				{
					// The changing event comes before the field is written so the tracker can
					// capture the original values; the changed event follows with the property
					// name.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// After a contact is loaded or assigned, changing the id alone would make the
					// key disagree with the object. For example, if the contact with Id 12 is
					// loaded, setting 13 throws, while setting 12 returns at the equality check
					// above.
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
					// Same rule as ContactId, checked against the term reference.
					if (this._ERP_AccountTerm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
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
					// Same rule, checked against the account reference.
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
					// Same rule, checked against the branch reference.
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		/// <summary>
		/// This is its own column; nothing in this class computes it from the details or from
		/// CreditBalance, and any value, including a negative one, is accepted.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DebitBalance = value;
					this.SendPropertyChanged("DebitBalance");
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
					this.SendPropertyChanging();
					this._CreditBalance = value;
					this.SendPropertyChanged("CreditBalance");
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
				if ((this._LastUpdateBy != value))
				{
					this.SendPropertyChanging();
					this._LastUpdateBy = value;
					this.SendPropertyChanged("LastUpdateBy");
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
				if ((this._LastUpdate != value))
				{
					this.SendPropertyChanging();
					this._LastUpdate = value;
					this.SendPropertyChanged("LastUpdate");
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
					this.SendPropertyChanging();
					this._LastChangedDebit = value;
					this.SendPropertyChanged("LastChangedDebit");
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
					this.SendPropertyChanging();
					this._LastChangedCredit = value;
					this.SendPropertyChanged("LastChangedCredit");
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
				// Assign replaces the contents of the existing set rather than swapping the
				// EntitySet object, so the handlers wired in the constructor stay attached.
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
				// The body runs when the target differs, or when the reference was never loaded or
				// assigned. So assigning null to an unloaded reference is still recorded and
				// resets the key.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the book leaves the old account's
						// Acc_DebtBooks, so anything reacting to that removal already sees it
						// detached.
						this._Acc_Account.Entity = null;
						previousValue.Acc_DebtBooks.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtBooks.Add(this);
						// The key is copied straight into the field. Assigning an account with Id
						// 7 sets the key to 7 without passing through the AccountId setter, so its
						// exception check is skipped and no separate AccountId event fires.
						this._AccountId = value.Id;
					}
					else
					{
						// With no account the key falls back to 0, because the column is NOT NULL
						// and cannot hold null.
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
				// Same pattern as Acc_Account: detach from the old term, attach to the new one,
				// and copy its Id into TermId, or 0 when cleared.
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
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
				// Same pattern for the branch; BranchId takes the branch's Id, or 0 when cleared.
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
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
				// Same pattern for the contact; ContactId is an int, so clearing it stores
				// default(int), which is 0.
				Shared_Contact previousValue = this._Shared_Contact.Entity;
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
		/// This is virtual so a subclass can change how notification is raised; with no subscribers
		/// it does nothing.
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
				// A new args object is built on each call because, unlike the changing event, this
				// event carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This runs when a detail is added to Acc_DebtDetails. It raises this book's changing
		/// event and points the detail's back-reference here.
		/// </summary>
		private void attach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = this;
		}
		
		/// <summary>
		/// This runs when a detail leaves the set and clears the detail's back-reference, so the
		/// detail no longer names this book.
		/// </summary>
		private void detach_Acc_DebtDetails(Acc_DebtDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_DebtBook = null;
		}
		
		private void attach_Acc_DebtSummaries(Acc_DebtSummary entity)
		{
			// Same as the detail handler, for summaries added to Acc_DebtSummaries.
			this.SendPropertyChanging();
			entity.Acc_DebtBook = this;
		}
		
		private void detach_Acc_DebtSummaries(Acc_DebtSummary entity)
		{
			// Same as the detail handler, for summaries removed from the set.
			this.SendPropertyChanging();
			entity.Acc_DebtBook = null;
		}
	}
}
#pragma warning restore 1591
