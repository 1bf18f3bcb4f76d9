/*
 * Maps one discount rule in dbo.SO_Discount for LINQ to SQL: its name, validity dates, use
 * counters, taking and offering values, and the center and branch it belongs to. Column setters
 * act only when the value differs, raising PropertyChanging then PropertyChanged. The ERP_Center
 * reference drives ApplyCenterId and the ERP_SubBranch reference drives BranchId, without touching
 * any collection on those entities. The Acc_StoreBillDetails set, joined on each detail's
 * PromotionId, uses callbacks that set or clear each detail's SO_Discount. No code in this class
 * checks the dates, counters or amounts.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Discount")]
	public partial class SO_Discount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named instance is shared by every PropertyChanging raised here, so it names no
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// ApplyBranchId is a nullable int column with no reference property. It is separate from
		/// BranchId, which the ERP_SubBranch reference keeps, and neither is derived from the
		/// other.
		/// </summary>
		private System.Nullable<int> _ApplyBranchId;
		
		private int _ApplyCenterId;
		
		private System.Nullable<int> _CurrentUseTime;
		
		/// <summary>
		/// FromDate is a non-nullable DateTime. A new discount whose FromDate is never set keeps
		/// year 1, which is below the SQL Server DateTime range, so the insert fails.
		/// </summary>
		private System.DateTime _FromDate;
		
		private int _Id;
		
		private bool _Inactive;
		
		private string _Name;
		
		private System.Nullable<decimal> _OffForOverAmount;
		
		private int _OffForReferId;
		
		private int _OffForType;
		
		private int _TakeReferId;
		
		private int _TakeType;
		
		private decimal _TakeValue;
		
		/// <summary>
		/// ToDate may be null; nothing in this class compares it with FromDate.
		/// </summary>
		private System.Nullable<System.DateTime> _ToDate;
		
		/// <summary>
		/// UseMaxTime and CurrentUseTime are plain nullable counters; no code here increments
		/// CurrentUseTime or limits it by UseMaxTime.
		/// </summary>
		private System.Nullable<int> _UseMaxTime;
		
		private short _BranchId;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		private EntityRef<ERP_Center> _ERP_Center;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		public SO_Discount()
		{
			// Add on this set calls attach_Acc_StoreBillDetails and Remove calls
			// detach_Acc_StoreBillDetails, so each bill line's SO_Discount follows its membership
			// here.
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
			this._ERP_Center = default(EntityRef<ERP_Center>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyBranchId", DbType="Int")]
		public System.Nullable<int> ApplyBranchId
		{
			get
			{
				return this._ApplyBranchId;
			}
			set
			{
				// The lifted comparison counts null and a number as different and two nulls as
				// equal, so setting null over null raises no events.
				if ((this._ApplyBranchId != value))
				{
					this.SendPropertyChanging();
					this._ApplyBranchId = value;
					this.SendPropertyChanged("ApplyBranchId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyCenterId", DbType="Int NOT NULL")]
		public int ApplyCenterId
		{
			get
			{
				return this._ApplyCenterId;
			}
			set
			{
				if ((this._ApplyCenterId != value))
				{
					this.SendPropertyChanging();
					this._ApplyCenterId = value;
					this.SendPropertyChanged("ApplyCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentUseTime", DbType="Int")]
		public System.Nullable<int> CurrentUseTime
		{
			get
			{
				return this._CurrentUseTime;
			}
			set
			{
				if ((this._CurrentUseTime != value))
				{
					this.SendPropertyChanging();
					this._CurrentUseTime = value;
					this.SendPropertyChanged("CurrentUseTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime NOT NULL")]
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
		
		/// <summary>
		/// The database assigns the key, and LINQ to SQL copies it back after insert, so a new
		/// discount reads 0 until SubmitChanges.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inactive", DbType="Bit NOT NULL")]
		public bool Inactive
		{
			get
			{
				return this._Inactive;
			}
			set
			{
				if ((this._Inactive != value))
				{
					this.SendPropertyChanging();
					this._Inactive = value;
					this.SendPropertyChanged("Inactive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffForOverAmount", DbType="Money")]
		public System.Nullable<decimal> OffForOverAmount
		{
			get
			{
				return this._OffForOverAmount;
			}
			set
			{
				// Null means no amount at all, as distinct from 0; setting 0 over null counts as a
				// change and raises both events.
				if ((this._OffForOverAmount != value))
				{
					this.SendPropertyChanging();
					this._OffForOverAmount = value;
					this.SendPropertyChanged("OffForOverAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffForReferId", DbType="Int NOT NULL")]
		public int OffForReferId
		{
			get
			{
				return this._OffForReferId;
			}
			set
			{
				if ((this._OffForReferId != value))
				{
					this.SendPropertyChanging();
					this._OffForReferId = value;
					this.SendPropertyChanged("OffForReferId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffForType", DbType="Int NOT NULL")]
		public int OffForType
		{
			get
			{
				return this._OffForType;
			}
			set
			{
				if ((this._OffForType != value))
				{
					this.SendPropertyChanging();
					this._OffForType = value;
					this.SendPropertyChanged("OffForType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakeReferId", DbType="Int NOT NULL")]
		public int TakeReferId
		{
			get
			{
				return this._TakeReferId;
			}
			set
			{
				if ((this._TakeReferId != value))
				{
					this.SendPropertyChanging();
					this._TakeReferId = value;
					this.SendPropertyChanged("TakeReferId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakeType", DbType="Int NOT NULL")]
		public int TakeType
		{
			get
			{
				return this._TakeType;
			}
			set
			{
				if ((this._TakeType != value))
				{
					this.SendPropertyChanging();
					this._TakeType = value;
					this.SendPropertyChanged("TakeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakeValue", DbType="Money NOT NULL")]
		public decimal TakeValue
		{
			get
			{
				return this._TakeValue;
			}
			set
			{
				if ((this._TakeValue != value))
				{
					this.SendPropertyChanging();
					this._TakeValue = value;
					this.SendPropertyChanged("TakeValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseMaxTime", DbType="Int")]
		public System.Nullable<int> UseMaxTime
		{
			get
			{
				return this._UseMaxTime;
			}
			set
			{
				if ((this._UseMaxTime != value))
				{
					this.SendPropertyChanging();
					this._UseMaxTime = value;
					this.SendPropertyChanged("UseMaxTime");
				}
			}
		}
		
		/// <summary>
		/// BranchId is a non-nullable short. The ERP_SubBranch setter overwrites it, and without a
		/// branch it reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL")]
		public short BranchId
		{
			get
			{
				return this._BranchId;
			}
			set
			{
				if ((this._BranchId != value))
				{
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		/// <summary>
		/// Bill lines join this discount through their PromotionId column, not a column named after
		/// the discount.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Discount_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="PromotionId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Center_SO_Discount", Storage="_ERP_Center", ThisKey="ApplyCenterId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Center ERP_Center
		{
			get
			{
				return this._ERP_Center.Entity;
			}
			set
			{
				ERP_Center previousValue = this._ERP_Center.Entity;
				// The block runs only for a different center or a reference never loaded or
				// assigned, so a first null assignment still sets ApplyCenterId to 0.
				if (((previousValue != value) || (this._ERP_Center.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Only the local reference is cleared; no collection on ERP_Center is
						// updated, since this class keeps none on that side.
						this._ERP_Center.Entity = null;
					}
					this._ERP_Center.Entity = value;
					if ((value != null))
					{
						// Written as a field with no ApplyCenterId event; for example, a center
						// with Id 4 gives ApplyCenterId 4.
						this._ApplyCenterId = value.Id;
					}
					else
					{
						this._ApplyCenterId = default(int);
					}
					this.SendPropertyChanged("ERP_Center");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Discount", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
		public ERP_SubBranch ERP_SubBranch
		{
			get
			{
				return this._ERP_SubBranch.Entity;
			}
			set
			{
				ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
				if (((previousValue != value) || (this._ERP_SubBranch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_SubBranch.Entity = null;
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						// The branch's Id is copied into the short BranchId field; a branch with
						// Id 3 gives BranchId 3.
						this._BranchId = value.Id;
					}
					else
					{
						// default(short) is 0, so clearing the branch leaves BranchId at 0 rather
						// than null.
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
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
		
		/// <summary>
		/// Runs on Add to Acc_StoreBillDetails: it raises this discount's PropertyChanging, then
		/// points the bill line at this discount.
		/// </summary>
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Discount = this;
		}
		
		/// <summary>
		/// Runs on Remove from the set, raising PropertyChanging and then clearing the bill line's
		/// discount reference.
		/// </summary>
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Discount = null;
		}
	}
}
