/*
 * Maps each row of dbo.SO_BusinessSpecialDetail, one per pair of business special id and product
 * id, so LINQ to SQL can track it. Both ids form the composite primary key, and each is also the
 * foreign key of an association: SO_BusinessSpecial through BusinessSpecialId, and ERP_Product
 * through ProductId. Setting an association moves this row between the old and new parent's
 * SO_BusinessSpecialDetails collections and copies the parent's Id into the key. The plain id
 * setters refuse changes once that parent is loaded or assigned. Every change is bracketed by
 * PropertyChanging and PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_BusinessSpecialDetail")]
	public class SO_BusinessSpecialDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty name is used for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BusinessSpecialId;
		
		private int _ProductId;
		
		private EntityRef<ERP_Product> _ERP_Product;
		
		private EntityRef<SO_BusinessSpecial> _SO_BusinessSpecial;
		
		public SO_BusinessSpecialDetail()
		{
			this._ERP_Product = default(EntityRef<ERP_Product>);
			this._SO_BusinessSpecial = default(EntityRef<SO_BusinessSpecial>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessSpecialId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BusinessSpecialId
		{
			get
			{
				return this._BusinessSpecialId;
			}
			set
			{
				if ((this._BusinessSpecialId != value))
				{
					// Once a business special object is attached, the id can only change through
					// the SO_BusinessSpecial property; a direct change here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._SO_BusinessSpecial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BusinessSpecialId = value;
					this.SendPropertyChanged("BusinessSpecialId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// The same lock applies here, tied to the ERP_Product reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_BusinessSpecialDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				// For example, assigning the product that is already assigned is skipped and
				// raises no events, but assigning null to a never-touched reference still runs and
				// sets ProductId to 0.
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old product's collection is changed,
						// so any callback from that removal finds nothing left to detach.
						this._ERP_Product.Entity = null;
						previousValue.SO_BusinessSpecialDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.SO_BusinessSpecialDetails.Add(this);
						// Writes the field directly, because the ProductId setter would throw now
						// that a reference is assigned.
						this._ProductId = value.Id;
					}
					else
					{
						// Detaching leaves the key at 0 rather than the old product's id.
						this._ProductId = default(int);
					}
					this.SendPropertyChanged("ERP_Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_BusinessSpecial_SO_BusinessSpecialDetail", Storage="_SO_BusinessSpecial", ThisKey="BusinessSpecialId", OtherKey="Id", IsForeignKey=true)]
		public SO_BusinessSpecial SO_BusinessSpecial
		{
			get
			{
				return this._SO_BusinessSpecial.Entity;
			}
			set
			{
				SO_BusinessSpecial previousValue = this._SO_BusinessSpecial.Entity;
				// Follows the same sequence as ERP_Product, but for the business special link and
				// its BusinessSpecialId key.
				if (((previousValue != value) 
							|| (this._SO_BusinessSpecial.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SO_BusinessSpecial.Entity = null;
						previousValue.SO_BusinessSpecialDetails.Remove(this);
					}
					this._SO_BusinessSpecial.Entity = value;
					if ((value != null))
					{
						value.SO_BusinessSpecialDetails.Add(this);
						// Bypasses the BusinessSpecialId setter, which would throw while a
						// reference is held.
						this._BusinessSpecialId = value.Id;
					}
					else
					{
						this._BusinessSpecialId = default(int);
					}
					this.SendPropertyChanged("SO_BusinessSpecial");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Listeners are told only that something will change, not which property.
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
