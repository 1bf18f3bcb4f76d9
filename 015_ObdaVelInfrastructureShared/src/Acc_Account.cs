/*
 * Maps one row of the dbo.Acc_Account table for LINQ to SQL. Scalar columns become
 * change-notifying properties, and ten EntitySet collections hold the rows of other tables whose
 * key columns point back at this account's Id. Every scalar setter follows one order: compare with
 * the stored value, raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property name, so change tracking sees the old value before it is overwritten. The attach and
 * detach callbacks given to each EntitySet in the constructor keep the child's back-reference in
 * step as items are added to or removed from a collection.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Account")]
	public partial class Acc_Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the account is about to change but not which property;
		/// only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		private string _Description;
		
		/// <summary>
		/// Primary key held as short to match the SmallInt column; every association below uses it
		/// as ThisKey.
		/// </summary>
		private short _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		/// <summary>
		/// Nullable, so a null here is kept as null rather than turned into 0.
		/// </summary>
		private System.Nullable<int> _ParentId;
		
		private string _Prefix;
		
		/// <summary>
		/// Row version bytes produced by the database rather than by this code; see the Timestamp
		/// mapping.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Each EntitySet below is created in the constructor with its own attach and detach
		/// callbacks; the association getters return these fields directly and the setters call
		/// Assign on them, so they must exist before any property is used.
		/// </summary>
		private EntitySet<Acc_CashBill> _Acc_CashBills;
		
		private EntitySet<Acc_DebtBook> _Acc_DebtBooks;
		
		private EntitySet<Acc_GeneralDetail> _Acc_GeneralDetails;
		
		private EntitySet<Acc_Ledger> _Acc_Ledgers;
		
		private EntitySet<Acc_LedgerBodyDetail> _Acc_LedgerBodyDetails;
		
		/// <summary>
		/// Three separate sets of ERP_Product follow, one per key column on the product:
		/// CostAccountId, ProductAccountId and SaleAccountId. A product shows up in more than one
		/// of them when more than one of its columns holds this account's Id.
		/// </summary>
		private EntitySet<ERP_Product> _ERP_Products;
		
		private EntitySet<ERP_Product> _ERP_Products1;
		
		private EntitySet<ERP_Product> _ERP_Products2;
		
		/// <summary>
		/// Two sets of Acc_StoreChecking, keyed on IncAcountId and DescAcountId respectively.
		/// </summary>
		private EntitySet<Acc_StoreChecking> _Acc_StoreCheckings;
		
		private EntitySet<Acc_StoreChecking> _Acc_StoreCheckings1;
		
		/// <summary>
		/// Wires each collection to a pair of callbacks: the EntitySet invokes the first when an
		/// item is added and the second when one is removed, which is how the child's reference to
		/// this account gets set or cleared without the caller doing it.
		/// </summary>
		public Acc_Account()
		{
			this._Acc_CashBills = new EntitySet<Acc_CashBill>(new Action<Acc_CashBill>(this.attach_Acc_CashBills), new Action<Acc_CashBill>(this.detach_Acc_CashBills));
			this._Acc_DebtBooks = new EntitySet<Acc_DebtBook>(new Action<Acc_DebtBook>(this.attach_Acc_DebtBooks), new Action<Acc_DebtBook>(this.detach_Acc_DebtBooks));
			this._Acc_GeneralDetails = new EntitySet<Acc_GeneralDetail>(new Action<Acc_GeneralDetail>(this.attach_Acc_GeneralDetails), new Action<Acc_GeneralDetail>(this.detach_Acc_GeneralDetails));
			this._Acc_Ledgers = new EntitySet<Acc_Ledger>(new Action<Acc_Ledger>(this.attach_Acc_Ledgers), new Action<Acc_Ledger>(this.detach_Acc_Ledgers));
			this._Acc_LedgerBodyDetails = new EntitySet<Acc_LedgerBodyDetail>(new Action<Acc_LedgerBodyDetail>(this.attach_Acc_LedgerBodyDetails), new Action<Acc_LedgerBodyDetail>(this.detach_Acc_LedgerBodyDetails));
			this._ERP_Products = new EntitySet<ERP_Product>(new Action<ERP_Product>(this.attach_ERP_Products), new Action<ERP_Product>(this.detach_ERP_Products));
			this._ERP_Products1 = new EntitySet<ERP_Product>(new Action<ERP_Product>(this.attach_ERP_Products1), new Action<ERP_Product>(this.detach_ERP_Products1));
			this._ERP_Products2 = new EntitySet<ERP_Product>(new Action<ERP_Product>(this.attach_ERP_Products2), new Action<ERP_Product>(this.detach_ERP_Products2));
			this._Acc_StoreCheckings = new EntitySet<Acc_StoreChecking>(new Action<Acc_StoreChecking>(this.attach_Acc_StoreCheckings), new Action<Acc_StoreChecking>(this.detach_Acc_StoreCheckings));
			this._Acc_StoreCheckings1 = new EntitySet<Acc_StoreChecking>(new Action<Acc_StoreChecking>(this.attach_Acc_StoreCheckings1), new Action<Acc_StoreChecking>(this.detach_Acc_StoreCheckings1));
		}
		
		/// <summary>
		/// Assigning an equal string (compared by content, or null to null) returns without events,
		/// so it does not mark the account as changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: a new account keeps Id 0 until SubmitChanges
		/// inserts it, then the identity value the database produced is read back into _Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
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
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new account starts with false here until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// The lifted != on int? treats null and null as equal and null and 5 as different, so only
		/// a real change raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int")]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prefix", DbType="NVarChar(255)")]
		public string Prefix
		{
			get
			{
				return this._Prefix;
			}
			set
			{
				if ((this._Prefix != value))
				{
					this.SendPropertyChanging();
					this._Prefix = value;
					this.SendPropertyChanged("Prefix");
				}
			}
		}
		
		/// <summary>
		/// Rowversion column marked IsVersion: LINQ to SQL uses it for the optimistic concurrency
		/// check on update and delete, so it carries no UpdateCheck of its own, and AutoSync.Always
		/// reloads it after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The setter never replaces the field; Assign fills the existing EntitySet from the given
		/// items, so the attach and detach callbacks stay wired and run for the items that leave
		/// and join.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_CashBill", Storage="_Acc_CashBills", ThisKey="Id", OtherKey="AccountId")]
		public EntitySet<Acc_CashBill> Acc_CashBills
		{
			get
			{
				return this._Acc_CashBills;
			}
			set
			{
				this._Acc_CashBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_DebtBook", Storage="_Acc_DebtBooks", ThisKey="Id", OtherKey="AccountId")]
		public EntitySet<Acc_DebtBook> Acc_DebtBooks
		{
			get
			{
				return this._Acc_DebtBooks;
			}
			set
			{
				this._Acc_DebtBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_GeneralDetail", Storage="_Acc_GeneralDetails", ThisKey="Id", OtherKey="AccountId")]
		public EntitySet<Acc_GeneralDetail> Acc_GeneralDetails
		{
			get
			{
				return this._Acc_GeneralDetails;
			}
			set
			{
				this._Acc_GeneralDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_Ledger", Storage="_Acc_Ledgers", ThisKey="Id", OtherKey="AccountId")]
		public EntitySet<Acc_Ledger> Acc_Ledgers
		{
			get
			{
				return this._Acc_Ledgers;
			}
			set
			{
				this._Acc_Ledgers.Assign(value);
			}
		}
		
		/// <summary>
		/// The child side of this association is the ReciprocalAccount column, not AccountId as in
		/// the sets above.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_LedgerBodyDetail", Storage="_Acc_LedgerBodyDetails", ThisKey="Id", OtherKey="ReciprocalAccount")]
		public EntitySet<Acc_LedgerBodyDetail> Acc_LedgerBodyDetails
		{
			get
			{
				return this._Acc_LedgerBodyDetails;
			}
			set
			{
				this._Acc_LedgerBodyDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product", Storage="_ERP_Products", ThisKey="Id", OtherKey="CostAccountId")]
		public EntitySet<ERP_Product> ERP_Products
		{
			get
			{
				return this._ERP_Products;
			}
			set
			{
				this._ERP_Products.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on the product's ProductAccountId; its callbacks write the product's Acc_Account1
		/// reference, not Acc_Account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product1", Storage="_ERP_Products1", ThisKey="Id", OtherKey="ProductAccountId")]
		public EntitySet<ERP_Product> ERP_Products1
		{
			get
			{
				return this._ERP_Products1;
			}
			set
			{
				this._ERP_Products1.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on SaleAccountId; its callbacks write the product's Acc_Account2 reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product2", Storage="_ERP_Products2", ThisKey="Id", OtherKey="SaleAccountId")]
		public EntitySet<ERP_Product> ERP_Products2
		{
			get
			{
				return this._ERP_Products2;
			}
			set
			{
				this._ERP_Products2.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking", Storage="_Acc_StoreCheckings", ThisKey="Id", OtherKey="IncAcountId")]
		public EntitySet<Acc_StoreChecking> Acc_StoreCheckings
		{
			get
			{
				return this._Acc_StoreCheckings;
			}
			set
			{
				this._Acc_StoreCheckings.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed on DescAcountId; its callbacks write the store checking's Acc_Account1 reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking1", Storage="_Acc_StoreCheckings1", ThisKey="Id", OtherKey="DescAcountId")]
		public EntitySet<Acc_StoreChecking> Acc_StoreCheckings1
		{
			get
			{
				return this._Acc_StoreCheckings1;
			}
			set
			{
				this._Acc_StoreCheckings1.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written, and only when someone has subscribed; with no handlers
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is made per call because, unlike the changing event, it carries the
		/// name of the property just changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by _Acc_CashBills when a bill is added: the account announces a change, then the
		/// bill's Acc_Account reference is pointed at this account.
		/// </summary>
		private void attach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		/// <summary>
		/// Called when a bill is removed from the set; clears the bill's reference to this account.
		/// </summary>
		private void detach_Acc_CashBills(Acc_CashBill entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		private void attach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		private void attach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_Acc_GeneralDetails(Acc_GeneralDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		private void attach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		private void attach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		private void attach_ERP_Products(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_ERP_Products(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		/// <summary>
		/// Paired with ERP_Products1, so it sets the product's Acc_Account1 rather than
		/// Acc_Account; each of the three product sets writes its own reference.
		/// </summary>
		private void attach_ERP_Products1(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account1 = this;
		}
		
		private void detach_ERP_Products1(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account1 = null;
		}
		
		/// <summary>
		/// Paired with ERP_Products2, so it goes through the product's Acc_Account2.
		/// </summary>
		private void attach_ERP_Products2(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account2 = this;
		}
		
		private void detach_ERP_Products2(ERP_Product entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account2 = null;
		}
		
		private void attach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = this;
		}
		
		private void detach_Acc_StoreCheckings(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account = null;
		}
		
		/// <summary>
		/// Paired with Acc_StoreCheckings1, so it sets Acc_Account1 on the store checking.
		/// </summary>
		private void attach_Acc_StoreCheckings1(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account1 = this;
		}
		
		private void detach_Acc_StoreCheckings1(Acc_StoreChecking entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Account1 = null;
		}
	}
}
