/*
 * Maps one row of dbo.Acc_LedgerBodyDetail to a LINQ to SQL entity, with scalar properties for the
 * columns and three EntityRef-backed associations. The associations are an Acc_Account keyed by
 * ReciprocalAccount, an Acc_LedgerBody keyed by LedgerBodyId and an optional Shared_Department
 * keyed by DepartmentId. Every setter that really changes a value raises PropertyChanging before
 * the write and PropertyChanged after it, so a change tracker sees each edit. Assigning an
 * association keeps both sides in step: it moves this row between the related objects'
 * Acc_LedgerBodyDetails collections and copies the related Id into the key field. Once an
 * association holds a value, writing its key property directly throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LedgerBodyDetail")]
	public class Acc_LedgerBodyDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per change, but subscribers cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _LedgerBodyId;
		
		private short _ReciprocalAccount;
		
		private System.Nullable<decimal> _Debit;
		
		private System.Nullable<decimal> _Credit;
		
		private System.Nullable<decimal> _ForeignDebit;
		
		private System.Nullable<decimal> _ForeignCredit;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _BillNo;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		/// <summary>
		/// Each EntityRef holds the related object once loaded or assigned, and its
		/// HasLoadedOrAssignedValue flag decides whether the matching key property may still be
		/// written directly.
		/// </summary>
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_LedgerBody> _Acc_LedgerBody;
		
		private EntityRef<Shared_Department> _Shared_Department;

		public Acc_LedgerBodyDetail()
		{
			// EntityRef is a struct, so default gives an empty reference with nothing loaded or
			// assigned; until an association is set, LedgerBodyId, ReciprocalAccount and
			// DepartmentId can be written freely.
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_LedgerBody = default(EntityRef<Acc_LedgerBody>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert makes LINQ to SQL copy the
		/// new value back into this property after insert, so a new object reads 0 here until it is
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
				// Writing the current value is a no-op: no events fire and the change tracker
				// records nothing.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerBodyId", DbType="Int NOT NULL")]
		public int LedgerBodyId
		{
			get
			{
				return this._LedgerBodyId;
			}
			set
			{
				if ((this._LedgerBodyId != value))
				{
					// Once Acc_LedgerBody is loaded or assigned, the key must change through that
					// association; a direct write here would leave the key and the referenced
					// object disagreeing, so it throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Acc_LedgerBody.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LedgerBodyId = value;
					this.SendPropertyChanged("LedgerBodyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReciprocalAccount", DbType="SmallInt NOT NULL")]
		public short ReciprocalAccount
		{
			get
			{
				return this._ReciprocalAccount;
			}
			set
			{
				if ((this._ReciprocalAccount != value))
				{
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReciprocalAccount = value;
					this.SendPropertyChanged("ReciprocalAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debit", DbType="Money")]
		public System.Nullable<decimal> Debit
		{
			get
			{
				return this._Debit;
			}
			set
			{
				// The Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 0 counts as a change.
				if ((this._Debit != value))
				{
					this.SendPropertyChanging();
					this._Debit = value;
					this.SendPropertyChanged("Debit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Money")]
		public System.Nullable<decimal> Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
				if ((this._Credit != value))
				{
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignDebit", DbType="Money")]
		public System.Nullable<decimal> ForeignDebit
		{
			get
			{
				return this._ForeignDebit;
			}
			set
			{
				if ((this._ForeignDebit != value))
				{
					this.SendPropertyChanging();
					this._ForeignDebit = value;
					this.SendPropertyChanged("ForeignDebit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCredit", DbType="Money")]
		public System.Nullable<decimal> ForeignCredit
		{
			get
			{
				return this._ForeignCredit;
			}
			set
			{
				if ((this._ForeignCredit != value))
				{
					this.SendPropertyChanging();
					this._ForeignCredit = value;
					this.SendPropertyChanged("ForeignCredit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					if (this._Shared_Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(40)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				// String inequality compares content, so assigning an equal string in a new
				// instance raises nothing; the setter does not enforce the 40-character length
				// given in DbType.
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_Acc_LedgerBodyDetail", Storage="_Acc_Account", ThisKey="ReciprocalAccount", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				// The second test lets the very first assignment through even when it equals the
				// current null Entity: assigning null to a fresh object still marks the reference
				// as assigned and zeroes the key, after which direct ReciprocalAccount writes
				// throw.
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so if the collection's removal handler
						// sets this property back to null, the re-entered setter finds
						// previousValue and value both null on an assigned reference and does
						// nothing.
						this._Acc_Account.Entity = null;
						previousValue.Acc_LedgerBodyDetails.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodyDetails.Add(this);
						// Example: assigning an account whose Id is 12 writes 12 straight into the
						// backing field, bypassing the ReciprocalAccount setter, so neither its
						// exception nor a separate ReciprocalAccount notification occurs.
						this._ReciprocalAccount = value.Id;
					}
					else
					{
						// The column is NOT NULL, so clearing the association resets the key to 0
						// rather than to a missing value.
						this._ReciprocalAccount = default(short);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_LedgerBody_Acc_LedgerBodyDetail", Storage="_Acc_LedgerBody", ThisKey="LedgerBodyId", OtherKey="Id", IsForeignKey=true)]
		public Acc_LedgerBody Acc_LedgerBody
		{
			get
			{
				return this._Acc_LedgerBody.Entity;
			}
			set
			{
				Acc_LedgerBody previousValue = this._Acc_LedgerBody.Entity;
				if (((previousValue != value) 
							|| (this._Acc_LedgerBody.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_LedgerBody.Entity = null;
						previousValue.Acc_LedgerBodyDetails.Remove(this);
					}
					this._Acc_LedgerBody.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodyDetails.Add(this);
						// As with the account, the ledger body's Id goes into the backing field
						// directly; assigning a body with Id 40 leaves LedgerBodyId at 40 without
						// a LedgerBodyId notification.
						this._LedgerBodyId = value.Id;
					}
					else
					{
						this._LedgerBodyId = default(int);
					}
					this.SendPropertyChanged("Acc_LedgerBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_Acc_LedgerBodyDetail", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
						previousValue.Acc_LedgerBodyDetails.Remove(this);
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodyDetails.Add(this);
						this._DepartmentId = value.Id;
					}
					else
					{
						// DepartmentId is the only nullable key here, so removing the department
						// sets it to null rather than 0, matching the optional Int column.
						this._DepartmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change or suppress notifications; with no subscriber
		/// attached, nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new PropertyChangedEventArgs is built on each call and
		/// carries the property name, so listeners learn exactly which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
