/*
 * Maps one row of dbo.ERP_AccountTerm for LINQ to SQL: a term belonging to a center, with begin
 * and end dates, a current flag, a cost method, last-edit details and a rowversion. Scalar setters
 * share one pattern: act only on a real change, call a partial hook, raise PropertyChanging for
 * the change tracker, store the value, then raise PropertyChanged. Six child collections keyed on
 * TermId are EntitySets built in the constructor with attach and detach callbacks, which set or
 * clear each child's ERP_AccountTerm as items are added or removed. Two foreign-key references, to
 * ERP_Center and ERP_CostMethod, keep the key columns and the parents' ERP_AccountTerms
 * collections in step.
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
	public partial class ERP_AccountTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object serves every PropertyChanging raise, so listeners are not
		/// told which property is changing.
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
		
		/// <summary>
		/// Children matched on TermId. These fields are assigned only in the constructor; the
		/// public setters refill them through Assign rather than replacing them.
		/// </summary>
		private EntitySet<Acc_DebtBook> _Acc_DebtBooks;
		
		private EntitySet<Acc_General> _Acc_Generals;
		
		private EntitySet<Acc_Ledger> _Acc_Ledgers;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<Acc_TermLog> _Acc_TermLogs;
		
		private EntitySet<Store_InventoryBook> _Store_InventoryBooks;
		
		/// <summary>
		/// Parent references start empty and are filled by loading through a DataContext or by
		/// assigning through ERP_Center and ERP_CostMethod.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_CostMethod> _ERP_CostMethod;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks; without an implementing part the calls are dropped. Changing
		/// hooks run before the field is written, so one that throws leaves the old value in place.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(short value);
		partial void OnIdChanged();
		partial void OnCenterIdChanging(int value);
		partial void OnCenterIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnBeginDateChanging(System.DateTime value);
		partial void OnBeginDateChanged();
		partial void OnEndDateChanging(System.DateTime value);
		partial void OnEndDateChanged();
		partial void OnIsCurrentChanging(bool value);
		partial void OnIsCurrentChanged();
		partial void OnLastDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastDateChanged();
		partial void OnLastEditNameChanging(string value);
		partial void OnLastEditNameChanged();
		partial void OnCostMethodIdChanging(short value);
		partial void OnCostMethodIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		#endregion
		
		public ERP_AccountTerm()
		{
			// Each set gets this object's attach and detach methods, so adding a child to a set
			// points the child at this term and removing it clears that link.
			this._Acc_DebtBooks = new EntitySet<Acc_DebtBook>(new Action<Acc_DebtBook>(this.attach_Acc_DebtBooks), new Action<Acc_DebtBook>(this.detach_Acc_DebtBooks));
			this._Acc_Generals = new EntitySet<Acc_General>(new Action<Acc_General>(this.attach_Acc_Generals), new Action<Acc_General>(this.detach_Acc_Generals));
			this._Acc_Ledgers = new EntitySet<Acc_Ledger>(new Action<Acc_Ledger>(this.attach_Acc_Ledgers), new Action<Acc_Ledger>(this.detach_Acc_Ledgers));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._Acc_TermLogs = new EntitySet<Acc_TermLog>(new Action<Acc_TermLog>(this.attach_Acc_TermLogs), new Action<Acc_TermLog>(this.detach_Acc_TermLogs));
			this._Store_InventoryBooks = new EntitySet<Store_InventoryBook>(new Action<Store_InventoryBook>(this.attach_Store_InventoryBooks), new Action<Store_InventoryBook>(this.detach_Store_InventoryBooks));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_CostMethod = default(EntityRef<ERP_CostMethod>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key stored as SmallInt, so the database caps it at 32767. It is copied back
		/// after insert and is the value every child collection matches against TermId.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Once ERP_Center is loaded or assigned, the center may only change through that
		/// reference; writing a different CenterId here throws.
		/// </summary>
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
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCenterIdChanging(value);
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
					this.OnCenterIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped NOT NULL with at most 128 characters; the column rejects a null or longer value
		/// only when the row is written.
		/// </summary>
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime covers a much narrower range than DateTime and keeps only whole minutes,
		/// so the default DateTime value falls outside it and must be replaced before insert.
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
					this.OnBeginDateChanging(value);
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
					this.OnBeginDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Same SmallDateTime limits as BeginDate; nothing in this class checks EndDate against
		/// BeginDate.
		/// </summary>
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
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain flag; this class does not coordinate it with other terms of the same center.
		/// </summary>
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
					this.OnIsCurrentChanging(value);
					this.SendPropertyChanging();
					this._IsCurrent = value;
					this.SendPropertyChanged("IsCurrent");
					this.OnIsCurrentChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the term dates, this maps to a nullable DateTime column, so null is allowed and
		/// seconds are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> LastDate
		{
			get
			{
				return this._LastDate;
			}
			set
			{
				if ((this._LastDate != value))
				{
					this.OnLastDateChanging(value);
					this.SendPropertyChanging();
					this._LastDate = value;
					this.SendPropertyChanged("LastDate");
					this.OnLastDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable and limited to 50 characters by the column.
		/// </summary>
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
					this.OnLastEditNameChanging(value);
					this.SendPropertyChanging();
					this._LastEditName = value;
					this.SendPropertyChanged("LastEditName");
					this.OnLastEditNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Same guard as CenterId: once ERP_CostMethod is loaded or assigned, changing the key here
		/// throws.
		/// </summary>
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
					if (this._ERP_CostMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostMethodIdChanging(value);
					this.SendPropertyChanging();
					this._CostMethodId = value;
					this.SendPropertyChanged("CostMethodId");
					this.OnCostMethodIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Row version produced by the database and read back after every insert and update. As the
		/// IsVersion column it is compared together with the key when an update is sent, so a row
		/// changed elsewhere since loading makes the update fail with a conflict. Every other
		/// column is marked UpdateCheck.Never.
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the set's contents rather than the set itself, so the callbacks wired in
		/// the constructor stay attached; the other five collections work the same way.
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
		
		/// <summary>
		/// Foreign-key side: the setter detaches this term from the old center's ERP_AccountTerms,
		/// attaches it to the new one and copies the key.
		/// </summary>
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
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before Remove, so if the old center's collection
						// calls back into this setter, it finds nothing left to undo.
						this._ERP_Center.Entity = null;
						previousValue.ERP_AccountTerms.Remove(this);
					}
					// The entity is stored before Add, so if the center's collection sets this
					// same value again, the guard fails and the setter does not loop.
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.ERP_AccountTerms.Add(this);
						// Writes the field directly because the CenterId setter would now throw,
						// and raises no CenterId event. Example: a center with Id 12 leaves
						// CenterId at 12.
						this._CenterId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0 rather than leaving the old
						// center's id behind.
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		/// <summary>
		/// Same detach, attach and key-copy sequence as ERP_Center, applied to the cost method.
		/// </summary>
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
						// Copies the cost method's short key straight into the field, bypassing
						// the throwing CostMethodId setter.
						this._CostMethodId = value.Id;
					}
					else
					{
						// A null cost method resets the key to 0.
						this._CostMethodId = default(short);
					}
					this.SendPropertyChanged("ERP_CostMethod");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field or link change so a DataContext that tracks this object can
		/// take its snapshot first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument each time so listeners receive the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a debt book is added; this term's PropertyChanging is
		/// raised first, then the child is pointed at this term.
		/// </summary>
		private void attach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Called when a debt book leaves the set; the child's reference to this term is cleared to
		/// null.
		/// </summary>
		private void detach_Acc_DebtBooks(Acc_DebtBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Same attach pattern for general entries added to Acc_Generals.
		/// </summary>
		private void attach_Acc_Generals(Acc_General entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Same detach pattern for general entries removed from Acc_Generals.
		/// </summary>
		private void detach_Acc_Generals(Acc_General entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Attach callback for Acc_Ledgers, run on each added ledger.
		/// </summary>
		private void attach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Detach callback for Acc_Ledgers, run on each removed ledger.
		/// </summary>
		private void detach_Acc_Ledgers(Acc_Ledger entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Attach callback for Acc_ScrappBills.
		/// </summary>
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Detach callback for Acc_ScrappBills.
		/// </summary>
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Attach callback for Acc_TermLogs.
		/// </summary>
		private void attach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Detach callback for Acc_TermLogs.
		/// </summary>
		private void detach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
		
		/// <summary>
		/// Attach callback for Store_InventoryBooks, the only collection here outside the Acc_
		/// group.
		/// </summary>
		private void attach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = this;
		}
		
		/// <summary>
		/// Detach callback for Store_InventoryBooks; like the others it raises PropertyChanging on
		/// this term before clearing the child's link.
		/// </summary>
		private void detach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_AccountTerm = null;
		}
	}
}
#pragma warning restore 1591
