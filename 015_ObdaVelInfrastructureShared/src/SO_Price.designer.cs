namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Price")]
	public class SO_Price : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CenterId;
		
		private System.Nullable<short> _BranhApplyId;
		
		private System.Nullable<short> _ContactGroupId;
		
		private System.Nullable<int> _ContactId;
		
		private string _PriceNo;
		
		private System.DateTime _FromDate;
		
		private System.Nullable<System.DateTime> _ToDate;
		
		private int _CreatedById;
		
		private System.DateTime _CreatedDate;
		
		private bool _IsDistribution;
		
		private bool _IsUsing;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _UdtBy;
		
		private System.Nullable<System.DateTime> _UdtDate;
		
		private EntitySet<SO_PriceDetail> _SO_PriceDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntityRef<Shared_ContactGroup> _Shared_ContactGroup;
		
    #region Khoi tao
		public SO_Price()
		{
			this._SO_PriceDetails = new EntitySet<SO_PriceDetail>(new Action<SO_PriceDetail>(this.attach_SO_PriceDetails), new Action<SO_PriceDetail>(this.detach_SO_PriceDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_ContactGroup = default(EntityRef<Shared_ContactGroup>);
		}
		#endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CenterId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranhApplyId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> BranhApplyId
		{
			get
			{
				return this._BranhApplyId;
			}
			set
			{
				if ((this._BranhApplyId != value))
				{
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BranhApplyId = value;
					this.SendPropertyChanged("BranhApplyId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactGroupId", DbType="SmallInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<short> ContactGroupId
		{
			get
			{
				return this._ContactGroupId;
			}
			set
			{
				if ((this._ContactGroupId != value))
				{
					if (this._Shared_ContactGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContactGroupId = value;
					this.SendPropertyChanged("ContactGroupId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PriceNo
		{
			get
			{
				return this._PriceNo;
			}
			set
			{
				if ((this._PriceNo != value))
				{
					this.SendPropertyChanging();
					this._PriceNo = value;
					this.SendPropertyChanged("PriceNo");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CreatedById
		{
			get
			{
				return this._CreatedById;
			}
			set
			{
				if ((this._CreatedById != value))
				{
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreatedById = value;
					this.SendPropertyChanged("CreatedById");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDistribution", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsDistribution
		{
			get
			{
				return this._IsDistribution;
			}
			set
			{
				if ((this._IsDistribution != value))
				{
					this.SendPropertyChanging();
					this._IsDistribution = value;
					this.SendPropertyChanged("IsDistribution");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsing", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsUsing
		{
			get
			{
				return this._IsUsing;
			}
			set
			{
				if ((this._IsUsing != value))
				{
					this.SendPropertyChanging();
					this._IsUsing = value;
					this.SendPropertyChanged("IsUsing");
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtBy", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string UdtBy
		{
			get
			{
				return this._UdtBy;
			}
			set
			{
				if ((this._UdtBy != value))
				{
					this.SendPropertyChanging();
					this._UdtBy = value;
					this.SendPropertyChanged("UdtBy");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UdtDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> UdtDate
		{
			get
			{
				return this._UdtDate;
			}
			set
			{
				if ((this._UdtDate != value))
				{
					this.SendPropertyChanging();
					this._UdtDate = value;
					this.SendPropertyChanged("UdtDate");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Price_SO_PriceDetail", Storage="_SO_PriceDetails", ThisKey="Id", OtherKey="PriceId")]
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
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_Price", Storage="_ERP_Center", ThisKey="CenterId", OtherKey="Id", IsForeignKey=true)]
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
						this._ERP_Center.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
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
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Price", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._CreatedById = value.Id;
					}
					else
					{
						this._CreatedById = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Price", Storage="_ERP_SubBranch", ThisKey="BranhApplyId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) 
							|| (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._BranhApplyId = value.Id;
					}
					else
					{
						this._BranhApplyId = default(Nullable<short>);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Price", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Contact.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ContactGroup_SO_Price", Storage="_Shared_ContactGroup", ThisKey="ContactGroupId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ContactGroup Shared_ContactGroup
		{
			get
			{
				return this._Shared_ContactGroup.Entity;
			}
			set
			{
				Shared_ContactGroup previousValue = this._Shared_ContactGroup.Entity;
				if (((previousValue != value) 
							|| (this._Shared_ContactGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ContactGroup.Entity = null;
						previousValue.SO_Prices.Remove(this);
					}
					this._Shared_ContactGroup.Entity = value;
					if ((value != null))
					{
						value.SO_Prices.Add(this);
						this._ContactGroupId = value.Id;
					}
					else
					{
						this._ContactGroupId = default(Nullable<short>);
					}
					this.SendPropertyChanged("Shared_ContactGroup");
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
		private void attach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Price = this;
		}
		
		private void detach_SO_PriceDetails(SO_PriceDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Price = null;
		}
		#endregion
	}
}
