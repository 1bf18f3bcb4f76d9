/*
 * Maps one row of dbo.Acc_AssetDepreciation, keyed by the same Id as an Acc_AccountBill row. Its
 * setters raise PropertyChanging before and PropertyChanged after each real change so LINQ to SQL
 * can track edits. Two separate associations, Acc_AccountBill and Acc_AccountBill1, both join on
 * Id and both write the Id field. Each one also sets a matching back-reference property on the
 * account bill it receives or drops.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AssetDepreciation")]
	public partial class Acc_AssetDepreciation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, empty-named args reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private bool _IsAsset;
		
		private int _Month;
		
		private EntityRef<Acc_AccountBill> _Acc_AccountBill;
		
		private EntityRef<Acc_AccountBill> _Acc_AccountBill1;
		
		public Acc_AssetDepreciation()
		{
			this._Acc_AccountBill = default(EntityRef<Acc_AccountBill>);
			this._Acc_AccountBill1 = default(EntityRef<Acc_AccountBill>);
		}
		
		/// <summary>
		/// Id is not database-generated. It comes from the caller, or from whichever account-bill
		/// association was assigned last.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAsset", DbType="Bit NOT NULL")]
		public bool IsAsset
		{
			get
			{
				return this._IsAsset;
			}
			set
			{
				if ((this._IsAsset != value))
				{
					this.SendPropertyChanging();
					this._IsAsset = value;
					this.SendPropertyChanged("IsAsset");
				}
			}
		}
		
		/// <summary>
		/// Month is a plain int with no range check here.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AssetDepreciation", Storage="_Acc_AccountBill", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_AccountBill Acc_AccountBill
		{
			get
			{
				return this._Acc_AccountBill.Entity;
			}
			set
			{
				Acc_AccountBill previousValue = this._Acc_AccountBill.Entity;
				// A fresh EntityRef reports no assigned value, so the first assignment runs even
				// when it is null.
				if (((previousValue != value) || (this._Acc_AccountBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old bill's back-reference is reset. If
						// that reset calls back into this setter with null, the call finds null
						// already stored and returns.
						this._Acc_AccountBill.Entity = null;
						previousValue.Acc_AssetDepreciation = null;
					}
					this._Acc_AccountBill.Entity = value;
					if ((value != null))
					{
						// This is set after this side holds the new bill, so a call back into this
						// setter with the same bill stops at the equality test. Id is then copied
						// from the bill, or reset to 0 when null is assigned.
						value.Acc_AssetDepreciation = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_AccountBill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AssetDepreciation1", Storage="_Acc_AccountBill1", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_AccountBill Acc_AccountBill1
		{
			get
			{
				return this._Acc_AccountBill1.Entity;
			}
			set
			{
				Acc_AccountBill previousValue = this._Acc_AccountBill1.Entity;
				if (((previousValue != value) || (this._Acc_AccountBill1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same order as in Acc_AccountBill, but against the bill's
						// Acc_AssetDepreciation1 property.
						this._Acc_AccountBill1.Entity = null;
						previousValue.Acc_AssetDepreciation1 = null;
					}
					this._Acc_AccountBill1.Entity = value;
					if ((value != null))
					{
						value.Acc_AssetDepreciation1 = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_AccountBill1");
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
