/*
 * Maps one row of dbo.SO_RewardDetail for LINQ to SQL. Each row has an identity key, a RewardId
 * and ProductId pair that ties it to an SO_Reward and an ERP_Product, and six nullable Money
 * amounts. Each setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it. Each reference is kept in step
 * with its key column: setting the object rewrites the key, and once the object is loaded or
 * assigned, the key can no longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_RewardDetail")]
	public class SO_RewardDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise reuses this one instance with an empty property name, so
		/// the event names no property and allocates nothing. PropertyChanged builds fresh args
		/// that carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _RewardId;
		
		private int _ProductId;
		
		private System.Nullable<decimal> _PersionOne;
		
		private System.Nullable<decimal> _PersionTwo;
		
		private System.Nullable<decimal> _PersionThree;
		
		private System.Nullable<decimal> _PersionFour;
		
		private System.Nullable<decimal> _PersionFive;
		
		private System.Nullable<decimal> _PersionSix;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<SO_Reward> _SO_Reward;
		
		public SO_RewardDetail()
		{
			// Both references start unloaded and unassigned (HasLoadedOrAssignedValue false), so
			// RewardId and ProductId can be written directly until an object is attached or
			// loaded.
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._SO_Reward = default(EntityRef<SO_Reward>);
		}
		
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync.OnInsert copies the
		/// generated value back into _Id, so a value set here before submit is not the one that
		/// ends up stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RewardId", DbType="Int NOT NULL")]
		public int RewardId
		{
			get
			{
				return this._RewardId;
			}
			set
			{
				if ((this._RewardId != value))
				{
					// Once SO_Reward holds an object, changing only the raw key would leave key
					// and object disagreeing, so this throws. Change SO_Reward instead, which
					// rewrites _RewardId itself.
					if (this._SO_Reward.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RewardId = value;
					this.SendPropertyChanged("RewardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL")]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionOne", DbType="Money")]
		public System.Nullable<decimal> PersionOne
		{
			get
			{
				return this._PersionOne;
			}
			set
			{
				// Nullable decimals compare with lifted equality. Null onto null raises nothing,
				// and null onto 0 raises both events. 1.0m onto 1.00m counts as equal, so the new
				// scale is not stored.
				if ((this._PersionOne != value))
				{
					this.SendPropertyChanging();
					this._PersionOne = value;
					this.SendPropertyChanged("PersionOne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionTwo", DbType="Money")]
		public System.Nullable<decimal> PersionTwo
		{
			get
			{
				return this._PersionTwo;
			}
			set
			{
				if ((this._PersionTwo != value))
				{
					this.SendPropertyChanging();
					this._PersionTwo = value;
					this.SendPropertyChanged("PersionTwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionThree", DbType="Money")]
		public System.Nullable<decimal> PersionThree
		{
			get
			{
				return this._PersionThree;
			}
			set
			{
				if ((this._PersionThree != value))
				{
					this.SendPropertyChanging();
					this._PersionThree = value;
					this.SendPropertyChanged("PersionThree");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionFour", DbType="Money")]
		public System.Nullable<decimal> PersionFour
		{
			get
			{
				return this._PersionFour;
			}
			set
			{
				if ((this._PersionFour != value))
				{
					this.SendPropertyChanging();
					this._PersionFour = value;
					this.SendPropertyChanged("PersionFour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionFive", DbType="Money")]
		public System.Nullable<decimal> PersionFive
		{
			get
			{
				return this._PersionFive;
			}
			set
			{
				if ((this._PersionFive != value))
				{
					this.SendPropertyChanging();
					this._PersionFive = value;
					this.SendPropertyChanged("PersionFive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersionSix", DbType="Money")]
		public System.Nullable<decimal> PersionSix
		{
			get
			{
				return this._PersionSix;
			}
			set
			{
				if ((this._PersionSix != value))
				{
					this.SendPropertyChanging();
					this._PersionSix = value;
					this.SendPropertyChanged("PersionSix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_RewardDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// The second test lets the first assignment run even when it repeats the current
				// value, for example null onto a never-set reference. The reference then becomes
				// marked as assigned and _ProductId is written.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing from the product's
						// collection calls back into this setter with null, the call finds
						// previousValue and value both null with the reference already assigned,
						// and the guard above stops it from recursing.
						this._ERP_Product.Entity = null;
						previousValue.SO_RewardDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					// The key follows the object: a product whose Id is 42 sets _ProductId to 42,
					// and null resets it to 0.
					if ((value != null))
					{
						value.SO_RewardDetails.Add(this);
						this._ProductId = value.Id;
					}
					else
					{
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Reward_SO_RewardDetail", Storage="_SO_Reward", ThisKey="RewardId", OtherKey="Id", IsForeignKey=true)]
		public SO_Reward SO_Reward
		{
			get
			{
				return this._SO_Reward.Entity;
			}
			set
			{
				SO_Reward previousValue = this._SO_Reward.Entity;
				// This follows the same order as ERP_Product: switch the reference, then update
				// the collections, then copy the key. A reward with Id 7 gives RewardId 7; null
				// gives 0.
				if (((previousValue != value) 
							|| (this._SO_Reward.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_Reward.Entity = null;
						previousValue.SO_RewardDetails.Remove(this);
					}
					this._SO_Reward.Entity = value;
					if ((value != null))
					{
						value.SO_RewardDetails.Add(this);
						this._RewardId = value.Id;
					}
					else
					{
						this._RewardId = default(int);
					}
					this.SendPropertyChanged("SO_Reward");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, so a listener that snapshots the entity on this event,
		/// such as a change tracker, still sees the old values.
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
#pragma warning restore 1591
