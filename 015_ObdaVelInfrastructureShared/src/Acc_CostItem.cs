/*
 * Maps one row of the dbo.Acc_CostItem table through LINQ to SQL and raises change notifications
 * on writes. An item belongs to one ERP_Center through CenterId, and it owns a set of
 * Acc_CashBillDetail rows through their CostItemId. The EntitySet is built with attach and detach
 * callbacks that set each detail's Acc_CostItem, so adding to or removing from the set also
 * updates the detail's side. The ERP_Center setter works the other way round, updating the
 * center's Acc_CostItems collection and the CenterId key.
 */
namespace ObdaVel.Infrastructure.Shared {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_CostItem")]
	public class Acc_CostItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is a SmallInt identity key, generated by the database and read back on insert.
		/// </summary>
		private short _Id;
		
		private int _CenterId;
		
		private string _Code;
		
		private string _Name;
		
		private bool _IsCost;
		
		/// <summary>
		/// This is a plain nullable column; no association is mapped on it here.
		/// </summary>
		private System.Nullable<short> _ParentId;
		
		private EntitySet<Acc_CashBillDetail> _Acc_CashBillDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public Acc_CostItem()
		{
			// The callbacks are bound to this instance, so every detail added to or removed from
			// the set gets its back reference set to this item or cleared.
			this._Acc_CashBillDetails = new EntitySet<Acc_CashBillDetail>(new Action<Acc_CashBillDetail>(this.attach_Acc_CashBillDetails), new Action<Acc_CashBillDetail>(this.detach_Acc_CashBillDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL")]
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
					// Once ERP_Center has been loaded or assigned, changing the raw key throws;
					// reassign ERP_Center instead.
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
		
		/// <summary>
		/// CanBeNull=false and the length limit of 10 come from the column mapping; the setter
		/// itself checks neither null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCost", DbType="Bit NOT NULL")]
		public bool IsCost
		{
			get
			{
				return this._IsCost;
			}
			set
			{
				if ((this._IsCost != value))
				{
					this.SendPropertyChanging();
					this._IsCost = value;
					this.SendPropertyChanged("IsCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="SmallInt")]
		public System.Nullable<short> ParentId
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_CostItem_Acc_CashBillDetail", Storage="_Acc_CashBillDetails", ThisKey="Id", OtherKey="CostItemId")]
		public EntitySet<Acc_CashBillDetail> Acc_CashBillDetails
		{
			get
			{
				return this._Acc_CashBillDetails;
			}
			set
			{
				// Assign fills the existing EntitySet instead of replacing it, so the attach and
				// detach callbacks stay wired.
				this._Acc_CashBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_Acc_CostItem", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a re-entrant call to this
						// setter finds no previous value and stops at the guard.
						this._ERP_Center.Entity = null;
						previousValue.Acc_CostItems.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.Acc_CostItems.Add(this);
						// The key is copied straight into the field, bypassing the CenterId
						// setter's check. For example, a center with Id 7 gives CenterId 7, and
						// null gives 0.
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
		
		/// <summary>
		/// This runs when a detail enters the set and points the detail back at this item, so both
		/// sides of the link agree.
		/// </summary>
		private void attach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_CostItem = this;
		}
		
		private void detach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			// This runs when a detail leaves the set and clears the detail's back reference.
			this.SendPropertyChanging();
			entity.Acc_CostItem = null;
		}
	}
}
#pragma warning restore 1591
