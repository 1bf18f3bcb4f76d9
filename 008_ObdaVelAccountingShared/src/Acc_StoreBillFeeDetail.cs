/*
 * Maps one row of dbo.Acc_StoreBillFeeDetail for LINQ to SQL. Each row holds an optional money
 * amount, keyed jointly by a store bill id and an account bill code. StoreBillId is also the
 * foreign key to Acc_StoreBill. Its setter refuses changes once that reference is loaded or
 * assigned, and the association setter then moves the row between bills' Acc_StoreBillFeeDetails
 * collections and copies the bill's Id into the key. Every setter raises PropertyChanging before
 * writing and PropertyChanged after.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillFeeDetail")]
	public partial class Acc_StoreBillFeeDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is one half of the composite key; AccountBillCode is the other half.
		/// </summary>
		private int _StoreBillId;
		
		private string _AccountBillCode;
		
		private System.Nullable<decimal> _Amount;
		
		private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnStoreBillIdChanging(int value);
		partial void OnStoreBillIdChanged();
		partial void OnAccountBillCodeChanging(string value);
		partial void OnAccountBillCodeChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		#endregion
		
    /// <summary>
    /// The reference starts empty, so StoreBillId can be set on a new object until a bill is
    /// assigned.
    /// </summary>
    public Acc_StoreBillFeeDetail()
		{
			this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreBillId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int StoreBillId
		{
			get
			{
				return this._StoreBillId;
			}
			set
			{
				if ((this._StoreBillId != value))
				{
					// A loaded or assigned bill already fixes this key, so a different value
					// throws. Reassign Acc_StoreBill instead.
					if (this._Acc_StoreBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreBillIdChanging(value);
					this.SendPropertyChanging();
					this._StoreBillId = value;
					this.SendPropertyChanged("StoreBillId");
					this.OnStoreBillIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NVarChar(50) NOT NULL. This setter neither trims nor checks length, and
		/// string inequality compares by value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBillCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string AccountBillCode
		{
			get
			{
				return this._AccountBillCode;
			}
			set
			{
				if ((this._AccountBillCode != value))
				{
					this.OnAccountBillCodeChanging(value);
					this.SendPropertyChanging();
					this._AccountBillCode = value;
					this.SendPropertyChanged("AccountBillCode");
					this.OnAccountBillCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_StoreBillFeeDetail", Storage="_Acc_StoreBill", ThisKey="StoreBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBill Acc_StoreBill
		{
			get
			{
				return this._Acc_StoreBill.Entity;
			}
			set
			{
				Acc_StoreBill previousValue = this._Acc_StoreBill.Entity;
				// This also runs for an unchanged value on a never-assigned reference; assigning
				// null then resets StoreBillId to 0.
				if (((previousValue != value) 
							|| (this._Acc_StoreBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_StoreBill.Entity = null;
						// The row leaves the old bill's collection before it is added to the new
						// one, so it is never listed under both bills.
						previousValue.Acc_StoreBillFeeDetails.Remove(this);
					}
					this._Acc_StoreBill.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillFeeDetails.Add(this);
						// The field is written directly because the StoreBillId setter would throw
						// now that the reference is assigned, so no "StoreBillId" notification
						// fires.
						this._StoreBillId = value.Id;
					}
					else
					{
						this._StoreBillId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBill");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
#pragma warning restore 1591
