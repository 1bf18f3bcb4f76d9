/*
 * Maps each row of the ledger body detail table to an object that tracks its own changes and its
 * links to three parent rows: an account, a ledger body and an optional department. Every property
 * setter raises a changing notification before it writes and a changed notification after it
 * writes, so a change tracker listening to these events can record the old value first. Each link
 * is stored twice: as a raw key column and as a reference object. The reference setters keep both
 * in step and also update the parent's list of details. Once a reference has been loaded or
 * assigned, writing its raw key throws, so from then on a link can only be moved through the
 * reference property.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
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
		/// A single instance is reused for every changing notification, and its property name is
		/// empty, so listeners learn only that the row is about to change, not which property.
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
        /// Holds the account this row points at. Its HasLoadedOrAssignedValue flag decides whether
        /// ReciprocalAccount may still be written directly.
        /// </summary>
        private EntityRef<Acc_Account> _Acc_Account;

        private EntityRef<Acc_LedgerBody> _Acc_LedgerBody;
		
		private EntityRef<Shared_Department> _Shared_Department;

		public Acc_LedgerBodyDetail()
		{
			// A default EntityRef is neither loaded nor assigned, so a new row can have its raw
			// keys set freely until one of the reference properties is used.
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_LedgerBody = default(EntityRef<Acc_LedgerBody>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// The key is created by the database identity column, and AutoSync.OnInsert copies it back
		/// into this property after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync= AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Writing the value it already holds raises no events, so the row is not marked as
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LedgerBodyId", DbType = "Int NOT NULL")]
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
					// This guard stops the key and the loaded ledger body from disagreeing: after
					// Acc_LedgerBody is loaded or set, a new ledger body is chosen through that
					// property instead.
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReciprocalAccount", DbType = "SmallInt NOT NULL")]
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
					// Same guard as for LedgerBodyId, here tied to the Acc_Account reference.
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Debit", DbType = "Money")]
        public System.Nullable<decimal> Debit
		{
			get
			{
				return this._Debit;
			}
			set
			{
				// Nullable comparison counts null and 0 as different values, so clearing a zero
				// debit to null still raises both events.
				if ((this._Debit != value))
				{
					this.SendPropertyChanging();
					this._Debit = value;
					this.SendPropertyChanged("Debit");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Credit", DbType = "Money")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForeignDebit", DbType = "Money")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForeignCredit", DbType = "Money")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepartmentId", DbType = "Int")]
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
					// Same guard as for the other keys, here tied to the Shared_Department
					// reference.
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
		
        /// <summary>
        /// The column allows 40 characters, but this setter does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNo", DbType = "NVarChar(40)")]
        public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "SmallDateTime")]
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
				// The branch runs if the account really changes, or if the reference has not been
				// loaded yet. In the second case, assigning the same value still marks the
				// reference as assigned.
				Acc_Account previousValue = this._Acc_Account.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the detail is removed from the old
						// account's list, so during that removal the detail no longer points at
						// the account it is leaving.
						this._Acc_Account.Entity = null;
						previousValue.Acc_LedgerBodyDetails.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodyDetails.Add(this);
						// The key is written to the backing field, not through ReciprocalAccount,
						// because that setter would throw now that the reference is assigned. For
						// example, assigning the account with Id 7 sets the key to 7 without a
						// separate key event.
						this._ReciprocalAccount = value.Id;
					}
					else
					{
						// Clearing the account resets the non-nullable key to 0.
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
						// Copies the ledger body's Id straight into the backing field, which
						// avoids the LedgerBodyId guard in the same way as the account link.
						this._LedgerBodyId = value.Id;
					}
					else
					{
						// Clearing the ledger body resets the key to 0.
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
						// The department key is written directly, avoiding the DepartmentId guard.
						this._DepartmentId = value.Id;
					}
					else
					{
						// The department column is nullable, so clearing the department leaves a
						// null key rather than 0.
						this._DepartmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before a field is written, so that a listener can still read the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the write. Unlike the changing notification, it creates new arguments that
		/// carry the property's name.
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
#pragma warning restore 1591
