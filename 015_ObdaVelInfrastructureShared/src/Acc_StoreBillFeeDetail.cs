/*
 * Maps rows of dbo.Acc_StoreBillFeeDetail for LINQ to SQL, each holding an amount under a
 * composite key of bill id plus account bill code. One Acc_StoreBill can therefore own several fee
 * rows, one per code. StoreBillId is kept in step with the Acc_StoreBill reference: assigning the
 * reference copies the bill's Id and moves this row between the bills' Acc_StoreBillFeeDetails
 * collections, while setting the id directly is refused once the reference is loaded or assigned.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_StoreBillFeeDetail")]
    public class Acc_StoreBillFeeDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared args with an empty property name, reused for every PropertyChanging raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _StoreBillId;
        
        private string _AccountBillCode;
        
        private System.Nullable<decimal> _Amount;
        
        private EntityRef<Acc_StoreBill> _Acc_StoreBill;
		
		public Acc_StoreBillFeeDetail()
		{
			this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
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
					// Same guard as the reference-backed ids in the employee mapping: once the
					// bill is loaded or assigned, change it through Acc_StoreBill.
					if (this._Acc_StoreBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreBillId = value;
					this.SendPropertyChanged("StoreBillId");
				}
			}
		}
		
		/// <summary>
		/// Second half of the key. No reference guards it, so it can change freely. The string !=
		/// compares by value, so a change of letter case counts as a change.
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
					this.SendPropertyChanging();
					this._AccountBillCode = value;
					this.SendPropertyChanged("AccountBillCode");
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
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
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
				// The second test lets an unloaded reference be assigned even to its current
				// value, which marks it as assigned.
				if (((previousValue != value) 
							|| (this._Acc_StoreBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old bill's collection is updated, so
						// a call coming back into this setter finds nothing left to undo.
						this._Acc_StoreBill.Entity = null;
						previousValue.Acc_StoreBillFeeDetails.Remove(this);
					}
					this._Acc_StoreBill.Entity = value;
					if ((value != null))
					{
						value.Acc_StoreBillFeeDetails.Add(this);
						// For example, a bill with Id 15 makes StoreBillId 15 directly, bypassing
						// the guarded setter.
						this._StoreBillId = value.Id;
					}
					else
					{
						// Detaching resets StoreBillId to 0, since the column is an int NOT NULL.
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
