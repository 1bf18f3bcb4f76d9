/*
 * Maps rows of dbo.ERP_AccountTerm to objects for LINQ to SQL. Each term belongs to one ERP_Center
 * and one ERP_CostMethod through foreign keys, and owns six child sets whose rows point back
 * through TermId. Every column is marked UpdateCheck.Never and Timestamp is the rowversion marked
 * IsVersion, so only that rowversion decides whether an update conflicts with another writer. The
 * foreign key id properties and the reference properties guard each other. Once a reference is
 * loaded or assigned, the id setter throws, and the reference setters write the id fields
 * directly. Child sets call back here on add and remove to set or clear each child's
 * ERP_AccountTerm.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_AccountTerm")]
	public class ERP_AccountTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so no allocation occurs per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private int _CenterId;
		
		private string _Name;
		
		private System.DateTime _BeginDate;
		
		private System.DateTime _EndDate;
		
		private bool _IsCurrent;
		
		private System.Nullable<System.DateTime> _LastDate;
		
		private string _LastEditName;
		
		private short _CostMethodId;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private EntitySet<Acc_DebtBook> _Acc_DebtBooks;
		
		private EntitySet<Acc_General> _Acc_Generals;
		
		private EntitySet<Acc_Ledger> _Acc_Ledgers;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<Acc_TermLog> _Acc_TermLogs;
		
		private EntitySet<Store_InventoryBook> _Store_InventoryBooks;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_CostMethod> _ERP_CostMethod;

		/// <summary>
		/// Each child set gets its own add and remove callbacks, defined at the end of the class.
		/// </summary>
		public ERP_AccountTerm()
		{
			this._Acc_DebtBooks = new EntitySet<Acc_DebtBook>(new Action<Acc_DebtBook>(this.attach_Acc_DebtBooks), new Action<Acc_DebtBook>(this.detach_Acc_DebtBooks));
			this._Acc_Generals = new EntitySet<Acc_General>(new Action<Acc_General>(this.attach_Acc_Generals), new Action<Acc_General>(this.detach_Acc_Generals));
			this._Acc_Ledgers = new EntitySet<Acc_Ledger>(new Action<Acc_Ledger>(this.attach_Acc_Ledgers), new Action<Acc_Ledger>(this.detach_Acc_Ledgers));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._Acc_TermLogs = new EntitySet<Acc_TermLog>(new Action<Acc_TermLog>(this.attach_Acc_TermLogs), new Action<Acc_TermLog>(this.detach_Acc_TermLogs));
			this._Store_InventoryBooks = new EntitySet<Store_InventoryBook>(new Action<Store_InventoryBook>(this.attach_Store_InventoryBooks), new Action<Store_InventoryBook>(this.detach_Store_InventoryBooks));
			// A default EntityRef is neither loaded nor assigned. HasLoadedOrAssignedValue stays
			// false until the reference is fetched or set, and both key setters test that flag.
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_CostMethod = default(EntityRef<ERP_CostMethod>);
		}
		
		/// <summary>
		/// Id is a SmallInt identity generated by the database, so it fits in a short (at most
		/// 32767). AutoSync.OnInsert reads the generated value back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					// Once the ERP_Center reference has been loaded or set, changing the raw key
					// would leave the key and the reference disagreeing, so the setter throws. In
					// that state, change the center by assigning ERP_Center instead.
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
		
		/// <summary>
		/// SmallDateTime stores values to the minute and only within a limited date range. Seconds
		/// set here are lost on save, and dates outside that range fail when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCurrent", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsCurrent
		{
			get
			{
				return this._IsCurrent;
			}
			set
			{
				if ((this._IsCurrent != value))
				{
					this.SendPropertyChanging();
					this._IsCurrent = value;
					this.SendPropertyChanged("IsCurrent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastDate
		{
			get
			{
				return this._LastDate;
			}
			set
			{
				// On nullable values != treats two nulls as equal, so setting null over null
				// raises no events.
				if ((this._LastDate != value))
				{
					this.SendPropertyChanging();
					this._LastDate = value;
					this.SendPropertyChanged("LastDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEditName", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string LastEditName
		{
			get
			{
				return this._LastEditName;
			}
			set
			{
				if ((this._LastEditName != value))
				{
					this.SendPropertyChanging();
					this._LastEditName = value;
					this.SendPropertyChanged("LastEditName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostMethodId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short CostMethodId
		{
			get
			{
				return this._CostMethodId;
			}
			set
			{
				if ((this._CostMethodId != value))
				{
					// Same guard as CenterId: after ERP_CostMethod is loaded or assigned, the key
					// can only change through that reference.
					if (this._ERP_CostMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostMethodId = value;
					this.SendPropertyChanged("CostMethodId");
				}
			}
		}
		
		/// <summary>
		/// The database writes this rowversion. AutoSync.Always refreshes it after every insert and
		/// update. IsVersion makes LINQ to SQL compare it when updating or deleting, and a mismatch
		/// means another writer changed the row first.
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
		
		/// <summary>
		/// This and the next five associations all map this Id to a TermId column on the child
		/// table, each giving a one-to-many set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_DebtBook", Storage="_Acc_DebtBooks", ThisKey="Id", OtherKey="TermId")]
		public EntitySet<Acc_DebtBook> Acc_DebtBooks
		{
			get
			{
				return this._Acc_DebtBooks;
			}
			set
			{
				// Assign swaps the set's contents, not the set, so the attach and detach callbacks
				// fire for entries added or dropped.
				this._Acc_DebtBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_General", Storage="_Acc_Generals", ThisKey="Id", OtherKey="TermId")]
		public EntitySet<Acc_General> Acc_Generals
		{
			get
			{
				return this._Acc_Generals;
			}
			set
			{
				this._Acc_Generals.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_Ledger", Storage="_Acc_Ledgers", ThisKey="Id", OtherKey="TermId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="TermId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this._Acc_ScrappBills;
			}
			set
			{
				this._Acc_ScrappBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_TermLog", Storage="_Acc_TermLogs", ThisKey="Id", OtherKey="TermId")]
		public EntitySet<Acc_TermLog> Acc_TermLogs
		{
			get
			{
				return this._Acc_TermLogs;
			}
			set
			{
				this._Acc_TermLogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Store_InventoryBook", Storage="_Store_InventoryBooks", ThisKey="Id", OtherKey="TermId")]
		public EntitySet<Store_InventoryBook> Store_InventoryBooks
		{
			get
			{
				return this._Store_InventoryBooks;
			}
			set
			{
				this._Store_InventoryBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_ERP_AccountTerm", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one. For example, assigning null to a never-loaded reference still marks
				// it as assigned and sets CenterId to 0.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old center's collection. If
						// that removal comes back into this setter with null, it finds null
						// already stored and the flag set, and does nothing.
						this._ERP_Center.Entity = null;
						previousValue.ERP_AccountTerms.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.ERP_AccountTerms.Add(this);
						// The key is written to the field, not through CenterId, whose setter
						// would throw now that the reference is assigned. For example, a center
						// with Id 7 sets CenterId to 7 and adds this term to that center's
						// ERP_AccountTerms.
						this._CenterId = value.Id;
					}
					else
					{
						// With no center, the key falls back to 0, which is written to the NOT
						// NULL CenterId column unless a center is assigned before saving.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_CostMethod_ERP_AccountTerm", Storage="_ERP_CostMethod", ThisKey="CostMethodId", OtherKey="Id", IsForeignKey=true)]
		public ERP_CostMethod ERP_CostMethod
		{
			get
			{
				return this._ERP_CostMethod.Entity;
			}
			set
			{
				ERP_CostMethod previousValue = this._ERP_CostMethod.Entity;
				// Follows the same sequence as ERP_Center: clear and detach from the old cost
				// method, store the new one, join its ERP_AccountTerms and copy its Id into the
				// key field.
				if (((previousValue != value) 
							|| (this._ERP_CostMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_CostMethod.Entity = null;
						previousValue.ERP_AccountTerms.Remove(this);
					}
					this._ERP_CostMethod.Entity = value;
					if ((value != null))
					{
						value.ERP_AccountTerms.Add(this);
						this._CostMethodId = value.Id;
					}
					else
					{
						// A null cost method leaves CostMethodId at 0.
						this._CostMethodId = default(short);
					}
					this.SendPropertyChanged("ERP_CostMethod");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before any field or link changes. It does nothing when no handler is attached.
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
		/// Each attach callback runs when a child joins one of the six sets. It reports this term
		/// as changing, then points the child's ERP_AccountTerm here. Each detach callback sets the
		/// child's ERP_AccountTerm to null.
		/// </summary>
		private void attach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		private void attach_Acc_Generals(Acc_General entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Acc_Generals(Acc_General entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		private void attach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		private void attach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Store_InventoryBooks follows the same attach and detach pattern as the five Acc_ sets
		/// above.
		/// </summary>
		private void attach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		private void detach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
	}
}
