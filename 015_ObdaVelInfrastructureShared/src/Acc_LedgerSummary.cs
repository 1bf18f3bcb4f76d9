/*
 * Maps one row of dbo.Acc_LedgerSummary to a LINQ to SQL entity: a LedgerId, a Month number and
 * four non-nullable money amounts, linked to one Acc_Ledger. Each setter raises PropertyChanging
 * and PropertyChanged around a real change only. The Acc_Ledger association keeps LedgerId and the
 * ledger's Acc_LedgerSummaries collection in step, and it blocks direct LedgerId writes once the
 * ledger is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LedgerSummary")]
	public class Acc_LedgerSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _LedgerId;
		
		private int _Month;
		
		/// <summary>
		/// The amount fields are non-nullable decimals, so a new object starts with all four at 0
		/// rather than null, matching the NOT NULL Money columns.
		/// </summary>
		private decimal _DebitInMonth;
		
		private decimal _CreditInMonth;
		
		private decimal _ForeignDebitInMonth;
		
		private decimal _ForeignCreditInMonth;
		
		private EntityRef<Acc_Ledger> _Acc_Ledger;

		public Acc_LedgerSummary()
		{
			this._Acc_Ledger = default(EntityRef<Acc_Ledger>);
		}
		
		/// <summary>
		/// The identity is generated by the database and copied back after insert, so Id stays 0
		/// until the object is submitted.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerId", DbType="Int NOT NULL")]
		public int LedgerId
		{
			get
			{
				return this._LedgerId;
			}
			set
			{
				if ((this._LedgerId != value))
				{
					// After Acc_Ledger is loaded or assigned, LedgerId can only change through
					// that association; a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Acc_Ledger.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LedgerId = value;
					this.SendPropertyChanged("LedgerId");
				}
			}
		}
		
		/// <summary>
		/// Any int is accepted; the setter applies no range check to Month.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int NOT NULL")]
		public int Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				if ((this._Month != value))
				{
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitInMonth", DbType="Money NOT NULL")]
		public decimal DebitInMonth
		{
			get
			{
				return this._DebitInMonth;
			}
			set
			{
				// The amounts use exact decimal comparison, so 10.0 and 10.00 count as equal and
				// raise no events.
				if ((this._DebitInMonth != value))
				{
					this.SendPropertyChanging();
					this._DebitInMonth = value;
					this.SendPropertyChanged("DebitInMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditInMonth", DbType="Money NOT NULL")]
		public decimal CreditInMonth
		{
			get
			{
				return this._CreditInMonth;
			}
			set
			{
				if ((this._CreditInMonth != value))
				{
					this.SendPropertyChanging();
					this._CreditInMonth = value;
					this.SendPropertyChanged("CreditInMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignDebitInMonth", DbType="Money NOT NULL")]
		public decimal ForeignDebitInMonth
		{
			get
			{
				return this._ForeignDebitInMonth;
			}
			set
			{
				if ((this._ForeignDebitInMonth != value))
				{
					this.SendPropertyChanging();
					this._ForeignDebitInMonth = value;
					this.SendPropertyChanged("ForeignDebitInMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCreditInMonth", DbType="Money NOT NULL")]
		public decimal ForeignCreditInMonth
		{
			get
			{
				return this._ForeignCreditInMonth;
			}
			set
			{
				if ((this._ForeignCreditInMonth != value))
				{
					this.SendPropertyChanging();
					this._ForeignCreditInMonth = value;
					this.SendPropertyChanged("ForeignCreditInMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Ledger_Acc_LedgerSummary", Storage="_Acc_Ledger", ThisKey="LedgerId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Ledger Acc_Ledger
		{
			get
			{
				return this._Acc_Ledger.Entity;
			}
			set
			{
				Acc_Ledger previousValue = this._Acc_Ledger.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null on a fresh
				// object through, which marks the reference as assigned and sets LedgerId to 0.
				if (((previousValue != value) 
							|| (this._Acc_Ledger.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a removal handler that sets
						// this property to null re-enters with previous and new value both null
						// and stops at the guard.
						this._Acc_Ledger.Entity = null;
						previousValue.Acc_LedgerSummaries.Remove(this);
					}
					this._Acc_Ledger.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerSummaries.Add(this);
						// Example: assigning a ledger with Id 7 writes 7 into the backing field
						// directly, with no LedgerId notification and no foreign key exception.
						this._LedgerId = value.Id;
					}
					else
					{
						// Clearing the ledger leaves LedgerId at 0, since the key column is NOT
						// NULL.
						this._LedgerId = default(int);
					}
					this.SendPropertyChanged("Acc_Ledger");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args before each write, so the tracker can capture the
		/// entity's state before the change.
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
	}
}
