/*
 * Maps rows of the dbo.Acc_CashFlow table to an object through LINQ to SQL attributes, with one
 * property per column and no associations. Every setter follows the same order: it stops early
 * when the new value equals the stored one; otherwise it raises PropertyChanging, writes the
 * backing field, then raises PropertyChanged with the property's name. A DataContext tracking this
 * object can use the PropertyChanging notification to capture the original values before the first
 * write, so the order of those calls matters for change detection.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CashFlow")]
	public partial class Acc_CashFlow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// no event args are allocated for that notification. Subscribers cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Code;
		
		private string _CreditAcc;
		
		private string _DebitAcc;
		
		private string _Description;
		
		private string _Explanation;
		
		private int _Id;
		
		private bool _IsBold;
		
		private System.Nullable<bool> _IsNagitive;
		
		private string _Name;
		
		private System.Nullable<int> _ParentId;
		
		public Acc_CashFlow()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Equal values are skipped, so assigning the same text again raises no events and
				// leaves the object unmarked. String inequality compares by value, so a different
				// instance with equal text also counts as unchanged.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditAcc", DbType="NVarChar(255)")]
		public string CreditAcc
		{
			get
			{
				return this._CreditAcc;
			}
			set
			{
				if ((this._CreditAcc != value))
				{
					this.SendPropertyChanging();
					this._CreditAcc = value;
					this.SendPropertyChanged("CreditAcc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitAcc", DbType="NVarChar(255)")]
		public string DebitAcc
		{
			get
			{
				return this._DebitAcc;
			}
			set
			{
				if ((this._DebitAcc != value))
				{
					this.SendPropertyChanging();
					this._DebitAcc = value;
					this.SendPropertyChanged("DebitAcc");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explanation", DbType="NVarChar(255)")]
		public string Explanation
		{
			get
			{
				return this._Explanation;
			}
			set
			{
				if ((this._Explanation != value))
				{
					this.SendPropertyChanging();
					this._Explanation = value;
					this.SendPropertyChanged("Explanation");
				}
			}
		}
		
		/// <summary>
		/// The database fills this identity key on insert and AutoSync.OnInsert copies it back, so
		/// a new object reads 0 here until it has been submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBold", DbType="Bit NOT NULL")]
		public bool IsBold
		{
			get
			{
				return this._IsBold;
			}
			set
			{
				if ((this._IsBold != value))
				{
					this.SendPropertyChanging();
					this._IsBold = value;
					this.SendPropertyChanged("IsBold");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNagitive", DbType="Bit")]
		public System.Nullable<bool> IsNagitive
		{
			get
			{
				return this._IsNagitive;
			}
			set
			{
				// The nullable comparison is lifted: null against false counts as a change, and
				// null against null does not.
				if ((this._IsNagitive != value))
				{
					this.SendPropertyChanging();
					this._IsNagitive = value;
					this.SendPropertyChanged("IsNagitive");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field write. With no subscribers the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args carrying the property name each time, unlike SendPropertyChanging,
		/// which reuses the empty shared args.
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
