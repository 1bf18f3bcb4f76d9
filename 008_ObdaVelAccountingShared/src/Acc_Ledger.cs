/*
 * Maps the dbo.Acc_Ledger table to a LINQ to SQL entity that reports its own changes. Each row
 * holds one ledger's debit and credit balances, in base and in foreign amounts, together with its
 * account, term, currency and branch keys. A scalar setter acts only when the value differs,
 * raising PropertyChanging before it writes the field and PropertyChanged after, so a change
 * tracker sees the old state first. The three reference properties keep both sides of each link in
 * step: they move this ledger between the parents' Acc_Ledgers sets and copy the parent's Id into
 * the matching key field. The two child sets call back into the attach and detach methods, which
 * point each child's Acc_Ledger at this ledger or clear it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Ledger")]
	public class Acc_Ledger : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every changing
		/// notification, so listeners learn that some property is about to change but not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private short _AccountId;
		
		private short _TermId;
		
		private short _CurrencyId;
		
		private decimal _DebitBalance;
		
		private decimal _ForeignDebitBalance;
		
		private decimal _CreditBalance;
		
		private decimal _ForeignCreditBalance;
		
		private short _BranchId;
		
		/// <summary>
		/// Child collections; the constructor wires them to the attach and detach callbacks, so
		/// adding or removing an item also sets or clears that item's back-reference.
		/// </summary>
		private EntitySet<Acc_LedgerBody> _Acc_LedgerBodies;
		
		private EntitySet<Acc_LedgerSummary> _Acc_LedgerSummaries;
		
		/// <summary>
		/// Single references to parent rows; each has no value until it is loaded from the database
		/// or set through its property, and while it has one the matching key setter refuses
		/// changes.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;
		
		private EntityRef<ERP_ForeignCurrency> _ERP_ForeignCurrency;
		
    
    	public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
    	/// <summary>
    	/// Only the child sets need callbacks; the references start empty, so
    	/// HasLoadedOrAssignedValue is false until loading or assignment.
    	/// </summary>
    	public Acc_Ledger()
		{
			this._Acc_LedgerBodies = new EntitySet<Acc_LedgerBody>(new Action<Acc_LedgerBody>(this.attach_Acc_LedgerBodies), new Action<Acc_LedgerBody>(this.detach_Acc_LedgerBodies));
			this._Acc_LedgerSummaries = new EntitySet<Acc_LedgerSummary>(new Action<Acc_LedgerSummary>(this.attach_Acc_LedgerSummaries), new Action<Acc_LedgerSummary>(this.detach_Acc_LedgerSummaries));
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
			this._ERP_ForeignCurrency = default(EntityRef<ERP_ForeignCurrency>);
		}
		
		/// <summary>
		/// Identity primary key filled in by the database; AutoSync.OnInsert reads the new value
		/// back into the object after an insert.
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
				// Skipping equal values means that setting a property to what it already holds
				// raises no events and records no change.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// Once the account reference is loaded or assigned, the key must follow it, so
					// changing the raw key throws; change Acc_Account instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="SmallInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignDebitBalance", DbType="Money NOT NULL")]
		public decimal ForeignDebitBalance
		{
			get
			{
				return this._ForeignDebitBalance;
			}
			set
			{
				if ((this._ForeignDebitBalance != value))
				{
					this.SendPropertyChanging();
					this._ForeignDebitBalance = value;
					this.SendPropertyChanged("ForeignDebitBalance");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCreditBalance", DbType="Money NOT NULL")]
		public decimal ForeignCreditBalance
		{
			get
			{
				return this._ForeignCreditBalance;
			}
			set
			{
				if ((this._ForeignCreditBalance != value))
				{
					this.SendPropertyChanging();
					this._ForeignCreditBalance = value;
					this.SendPropertyChanged("ForeignCreditBalance");
				}
			}
		}
		
		/// <summary>
		/// BranchId has no association here, so unlike the other three keys it can be changed at
		/// any time without an exception.
		/// </summary>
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
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		/// <summary>
		/// One-to-many on Id = LedgerId; the setter's Assign replaces the contents, so each removal
		/// and addition passes through the detach and attach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Ledger_Acc_LedgerBody", Storage="_Acc_LedgerBodies", ThisKey="Id", OtherKey="LedgerId")]
		public EntitySet<Acc_LedgerBody> Acc_LedgerBodies
		{
			get
			{
				return this._Acc_LedgerBodies;
			}
			set
			{
				this._Acc_LedgerBodies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Ledger_Acc_LedgerSummary", Storage="_Acc_LedgerSummaries", ThisKey="Id", OtherKey="LedgerId")]
		public EntitySet<Acc_LedgerSummary> Acc_LedgerSummaries
		{
			get
			{
				return this._Acc_LedgerSummaries;
			}
			set
			{
				this._Acc_LedgerSummaries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_Ledger", Storage="_Acc_Account", ThisKey="AccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// Runs when the parent differs, or when the reference has never been loaded or
				// assigned, so even a first assignment of null marks it assigned and raises
				// events.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old link is cleared before this ledger is removed from the old parent's
					// Acc_Ledgers, so the old parent stops listing it.
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
						previousValue.Acc_Ledgers.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_Ledgers.Add(this);
						// Writing the field directly bypasses the guarded AccountId setter. For
						// example, assigning an account whose Id is 7 sets AccountId to 7, and
						// assigning null resets it to 0.
						this._AccountId = value.Id;
					}
					else
					{
						this._AccountId = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Acc_Account: it ties TermId to ERP_AccountTerm.Id and keeps that term's
		/// Acc_Ledgers in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_Ledger", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
		public ERP_AccountTerm ERP_AccountTerm
		{
			get
			{
				return this._ERP_AccountTerm.Entity;
			}
			set
			{
				ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
				if (((previousValue != value) 
							|| (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_AccountTerm.Entity = null;
						previousValue.Acc_Ledgers.Remove(this);
					}
					this._ERP_AccountTerm.Entity = value;
					if ((value != null))
					{
						value.Acc_Ledgers.Add(this);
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
		
		/// <summary>
		/// Same pattern again: it ties CurrencyId to ERP_ForeignCurrency.Id and keeps that
		/// currency's Acc_Ledgers in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_ForeignCurrency_Acc_Ledger", Storage="_ERP_ForeignCurrency", ThisKey="CurrencyId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_Ledgers.Remove(this);
					}
					this._ERP_ForeignCurrency.Entity = value;
					if ((value != null))
					{
						value.Acc_Ledgers.Add(this);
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
		
		/// <summary>
		/// Called before any field write, including the attach and detach callbacks; it is virtual,
		/// so a subclass can change how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call; for reference properties the name sent is the
		/// reference's own name, even though the key field changed as well.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the Acc_LedgerBodies set when an item is added; setting the body's Acc_Ledger
		/// also copies this ledger's Id into the body's LedgerId.
		/// </summary>
		private void attach_Acc_LedgerBodies(Acc_LedgerBody entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Ledger = this;
		}
		
		/// <summary>
		/// On removal, clearing the body's reference resets its LedgerId to 0 through the body's
		/// setter.
		/// </summary>
		private void detach_Acc_LedgerBodies(Acc_LedgerBody entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Ledger = null;
		}
		
		/// <summary>
		/// Same wiring for the summaries set: each added summary's Acc_Ledger is pointed at this
		/// ledger, and each removed one is cleared.
		/// </summary>
		private void attach_Acc_LedgerSummaries(Acc_LedgerSummary entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Ledger = this;
		}
		
		private void detach_Acc_LedgerSummaries(Acc_LedgerSummary entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Ledger = null;
		}
	}
}
