namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Product")]
	public partial class ERP_Product : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<short> _ProductAccountId;
		
		private System.Nullable<short> _CostAccountId;
		
		private System.Nullable<short> _SaleAccountId;
		
		private string _Model;
		
		private string _Serial;
		
		private bool _IsStock;
		
		private System.Nullable<int> _MinInventory;
		
		private System.Nullable<decimal> _PurchasePrice;
		
		private System.Nullable<decimal> _RetailPrice;
		
		private System.Nullable<decimal> _WholeSalePrice;
		
		private System.Data.Linq.Binary _Timestamp;

        private string _SubCode;

		private EntitySet<Acc_PriceListDetail> _Acc_PriceListDetails;
		
		private EntitySet<Acc_ScrappBill> _Acc_ScrappBills;
		
		private EntitySet<Acc_ScrappBillDetail> _Acc_ScrappBillDetails;
		
		private EntitySet<Acc_ServiceBillDetail> _Acc_ServiceBillDetails;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		private EntitySet<Acc_StoreCheckingDetail> _Acc_StoreCheckingDetails;
		
		private EntitySet<Acc_TermLog> _Acc_TermLogs;
		
		private EntitySet<Care_ReplaceProduct> _Care_ReplaceProducts;
		
		private EntitySet<Care_ReplaceProduct> _Care_ReplaceProducts1;
		
		private EntitySet<Care_Service> _Care_Services;
		
		private EntitySet<ERP_ProductElement> _ERP_ProductElements;
		
		private EntitySet<ERP_ProductElement> _ERP_ProductElements1;
		
		private EntitySet<PO_OrderDetail> _PO_OrderDetails;
		
		private EntitySet<SO_BusinessSpecialDetail> _SO_BusinessSpecialDetails;
		
		private EntitySet<SO_OrderDetail> _SO_OrderDetails;
		
		private EntitySet<SO_PriceDetail> _SO_PriceDetails;
		
		private EntitySet<SO_RewardDetail> _SO_RewardDetails;
		
		private EntitySet<Store_CurrentInventory> _Store_CurrentInventories;
		
		private EntitySet<Store_InventoryBook> _Store_InventoryBooks;
		
		private EntityRef<Acc_Account> _Acc_Account;
		
		private EntityRef<Acc_Account> _Acc_Account1;
		
		private EntityRef<Acc_Account> _Acc_Account2;
		
		private EntityRef<Shared_Product> _Shared_Product;

		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnProductAccountIdChanging(System.Nullable<short> value);
		partial void OnProductAccountIdChanged();
		partial void OnCostAccountIdChanging(System.Nullable<short> value);
		partial void OnCostAccountIdChanged();
		partial void OnSaleAccountIdChanging(System.Nullable<short> value);
		partial void OnSaleAccountIdChanged();
		partial void OnModelChanging(string value);
		partial void OnModelChanged();
		partial void OnSerialChanging(string value);
		partial void OnSerialChanged();
		partial void OnIsStockChanging(bool value);
		partial void OnIsStockChanged();
		partial void OnMinInventoryChanging(System.Nullable<int> value);
		partial void OnMinInventoryChanged();
		partial void OnPurchasePriceChanging(System.Nullable<decimal> value);
		partial void OnPurchasePriceChanged();
		partial void OnRetailPriceChanging(System.Nullable<decimal> value);
		partial void OnRetailPriceChanged();
		partial void OnWholeSalePriceChanging(System.Nullable<decimal> value);
		partial void OnWholeSalePriceChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnSubCodeChanging(string value);
		partial void OnSubCodeChanged();
        #endregion
		
		public ERP_Product()
		{
			this._Acc_PriceListDetails = new EntitySet<Acc_PriceListDetail>(new Action<Acc_PriceListDetail>(this.attach_Acc_PriceListDetails), new Action<Acc_PriceListDetail>(this.detach_Acc_PriceListDetails));
			this._Acc_ScrappBills = new EntitySet<Acc_ScrappBill>(new Action<Acc_ScrappBill>(this.attach_Acc_ScrappBills), new Action<Acc_ScrappBill>(this.detach_Acc_ScrappBills));
			this._Acc_ScrappBillDetails = new EntitySet<Acc_ScrappBillDetail>(new Action<Acc_ScrappBillDetail>(this.attach_Acc_ScrappBillDetails), new Action<Acc_ScrappBillDetail>(this.detach_Acc_ScrappBillDetails));
			this._Acc_ServiceBillDetails = new EntitySet<Acc_ServiceBillDetail>(new Action<Acc_ServiceBillDetail>(this.attach_Acc_ServiceBillDetails), new Action<Acc_ServiceBillDetail>(this.detach_Acc_ServiceBillDetails));
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			this._Acc_StoreCheckingDetails = new EntitySet<Acc_StoreCheckingDetail>(new Action<Acc_StoreCheckingDetail>(this.attach_Acc_StoreCheckingDetails), new Action<Acc_StoreCheckingDetail>(this.detach_Acc_StoreCheckingDetails));
			this._Acc_TermLogs = new EntitySet<Acc_TermLog>(new Action<Acc_TermLog>(this.attach_Acc_TermLogs), new Action<Acc_TermLog>(this.detach_Acc_TermLogs));
			this._Care_ReplaceProducts = new EntitySet<Care_ReplaceProduct>(new Action<Care_ReplaceProduct>(this.attach_Care_ReplaceProducts), new Action<Care_ReplaceProduct>(this.detach_Care_ReplaceProducts));
			this._Care_ReplaceProducts1 = new EntitySet<Care_ReplaceProduct>(new Action<Care_ReplaceProduct>(this.attach_Care_ReplaceProducts1), new Action<Care_ReplaceProduct>(this.detach_Care_ReplaceProducts1));
			this._Care_Services = new EntitySet<Care_Service>(new Action<Care_Service>(this.attach_Care_Services), new Action<Care_Service>(this.detach_Care_Services));
			this._ERP_ProductElements = new EntitySet<ERP_ProductElement>(new Action<ERP_ProductElement>(this.attach_ERP_ProductElements), new Action<ERP_ProductElement>(this.detach_ERP_ProductElements));
			this._ERP_ProductElements1 = new EntitySet<ERP_ProductElement>(new Action<ERP_ProductElement>(this.attach_ERP_ProductElements1), new Action<ERP_ProductElement>(this.detach_ERP_ProductElements1));
			this._PO_OrderDetails = new EntitySet<PO_OrderDetail>(new Action<PO_OrderDetail>(this.attach_PO_OrderDetails), new Action<PO_OrderDetail>(this.detach_PO_OrderDetails));
			this._SO_BusinessSpecialDetails = new EntitySet<SO_BusinessSpecialDetail>(new Action<SO_BusinessSpecialDetail>(this.attach_SO_BusinessSpecialDetails), new Action<SO_BusinessSpecialDetail>(this.detach_SO_BusinessSpecialDetails));
			this._SO_OrderDetails = new EntitySet<SO_OrderDetail>(new Action<SO_OrderDetail>(this.attach_SO_OrderDetails), new Action<SO_OrderDetail>(this.detach_SO_OrderDetails));
			this._SO_PriceDetails = new EntitySet<SO_PriceDetail>(new Action<SO_PriceDetail>(this.attach_SO_PriceDetails), new Action<SO_PriceDetail>(this.detach_SO_PriceDetails));
			this._SO_RewardDetails = new EntitySet<SO_RewardDetail>(new Action<SO_RewardDetail>(this.attach_SO_RewardDetails), new Action<SO_RewardDetail>(this.detach_SO_RewardDetails));
			this._Store_CurrentInventories = new EntitySet<Store_CurrentInventory>(new Action<Store_CurrentInventory>(this.attach_Store_CurrentInventories), new Action<Store_CurrentInventory>(this.detach_Store_CurrentInventories));
			this._Store_InventoryBooks = new EntitySet<Store_InventoryBook>(new Action<Store_InventoryBook>(this.attach_Store_InventoryBooks), new Action<Store_InventoryBook>(this.detach_Store_InventoryBooks));
			this._Acc_Account = default(EntityRef<Acc_Account>);
			this._Acc_Account1 = default(EntityRef<Acc_Account>);
			this._Acc_Account2 = default(EntityRef<Acc_Account>);
			this._Shared_Product = default(EntityRef<Shared_Product>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					if (this._Shared_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAccountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ProductAccountId
		{
			get
			{
				return this._ProductAccountId;
			}
			set
			{
				if ((this._ProductAccountId != value))
				{
					if (this._Acc_Account1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProductAccountIdChanging(value);
					this.SendPropertyChanging();
					this._ProductAccountId = value;
					this.SendPropertyChanged("ProductAccountId");
					this.OnProductAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostAccountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> CostAccountId
		{
			get
			{
				return this._CostAccountId;
			}
			set
			{
				if ((this._CostAccountId != value))
				{
					if (this._Acc_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostAccountIdChanging(value);
					this.SendPropertyChanging();
					this._CostAccountId = value;
					this.SendPropertyChanged("CostAccountId");
					this.OnCostAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleAccountId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> SaleAccountId
		{
			get
			{
				return this._SaleAccountId;
			}
			set
			{
				if ((this._SaleAccountId != value))
				{
					if (this._Acc_Account2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSaleAccountIdChanging(value);
					this.SendPropertyChanging();
					this._SaleAccountId = value;
					this.SendPropertyChanged("SaleAccountId");
					this.OnSaleAccountIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="NVarChar(256)", UpdateCheck=UpdateCheck.Never)]
		public string Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				if ((this._Model != value))
				{
					this.OnModelChanging(value);
					this.SendPropertyChanging();
					this._Model = value;
					this.SendPropertyChanged("Model");
					this.OnModelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(256)", UpdateCheck=UpdateCheck.Never)]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.OnSerialChanging(value);
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
					this.OnSerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStock", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsStock
		{
			get
			{
				return this._IsStock;
			}
			set
			{
				if ((this._IsStock != value))
				{
					this.OnIsStockChanging(value);
					this.SendPropertyChanging();
					this._IsStock = value;
					this.SendPropertyChanged("IsStock");
					this.OnIsStockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinInventory", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MinInventory
		{
			get
			{
				return this._MinInventory;
			}
			set
			{
				if ((this._MinInventory != value))
				{
					this.OnMinInventoryChanging(value);
					this.SendPropertyChanging();
					this._MinInventory = value;
					this.SendPropertyChanged("MinInventory");
					this.OnMinInventoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasePrice", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PurchasePrice
		{
			get
			{
				return this._PurchasePrice;
			}
			set
			{
				if ((this._PurchasePrice != value))
				{
					this.OnPurchasePriceChanging(value);
					this.SendPropertyChanging();
					this._PurchasePrice = value;
					this.SendPropertyChanged("PurchasePrice");
					this.OnPurchasePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this.OnRetailPriceChanging(value);
					this.SendPropertyChanging();
					this._RetailPrice = value;
					this.SendPropertyChanged("RetailPrice");
					this.OnRetailPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WholeSalePrice", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> WholeSalePrice
		{
			get
			{
				return this._WholeSalePrice;
			}
			set
			{
				if ((this._WholeSalePrice != value))
				{
					this.OnWholeSalePriceChanging(value);
					this.SendPropertyChanging();
					this._WholeSalePrice = value;
					this.SendPropertyChanged("WholeSalePrice");
					this.OnWholeSalePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubCode", DbType = "NVarChar(128)", UpdateCheck = UpdateCheck.Never)]
        public string SubCode
        {
            get
            {
                return this._SubCode;
            }
            set
            {
                if ((this._SubCode != value))
                {
                    this.OnSubCodeChanging(value);
                    this.SendPropertyChanging();
                    this._SubCode = value;
                    this.SendPropertyChanged("SubCode");
                    this.OnSubCodeChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_PriceListDetail", Storage="_Acc_PriceListDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Acc_PriceListDetail> Acc_PriceListDetails
		{
			get
			{
				return this._Acc_PriceListDetails;
			}
			set
			{
				this._Acc_PriceListDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ScrappBill", Storage="_Acc_ScrappBills", ThisKey="Id", OtherKey="MasterProductId")]
		public EntitySet<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this._Acc_ScrappBills;
			}
			set
			{
				this._Acc_ScrappBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ScrappBillDetail", Storage="_Acc_ScrappBillDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Acc_ScrappBillDetail> Acc_ScrappBillDetails
		{
			get
			{
				return this._Acc_ScrappBillDetails;
			}
			set
			{
				this._Acc_ScrappBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ServiceBillDetail", Storage="_Acc_ServiceBillDetails", ThisKey="Id", OtherKey="ServiceId")]
		public EntitySet<Acc_ServiceBillDetail> Acc_ServiceBillDetails
		{
			get
			{
				return this._Acc_ServiceBillDetails;
			}
			set
			{
				this._Acc_ServiceBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				this._Acc_StoreBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_StoreCheckingDetail", Storage="_Acc_StoreCheckingDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this._Acc_StoreCheckingDetails;
			}
			set
			{
				this._Acc_StoreCheckingDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_TermLog", Storage="_Acc_TermLogs", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Acc_TermLog> Acc_TermLogs
		{
			get
			{
				return this._Acc_TermLogs;
			}
			set
			{
				this._Acc_TermLogs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_ReplaceProduct", Storage="_Care_ReplaceProducts", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Care_ReplaceProduct> Care_ReplaceProducts
		{
			get
			{
				return this._Care_ReplaceProducts;
			}
			set
			{
				this._Care_ReplaceProducts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_ReplaceProduct1", Storage="_Care_ReplaceProducts1", ThisKey="Id", OtherKey="CanReplaceById")]
		public EntitySet<Care_ReplaceProduct> Care_ReplaceProducts1
		{
			get
			{
				return this._Care_ReplaceProducts1;
			}
			set
			{
				this._Care_ReplaceProducts1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Care_Service", Storage="_Care_Services", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Care_Service> Care_Services
		{
			get
			{
				return this._Care_Services;
			}
			set
			{
				this._Care_Services.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_ERP_ProductElement", Storage="_ERP_ProductElements", ThisKey="Id", OtherKey="CombineProductId")]
		public EntitySet<ERP_ProductElement> ERP_ProductElements
		{
			get
			{
				return this._ERP_ProductElements;
			}
			set
			{
				this._ERP_ProductElements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_ERP_ProductElement1", Storage="_ERP_ProductElements1", ThisKey="Id", OtherKey="ProductElementId")]
		public EntitySet<ERP_ProductElement> ERP_ProductElements1
		{
			get
			{
				return this._ERP_ProductElements1;
			}
			set
			{
				this._ERP_ProductElements1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_PO_OrderDetail", Storage="_PO_OrderDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<PO_OrderDetail> PO_OrderDetails
		{
			get
			{
				return this._PO_OrderDetails;
			}
			set
			{
				this._PO_OrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_BusinessSpecialDetail", Storage="_SO_BusinessSpecialDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<SO_BusinessSpecialDetail> SO_BusinessSpecialDetails
		{
			get
			{
				return this._SO_BusinessSpecialDetails;
			}
			set
			{
				this._SO_BusinessSpecialDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_OrderDetail", Storage="_SO_OrderDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<SO_OrderDetail> SO_OrderDetails
		{
			get
			{
				return this._SO_OrderDetails;
			}
			set
			{
				this._SO_OrderDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_PriceDetail", Storage="_SO_PriceDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<SO_PriceDetail> SO_PriceDetails
		{
			get
			{
				return this._SO_PriceDetails;
			}
			set
			{
				this._SO_PriceDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_SO_RewardDetail", Storage="_SO_RewardDetails", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<SO_RewardDetail> SO_RewardDetails
		{
			get
			{
				return this._SO_RewardDetails;
			}
			set
			{
				this._SO_RewardDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Store_CurrentInventory", Storage="_Store_CurrentInventories", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Store_CurrentInventory> Store_CurrentInventories
		{
			get
			{
				return this._Store_CurrentInventories;
			}
			set
			{
				this._Store_CurrentInventories.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Store_InventoryBook", Storage="_Store_InventoryBooks", ThisKey="Id", OtherKey="ProductId")]
		public EntitySet<Store_InventoryBook> Store_InventoryBooks
		{
			get
			{
				return this._Store_InventoryBooks;
			}
			set
			{
				this._Store_InventoryBooks.Assign(value);
			}
		}
	 
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product", Storage="_Acc_Account", ThisKey="CostAccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account
		{
			get
			{
				return this._Acc_Account.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account.Entity = null;
						previousValue.ERP_Products.Remove(this);
					}
					this._Acc_Account.Entity = value;
					if ((value != null))
					{
						value.ERP_Products.Add(this);
						this._CostAccountId = value.Id;
					}
					else
					{
						this._CostAccountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product1", Storage="_Acc_Account1", ThisKey="ProductAccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account1
		{
			get
			{
				return this._Acc_Account1.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account1.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account1.Entity = null;
						previousValue.ERP_Products1.Remove(this);
					}
					this._Acc_Account1.Entity = value;
					if ((value != null))
					{
						value.ERP_Products1.Add(this);
						this._ProductAccountId = value.Id;
					}
					else
					{
						this._ProductAccountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Account_ERP_Product2", Storage="_Acc_Account2", ThisKey="SaleAccountId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Account Acc_Account2
		{
			get
			{
				return this._Acc_Account2.Entity;
			}
			set
			{
				Acc_Account previousValue = this._Acc_Account2.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Account2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_Account2.Entity = null;
						previousValue.ERP_Products2.Remove(this);
					}
					this._Acc_Account2.Entity = value;
					if ((value != null))
					{
						value.ERP_Products2.Add(this);
						this._SaleAccountId = value.Id;
					}
					else
					{
						this._SaleAccountId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Acc_Account2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Product_ERP_Product", Storage="_Shared_Product", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Shared_Product Shared_Product
		{
			get
			{
				return this._Shared_Product.Entity;
			}
			set
			{
				Shared_Product previousValue = this._Shared_Product.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Product.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Product.Entity = null;
						previousValue.ERP_Product = null;
					}
					this._Shared_Product.Entity = value;
					if ((value != null))
					{
						value.ERP_Product = this;
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Shared_Product");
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

		#region Attachment handlers
		private void attach_Acc_PriceListDetails(Acc_PriceListDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_PriceListDetails(Acc_PriceListDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_ScrappBills(Acc_ScrappBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_StoreCheckingDetails(Acc_StoreCheckingDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Acc_TermLogs(Acc_TermLog entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Care_ReplaceProducts(Care_ReplaceProduct entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Care_ReplaceProducts(Care_ReplaceProduct entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Care_ReplaceProducts1(Care_ReplaceProduct entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product1 = this;
		}
		
		private void detach_Care_ReplaceProducts1(Care_ReplaceProduct entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product1 = null;
		}
		
		private void attach_Care_Services(Care_Service entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Care_Services(Care_Service entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_ERP_ProductElements(ERP_ProductElement entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_ERP_ProductElements(ERP_ProductElement entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_ERP_ProductElements1(ERP_ProductElement entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product1 = this;
		}
		
		private void detach_ERP_ProductElements1(ERP_ProductElement entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product1 = null;
		}
		
		private void attach_PO_OrderDetails(PO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_PO_OrderDetails(PO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_SO_BusinessSpecialDetails(SO_BusinessSpecialDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_SO_BusinessSpecialDetails(SO_BusinessSpecialDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_SO_RewardDetails(SO_RewardDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_SO_RewardDetails(SO_RewardDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Store_CurrentInventories(Store_CurrentInventory entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Store_CurrentInventories(Store_CurrentInventory entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		
		private void attach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = this;
		}
		
		private void detach_Store_InventoryBooks(Store_InventoryBook entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Product = null;
		}
		#endregion
	}

}
#pragma warning restore 1591
