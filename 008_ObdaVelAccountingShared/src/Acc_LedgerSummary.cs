/*
 * Maps each row of the ledger summary table: per-month debit and credit totals, in the base
 * currency and in foreign currency, belonging to one ledger. It follows the same pattern as the
 * other mapped rows: setters skip unchanged values, raise a changing notification before writing
 * and a changed notification after. The link to the ledger is kept both as the raw LedgerId column
 * and as the Acc_Ledger reference. The reference setter also moves the row between the ledgers'
 * summary lists, and once the reference is loaded or assigned, LedgerId can no longer be written
 * directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LedgerSummary")]
	public class Acc_LedgerSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single instance is shared by every changing notification, and it carries an empty
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _LedgerId;
		
		/// <summary>
		/// The setter does no range check, so any int is stored as given.
		/// </summary>
		private int _Month;
		
		/// <summary>
		/// These four totals are non-nullable and map to NOT NULL money columns, so a new row
		/// starts with each total at 0.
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
        /// The database identity column generates the key, and it is copied back after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LedgerId", DbType = "Int NOT NULL")]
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
					// Throws once the Acc_Ledger reference is loaded or set, so the key cannot
					// disagree with the ledger object. Move the row to another ledger through
					// Acc_Ledger instead.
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Month", DbType = "Int NOT NULL")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebitInMonth", DbType = "Money NOT NULL")]
        public decimal DebitInMonth
		{
			get
			{
				return this._DebitInMonth;
			}
			set
			{
				if ((this._DebitInMonth != value))
				{
					this.SendPropertyChanging();
					this._DebitInMonth = value;
					this.SendPropertyChanged("DebitInMonth");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditInMonth", DbType = "Money NOT NULL")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForeignDebitInMonth", DbType = "Money NOT NULL")]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForeignCreditInMonth", DbType = "Money NOT NULL")]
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
				// The branch also runs when the same ledger is assigned to a reference that was
				// never loaded, which marks the reference as assigned.
				if (((previousValue != value) || (this._Acc_Ledger.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old ledger's summary
						// list.
						this._Acc_Ledger.Entity = null;
						previousValue.Acc_LedgerSummaries.Remove(this);
					}
					this._Acc_Ledger.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerSummaries.Add(this);
						// Writes the key field directly, because the LedgerId setter would now
						// throw. Assigning a ledger with Id 12 leaves LedgerId at 12.
						this._LedgerId = value.Id;
					}
					else
					{
						// Setting the ledger to null resets LedgerId to 0.
						this._LedgerId = default(int);
					}
					this.SendPropertyChanged("Acc_Ledger");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each write so that listeners can capture the current value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each write, with the name of the property that changed.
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
