/*
 * Maps rows of dbo.Acc_SIMPrice to a LINQ to SQL entity whose primary key is the pair SIM and
 * CenterId, each also a foreign key to Store_Imei.Id and ERP_Center.Id. Every setter raises
 * PropertyChanging before and PropertyChanged after a real change, which lets a change-tracking
 * context record edits. The association setters keep both sides in step: they leave the old
 * parent's Acc_SIMPrices collection, join the new one and copy its Id into the key field. Once an
 * association is loaded or assigned, the matching key setter throws, so the key must then change
 * through the association.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_SIMPrice")]
	public class Acc_SIMPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and shared by every instance, because the changing event here never carries a
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SIM;
		
		private int _CenterId;
		
		private decimal _Price;
		
		private System.Nullable<decimal> _LastPrice;
		
		/// <summary>
		/// Holds the parent as loaded by the context or assigned by code; its default state means
		/// neither has happened yet.
		/// </summary>
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<Store_Imei> _Store_Imei;
		
		public Acc_SIMPrice()
		{
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._Store_Imei = default(EntityRef<Store_Imei>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIM", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SIM
		{
			get
			{
				return this._SIM;
			}
			set
			{
				if ((this._SIM != value))
				{
					// A new key under a loaded parent would leave key and reference disagreeing,
					// so the setter throws instead; assign Store_Imei to move this row.
					if (this._Store_Imei.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SIM = value;
					this.SendPropertyChanged("SIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CenterId
		{
			get
			{
				return this._CenterId;
			}
			set
			{
				if ((this._CenterId != value))
				{
					if (this._ERP_Center.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPrice", DbType="Money")]
		public System.Nullable<decimal> LastPrice
		{
			get
			{
				return this._LastPrice;
			}
			set
			{
				if ((this._LastPrice != value))
				{
					this.SendPropertyChanging();
					this._LastPrice = value;
					this.SendPropertyChanged("LastPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_SIMPrice", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The second test lets even an unchanged value, such as null onto a never-loaded
				// reference, mark the reference assigned and resync the key.
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so that, if removing from the parent's
						// collection calls back into this setter, the old parent is already gone
						// and the call does nothing.
						this._ERP_Center.Entity = null;
						previousValue.Acc_SIMPrices.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_SIMPrices.Add(this);
						// Written to the field, not through CenterId, whose setter would throw now
						// that the reference has a value; a center with Id 7 sets CenterId to 7,
						// and null resets it to 0.
						this._CenterId = value.Id;
					}
					else
					{
						this._CenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Store_Imei_Acc_SIMPrice", Storage="_Store_Imei", ThisKey="SIM", OtherKey="Id", IsForeignKey=true)]
		public Store_Imei Store_Imei
		{
			get
			{
				return this._Store_Imei.Entity;
			}
			set
			{
				Store_Imei previousValue = this._Store_Imei.Entity;
				if (((previousValue != value) 
							|| (this._Store_Imei.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Store_Imei.Entity = null;
						previousValue.Acc_SIMPrices.Remove(this);
					}
					this._Store_Imei.Entity = value;
					if ((value != null))
					{
						value.Acc_SIMPrices.Add(this);
						// Same pattern as ERP_Center: a device with Id 42 sets SIM to 42, and null
						// resets it to 0.
						this._SIM = value.Id;
					}
					else
					{
						this._SIM = default(long);
					}
					this.SendPropertyChanged("Store_Imei");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when someone is subscribed; the shared empty arguments tell
				// listeners that something changed, not what.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
