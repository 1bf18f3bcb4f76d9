/*
 * Maps one row of dbo.SO_DistributionPromotionDetail for LINQ to SQL. The row has an identity key,
 * a PromotionId foreign key and three Money columns: FromValue, ToValue and Reward. Every setter
 * acts only when the new value differs from the stored one. It raises PropertyChanging before
 * storing the value and PropertyChanged after, which lets a change tracker record the edit. The
 * SO_DistributionPromotion association keeps PromotionId and the parent's detail collection in
 * step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_DistributionPromotionDetail")]
	public class SO_DistributionPromotionDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// that event never says which property is changing; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _PromotionId;
		
		private decimal _FromValue;
		
		private decimal _ToValue;
		
		private decimal _Reward;
		
		private EntityRef<SO_DistributionPromotion> _SO_DistributionPromotion;
		
		public SO_DistributionPromotionDetail()
		{
			// The reference starts empty, so HasLoadedOrAssignedValue stays false until a parent
			// is loaded or assigned.
			this._SO_DistributionPromotion = default(EntityRef<SO_DistributionPromotion>);
		}
		
		/// <summary>
		/// The database fills this identity key, and AutoSync.OnInsert reads the new value back
		/// after an insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionId", DbType="Int NOT NULL")]
		public int PromotionId
		{
			get
			{
				return this._PromotionId;
			}
			set
			{
				if ((this._PromotionId != value))
				{
					// Once a parent is loaded or assigned, a different raw key would contradict
					// it, so this throws; change the key through the association instead.
					if (this._SO_DistributionPromotion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PromotionId = value;
					this.SendPropertyChanged("PromotionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromValue", DbType="Money NOT NULL")]
		public decimal FromValue
		{
			get
			{
				return this._FromValue;
			}
			set
			{
				if ((this._FromValue != value))
				{
					this.SendPropertyChanging();
					this._FromValue = value;
					this.SendPropertyChanged("FromValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToValue", DbType="Money NOT NULL")]
		public decimal ToValue
		{
			get
			{
				return this._ToValue;
			}
			set
			{
				if ((this._ToValue != value))
				{
					this.SendPropertyChanging();
					this._ToValue = value;
					this.SendPropertyChanged("ToValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reward", DbType="Money NOT NULL")]
		public decimal Reward
		{
			get
			{
				return this._Reward;
			}
			set
			{
				if ((this._Reward != value))
				{
					this.SendPropertyChanging();
					this._Reward = value;
					this.SendPropertyChanged("Reward");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_DistributionPromotion_SO_DistributionPromotionDetail", Storage="_SO_DistributionPromotion", ThisKey="PromotionId", OtherKey="Id", IsForeignKey=true)]
		public SO_DistributionPromotion SO_DistributionPromotion
		{
			get
			{
				return this._SO_DistributionPromotion.Entity;
			}
			set
			{
				SO_DistributionPromotion previousValue = this._SO_DistributionPromotion.Entity;
				// The body also runs when the value is unchanged but nothing was loaded yet, so
				// assigning null to an untouched reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._SO_DistributionPromotion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached on both sides, the reference and its detail
						// collection, before the new one is attached.
						this._SO_DistributionPromotion.Entity = null;
						previousValue.SO_DistributionPromotionDetails.Remove(this);
					}
					this._SO_DistributionPromotion.Entity = value;
					if ((value != null))
					{
						value.SO_DistributionPromotionDetails.Add(this);
						// The key is copied from the parent, so a parent with Id 7 gives
						// PromotionId 7.
						this._PromotionId = value.Id;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._PromotionId = default(int);
					}
					this.SendPropertyChanged("SO_DistributionPromotion");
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
				// Unlike PropertyChanging, this builds new args on each call so that listeners
				// receive the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
