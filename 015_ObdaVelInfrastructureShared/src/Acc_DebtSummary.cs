/*
 * Maps one row of dbo.Acc_DebtSummary for LINQ to SQL, holding per-month debit and credit amounts
 * for one Acc_DebtBook. Setters notify change tracking only when the value differs. The
 * Acc_DebtBook association keeps DebtBookId and the book's Acc_DebtSummaries collection
 * consistent. There is no version column, so the non-key columns keep the default UpdateCheck, and
 * an update is checked against the values originally read.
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
	public class Acc_DebtSummary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _DebtBookId;
		
		private int _Month;
		
		private decimal _DebitInMonth;
		
		private decimal _CreditInMonth;
		
		private EntityRef<Acc_DebtBook> _Acc_DebtBook;

		public Acc_DebtSummary()
		{
			this._Acc_DebtBook = default(EntityRef<Acc_DebtBook>);
		}
		
		/// <summary>
		/// The database assigns this identity on insert and AutoSync.OnInsert copies it back, so a
		/// new row holds 0 here until SubmitChanges inserts it.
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
					// After a book is attached, the id can change only by assigning a different
					// Acc_DebtBook. Writing the same id is skipped before this check.
					if (this._Acc_DebtBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DebtBookId = value;
					this.SendPropertyChanged("DebtBookId");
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
					this.SendPropertyChanging();
					this._Month = value;
					this.SendPropertyChanged("Month");
				}
			}
		}
		
		/// <summary>
		/// Money NOT NULL maps to a non-nullable decimal, so a new summary starts with both amounts
		/// at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitInMonth", DbType="Money NOT NULL")]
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
				// This forces the first assignment through even when the value matches, so the
				// reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Acc_DebtBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so this summary already reads as
						// detached while the old book's collection is changed.
						this._Acc_DebtBook.Entity = null;
						previousValue.Acc_DebtSummaries.Remove(this);
					}
					this._Acc_DebtBook.Entity = value;
					if ((value != null))
					{
						value.Acc_DebtSummaries.Add(this);
						// This sets the raw field and bypasses the DebtBookId guard; a book with
						// Id 12 gives DebtBookId 12, and null gives 0.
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
		/// This is raised before every field write so tracking can capture the original values that
		/// the update check compares against.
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
