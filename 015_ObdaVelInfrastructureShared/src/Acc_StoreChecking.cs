/*
 * Maps the dbo.Acc_StoreChecking table for LINQ to SQL as a header row. Each header row holds an
 * identity key, branch, creator, dates, two optional account keys, a description and a rowversion,
 * plus a set of detail rows. Every column setter raises PropertyChanging before writing and
 * PropertyChanged after, and only when the value actually differs. Foreign-key scalar setters
 * refuse to change once their matching reference is loaded or assigned. The reference setters keep
 * both sides of each association in step and copy the referenced Id into the key field. Adding or
 * removing detail rows goes through attach and detach callbacks that set or clear each detail's
 * back-reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreChecking")]
	public class Acc_StoreChecking : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// raising that event never allocates and never says which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _AutoCode;
		
		private short _BranchId;
		
		private int _CreatedById;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _CheckTodate;
		
		private System.Nullable<short> _IncAcountId;
		
		private System.Nullable<short> _DescAcountId;
		
		private string _Description;
		
		private System.Nullable<System.DateTime> _SystemDate;
		
		private System.Data.Linq.Binary _Timestamp;
		
		/// <summary>
		/// Created once in the constructor with the attach/detach callbacks, and never replaced
		/// afterwards.
		/// </summary>
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		/// <summary>
		/// Both account references point at Acc_Account. This one is keyed by IncAcountId, and
		/// _Acc_Account1 is keyed by DescAcountId, each pairing with its own collection on the
		/// account side.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_Account> _Acc_Account1;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		public Acc_StoreChecking()
		{
			// Wiring the callbacks here means every Add or Remove on the set runs attach_ or
			// detach_Acc_StoreCheckingDetails, which updates the detail's back-reference.
			this._Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			// A default EntityRef has no loaded or assigned value, so the matching key properties
			// can be set freely until a reference is assigned or loaded.
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_Account1 = default(EntityRef<Acc_Account>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns Id and the value is read
		/// back after insert. UpdateCheck.Never keeps every column out of the
		/// optimistic-concurrency check, leaving that to Timestamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values return early, so reassigning the same Id raises no events and marks
				// nothing as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AutoCode
		{
			get
			{
				return this._AutoCode;
			}
			set
			{
				if ((this._AutoCode != value))
				{
					this.SendPropertyChanging();
					this._AutoCode = value;
					this.SendPropertyChanged("AutoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once ERP_SubBranch is loaded or assigned, the key must change through that
					// reference. For example, after assigning a sub-branch with Id 3, setting
					// BranchId to 5 throws, while setting it to 3 is skipped by the equality check
					// and does not throw.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CreatedById
		{
			get
			{
				return this._CreatedById;
			}
			set
			{
				if ((this._CreatedById != value))
				{
					// Same guard as BranchId, tied to the ERP_Employee reference.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime in SQL Server stores minutes only and has a narrower range than DateTime,
		/// so seconds set here are not kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTodate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CheckTodate
		{
			get
			{
				return this._CheckTodate;
			}
			set
			{
				if ((this._CheckTodate != value))
				{
					this.SendPropertyChanging();
					this._CheckTodate = value;
					this.SendPropertyChanged("CheckTodate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncAcountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> IncAcountId
		{
			get
			{
				return this._IncAcountId;
			}
			set
			{
				// Lifted comparison on nullable shorts: null against null counts as equal and does
				// nothing, while null against 4 counts as a change. The guard below then applies
				// to the Acc_Account reference.
				if ((this._IncAcountId != value))
				{
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IncAcountId = value;
					this.SendPropertyChanged("IncAcountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescAcountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> DescAcountId
		{
			get
			{
				return this._DescAcountId;
			}
			set
			{
				if ((this._DescAcountId != value))
				{
					// Guarded by the second account reference, not the first, because DescAcountId
					// belongs to Acc_Account1.
					if (this._Acc_Account1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DescAcountId = value;
					this.SendPropertyChanged("DescAcountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> SystemDate
		{
			get
			{
				return this._SystemDate;
			}
			set
			{
				if ((this._SystemDate != value))
				{
					this.SendPropertyChanging();
					this._SystemDate = value;
					this.SendPropertyChanged("SystemDate");
				}
			}
		}
		
		/// <summary>
		/// A rowversion column marked IsVersion is the concurrency token. AutoSync.Always reloads
		/// it after every insert and update, so the property holds the database's current value.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreChecking_Acc_StoreCheckingDetail", Storage="_Acc_StoreCheckingDetails", ThisKey="Id", OtherKey="StoreCheckingId")]
		public EntitySet<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this._Acc_StoreCheckingDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the callbacks wired in the constructor stay in force.
				this._Acc_StoreCheckingDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking", Storage="_Acc_Account", ThisKey="IncAcountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// The second condition lets an assignment run even when the value equals the
				// current one if nothing has been loaded yet. For example, assigning null to a
				// never-loaded reference still clears IncAcountId.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this entity from the old
						// account's collection, so this side no longer points at that account
						// while the other side changes.
						this._Acc_Account.Entity = null;
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
						// Writes the backing field directly. Going through IncAcountId would
						// throw, because the reference now has an assigned value.
						this._IncAcountId = value.Id;
					}
					else
					{
						// Clearing the reference sets the key to null, leaving the column empty
						// rather than pointing at an account.
						this._IncAcountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_StoreChecking1", Storage="_Acc_Account1", ThisKey="DescAcountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account1
		{
			get
			{
				return this._Acc_Account1.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account1.Entity = null;
						// Uses Acc_StoreCheckings1, so a header that uses the same account for
						// both roles appears in both of that account's collections.
						previousValue.Acc_StoreCheckings1.Remove(this);
					}
					this._Acc_Account1.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings1.Add(this);
						this._DescAcountId = value.Id;
					}
					else
					{
						this._DescAcountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_StoreChecking", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
						this._CreatedById = value.Id;
					}
					else
					{
						// CreatedById is a non-nullable int, so clearing the employee leaves 0
						// rather than null.
						this._CreatedById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_StoreChecking", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) 
							|| (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
						previousValue.Acc_StoreCheckings.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreCheckings.Add(this);
						this._BranchId = value.Id;
					}
					else
					{
						// Likewise BranchId falls back to 0 when the sub-branch is cleared.
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, so listeners such as the DataContext change tracker can
		/// capture the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates new args carrying the property name each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to the set. Raising PropertyChanging on this header first
		/// lets the tracker record it, and setting the detail's reference ties the detail's key to
		/// this header.
		/// </summary>
		private void attach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_StoreChecking = this;
		}
		
		private void detach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			// Runs when a detail is removed. Nulling the detail's back-reference detaches it from
			// this header on the detail's side too.
			this.SendPropertyChanging();
			entity.Acc_StoreChecking = null;
		}
	}
}
