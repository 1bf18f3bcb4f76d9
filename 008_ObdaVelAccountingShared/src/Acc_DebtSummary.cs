/*
 * Maps one row of dbo.Acc_DebtSummary for LINQ to SQL: the debit and credit totals of one month
 * for one debt book, identified by an Id the database assigns. The Acc_DebtBook property ties the
 * DebtBookId foreign key to the parent entity and to its Acc_DebtSummaries collection. Every
 * setter sends PropertyChanging before and PropertyChanged after the write, so the change tracker
 * can record the original values.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_DebtSummary")]
	public partial class Acc_DebtSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This stays 0 until the row is inserted; IDENTITY with AutoSync.OnInsert copies the
		/// database value back after the insert.
		/// </summary>
		private int _Id;
		
		private int _DebtBookId;
		
		private int _Month;
		
		private decimal _DebitInMonth;
		
		private decimal _CreditInMonth;

		/// <summary>
		/// This is the parent debt book; while it is loaded or assigned, DebtBookId cannot be set
		/// directly.
		/// </summary>
		private EntityRef<Acc_DebtBook> _Acc_DebtBook;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnDebtBookIdChanging(int value);
    partial void OnDebtBookIdChanged();
    partial void OnMonthChanging(int value);
    partial void OnMonthChanged();
    partial void OnDebitInMonthChanging(decimal value);
    partial void OnDebitInMonthChanged();
    partial void OnCreditInMonthChanging(decimal value);
    partial void OnCreditInMonthChanged();
    #endregion
		
		public Acc_DebtSummary()
		{
			this._Acc_DebtBook = default(EntityRef<Acc_DebtBook>);
			OnCreated();
		}
		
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No column here sets UpdateCheck and none is a version column, so updates check
		/// concurrency by comparing each column's original value with the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtBookId", DbType="Int NOT NULL")]
		public int DebtBookId
		{
			get
			{
				return this._DebtBookId;
			}
			set
			{
				if ((this._DebtBookId != value))
				{
					// Changing the id while the Acc_DebtBook reference is loaded or assigned
					// throws, so the id and the entity cannot point at different books.
					if (_Acc_DebtBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDebtBookIdChanging(value);
					this.SendPropertyChanging();
					this._DebtBookId = value;
					this.SendPropertyChanged("DebtBookId");
					this.OnDebtBookIdChanged();
				}
			}
		}
		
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
					this.OnMonthChanging(value);
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
					this.OnMonthChanged();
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
				// Decimal equality ignores trailing zeros, so setting 10.0 over 10.00 raises no
				// events.
				if ((this._DebitInMonth != value))
				{
					this.OnDebitInMonthChanging(value);
					this.SendPropertyChanging();
					this._DebitInMonth = value;
					this.SendPropertyChanged("DebitInMonth");
					this.OnDebitInMonthChanged();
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
					this.OnCreditInMonthChanging(value);
					this.SendPropertyChanging();
					this._CreditInMonth = value;
					this.SendPropertyChanged("CreditInMonth");
					this.OnCreditInMonthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_DebtBook_Acc_DebtSummary", Storage="_Acc_DebtBook", ThisKey="DebtBookId", OtherKey="Id", IsForeignKey=true)]
		public Acc_DebtBook Acc_DebtBook
		{
			get
			{
				return this._Acc_DebtBook.Entity;
			}
			set
			{
				Acc_DebtBook previousValue = this._Acc_DebtBook.Entity;
				// This runs when the book differs, or on a first assignment even if the value is
				// equal, so the reference is then marked as assigned.
				if (((previousValue != value) 
							|| (this._Acc_DebtBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_DebtBook.Entity = null;
						// The old book stops listing this summary in its Acc_DebtSummaries before
						// the new book is linked.
						previousValue.Acc_DebtSummaries.Remove(this);
					}
					this._Acc_DebtBook.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtSummaries.Add(this);
						// The key field is written directly to get around the DebtBookId guard; a
						// book with Id 42 gives DebtBookId 42, and null gives 0.
						this._DebtBookId = value.Id;
					}
					else
					{
						this._DebtBookId = default(int);
					}
					this.SendPropertyChanged("Acc_DebtBook");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handlers get the shared args with an empty name, so no property name reaches them.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the changed property's name; with no subscribers
		/// nothing is allocated.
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
