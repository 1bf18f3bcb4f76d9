/*
 * Maps one price line to dbo.Acc_PriceListDetail for LINQ to SQL: a product's wholesale, promotion
 * and retail prices within one price list. PriceListId and ProductId are foreign keys. Each is
 * paired with an association property that keeps the key, the reference and the parent's detail
 * collection in step. Setters skip unchanged values and bracket each real write with
 * PropertyChanging and PropertyChanged, so a DataContext can track edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_PriceListDetail")]
	public class Acc_PriceListDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _PriceListId;
		
		private int _ProductId;
		
		private decimal _WholesalePrice;
		
		private decimal _PromotionPrice;
		
		private decimal _RetailPrice;
		
		private string _PromotionDetail;
		
		private EntityRef<Acc_PriceList> _Acc_PriceList;
		
		private EntityRef<ERP_Product> _ERP_Product;

		public Acc_PriceListDetail()
		{
			this._Acc_PriceList = default(EntityRef<Acc_PriceList>);
			this._ERP_Product = default(EntityRef<ERP_Product>);
		}
		
		/// <summary>
		/// The database fills in Id after insert. No column here sets UpdateCheck and the table has
		/// no version column, so on update LINQ to SQL's default check compares the original value
		/// of each column against the stored row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", DbType="Int NOT NULL")]
		public int PriceListId
		{
			get
			{
				return this._PriceListId;
			}
			set
			{
				if ((this._PriceListId != value))
				{
					// After Acc_PriceList is loaded or assigned, the raw key can't change here. To
					// move the detail, assign Acc_PriceList, which also updates the detail sets of
					// both lists.
					if (this._Acc_PriceList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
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
					// ProductId is locked the same way once ERP_Product is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WholesalePrice", DbType="Money NOT NULL")]
		public decimal WholesalePrice
		{
			get
			{
				return this._WholesalePrice;
			}
			set
			{
				if ((this._WholesalePrice != value))
				{
					this.SendPropertyChanging();
					this._WholesalePrice = value;
					this.SendPropertyChanged("WholesalePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionPrice", DbType="Money NOT NULL")]
		public decimal PromotionPrice
		{
			get
			{
				return this._PromotionPrice;
			}
			set
			{
				if ((this._PromotionPrice != value))
				{
					this.SendPropertyChanging();
					this._PromotionPrice = value;
					this.SendPropertyChanged("PromotionPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Money NOT NULL")]
		public decimal RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this.SendPropertyChanging();
					this._RetailPrice = value;
					this.SendPropertyChanged("RetailPrice");
				}
			}
		}
		
		/// <summary>
		/// PromotionDetail is the only nullable column here, and the setter does not enforce the
		/// 50-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionDetail", DbType="NVarChar(50)")]
		public string PromotionDetail
		{
			get
			{
				return this._PromotionDetail;
			}
			set
			{
				if ((this._PromotionDetail != value))
				{
					this.SendPropertyChanging();
					this._PromotionDetail = value;
					this.SendPropertyChanged("PromotionDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_PriceList_Acc_PriceListDetail", Storage="_Acc_PriceList", ThisKey="PriceListId", OtherKey="Id", IsForeignKey=true)]
		public Acc_PriceList Acc_PriceList
		{
			get
			{
				return this._Acc_PriceList.Entity;
			}
			set
			{
				Acc_PriceList previousValue = this._Acc_PriceList.Entity;
				// A first assignment proceeds even when it matches the current value of a
				// reference that has been neither loaded nor assigned. Setting null there still
				// marks it assigned and zeroes PriceListId.
				if (((previousValue != value) 
							|| (this._Acc_PriceList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first matters because removal from the old list's
						// set runs its detach handler, which sets this property to null. That
						// nested call finds the reference already null and assigned, so it does
						// nothing.
						this._Acc_PriceList.Entity = null;
						previousValue.Acc_PriceListDetails.Remove(this);
					}
					// Storing the new list before Add matters the same way. Add runs the list's
					// attach handler, which assigns this same list back here and returns at once
					// because nothing differs.
					this._Acc_PriceList.Entity = value;
					if ((value != null))
					{
						value.Acc_PriceListDetails.Add(this);
						// The key is copied straight into the field, without the PriceListId guard
						// or its events. A list not yet inserted still has Id 0.
						this._PriceListId = value.Id;
					}
					else
					{
						this._PriceListId = default(int);
					}
					this.SendPropertyChanged("Acc_PriceList");
				}
			}
		}
		
		/// <summary>
		/// Assigning a product also puts this detail in that product's Acc_PriceListDetails
		/// collection and copies the product's Id into ProductId, or 0 when the product is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_PriceListDetail", Storage="_ERP_Product", ThisKey="ProductId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Product ERP_Product
		{
			get
			{
				return this._ERP_Product.Entity;
			}
			set
			{
				ERP_Product previousValue = this._ERP_Product.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Product.Entity = null;
						previousValue.Acc_PriceListDetails.Remove(this);
					}
					this._ERP_Product.Entity = value;
					if ((value != null))
					{
						value.Acc_PriceListDetails.Add(this);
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before every field write so a change tracker can capture the original
		/// value. The shared args name no property.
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
