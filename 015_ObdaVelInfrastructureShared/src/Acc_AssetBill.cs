/*
 * Maps one row of dbo.Acc_AssetBill to an object that LINQ to SQL can track. Each column property
 * stores its value in a private field. It raises PropertyChanging before a real change and
 * PropertyChanged after it, which is how a tracking context learns the row needs updating. The
 * bill shares its primary key with an Acc_General row. It also holds a set of Acc_AssetBillDetail
 * lines whose attach and detach callbacks go through each detail's own Acc_AssetBill setter, so
 * adding or removing a line keeps both ends of the link in step.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AssetBill")]
	public partial class Acc_AssetBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event from this class. Listeners learn that something is about to change but not which
		/// property, and no allocation is made per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _BillNo;
		
		private string _ContactAddress;
		
		private System.Nullable<int> _ContactId;
		
		private string _ContactName;
		
		private string _ContactTaxCode;
		
		private int _Id;
		
		private System.Nullable<byte> _ImportDuty;
		
		private bool _IsAsset;
		
		private bool _IsImportBill;
		
		private int _MethodId;
		
		private string _ReportTaxCode;
		
		private string _SerriNo;
		
		private decimal _TotalAmount;
		
		private System.Nullable<byte> _VAT;
		
		private EntityRef<Acc_General> _Acc_General;
		
		private EntitySet<Acc_AssetBillDetail> _Acc_AssetBillDetails;
		
		public Acc_AssetBill()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// That lets the first assignment to Acc_General run the setter body even when it
			// assigns null.
			this._Acc_General = default(EntityRef<Acc_General>);
			// The set is created once here and never replaced, since the property setter only
			// calls Assign. These two callbacks therefore stay wired for the life of the object
			// and run when a detail is added to or removed from it.
			this._Acc_AssetBillDetails = new EntitySet<Acc_AssetBillDetail>(new Action<Acc_AssetBillDetail>(this.attach_Acc_AssetBillDetails), new Action<Acc_AssetBillDetail>(this.detach_Acc_AssetBillDetails));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// The comparison happens before any event, so assigning the current value raises
				// nothing and leaves the row unchanged for tracking. That includes assigning null
				// to a date that is already null. Every column setter in this class follows the
				// same pattern.
				if ((this._BillDate != value))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(255)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				// String != compares contents, not references, so an equal string built elsewhere
				// does not count as a change.
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(255)")]
		public string ContactAddress
		{
			get
			{
				return this._ContactAddress;
			}
			set
			{
				if ((this._ContactAddress != value))
				{
					this.SendPropertyChanging();
					this._ContactAddress = value;
					this.SendPropertyChanged("ContactAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int")]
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
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255)")]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				if ((this._ContactName != value))
				{
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(255)")]
		public string ContactTaxCode
		{
			get
			{
				return this._ContactTaxCode;
			}
			set
			{
				if ((this._ContactTaxCode != value))
				{
					this.SendPropertyChanging();
					this._ContactTaxCode = value;
					this.SendPropertyChanged("ContactTaxCode");
				}
			}
		}
		
		/// <summary>
		/// Id is not database-generated. It must be set by the caller, or by assigning Acc_General,
		/// which copies the general row's Id into this field.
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
		
		/// <summary>
		/// TinyInt maps to byte, so ImportDuty and VAT hold only 0 to 255, or null when the column
		/// is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDuty", DbType="TinyInt")]
		public System.Nullable<byte> ImportDuty
		{
			get
			{
				return this._ImportDuty;
			}
			set
			{
				if ((this._ImportDuty != value))
				{
					this.SendPropertyChanging();
					this._ImportDuty = value;
					this.SendPropertyChanged("ImportDuty");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsImportBill", DbType="Bit NOT NULL")]
		public bool IsImportBill
		{
			get
			{
				return this._IsImportBill;
			}
			set
			{
				if ((this._IsImportBill != value))
				{
					this.SendPropertyChanging();
					this._IsImportBill = value;
					this.SendPropertyChanged("IsImportBill");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodId", DbType="Int NOT NULL")]
		public int MethodId
		{
			get
			{
				return this._MethodId;
			}
			set
			{
				if ((this._MethodId != value))
				{
					this.SendPropertyChanging();
					this._MethodId = value;
					this.SendPropertyChanged("MethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportTaxCode", DbType="NVarChar(255)")]
		public string ReportTaxCode
		{
			get
			{
				return this._ReportTaxCode;
			}
			set
			{
				if ((this._ReportTaxCode != value))
				{
					this.SendPropertyChanging();
					this._ReportTaxCode = value;
					this.SendPropertyChanged("ReportTaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerriNo", DbType="NVarChar(255)")]
		public string SerriNo
		{
			get
			{
				return this._SerriNo;
			}
			set
			{
				if ((this._SerriNo != value))
				{
					this.SendPropertyChanging();
					this._SerriNo = value;
					this.SendPropertyChanged("SerriNo");
				}
			}
		}
		
		/// <summary>
		/// Money NOT NULL maps to a non-nullable decimal, so a new bill starts with TotalAmount 0
		/// rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Money NOT NULL")]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VAT", DbType="TinyInt")]
		public System.Nullable<byte> VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		
		/// <summary>
		/// The foreign key is Id itself, so this bill's primary key must equal the Id of its
		/// Acc_General row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_AssetBill", Storage="_Acc_General", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when
				// the new value equals the current one, such as null on a fresh object. That way
				// the reference is marked as assigned.
				if (((previousValue != value) || (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
					}
					// Only this side of the link is updated. Nothing on the Acc_General object is
					// touched apart from reading its Id.
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						// The key field is written directly rather than through the Id property,
						// so no separate Id events fire and only the Acc_General events bracket
						// the change. Assigning null resets Id to 0.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AssetBill_Acc_AssetBillDetail", Storage="_Acc_AssetBillDetails", ThisKey="Id", OtherKey="Id")]
		public EntitySet<Acc_AssetBillDetail> Acc_AssetBillDetails
		{
			get
			{
				return this._Acc_AssetBillDetails;
			}
			set
			{
				// Assign changes the contents of the existing set rather than swapping in another
				// object. The callbacks wired in the constructor therefore stay attached.
				this._Acc_AssetBillDetails.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The null check skips raising the event when nothing has subscribed.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the property name, unlike the shared empty one used
				// for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Acc_AssetBillDetails(Acc_AssetBillDetail entity)
		{
			// This is raised first so the bill is marked as changing before the detail's link is
			// rewritten. Assigning the detail's Acc_AssetBill then runs that setter, which stores
			// the back-reference to this bill in the detail.
			this.SendPropertyChanging();
			entity.Acc_AssetBill = this;
		}
		
		private void detach_Acc_AssetBillDetails(Acc_AssetBillDetail entity)
		{
			this.SendPropertyChanging();
			// Clearing the detail's reference runs its setter with null. That setter clears its
			// own reference before removing itself from a set, so a removal started from either
			// side ends after one pass.
			entity.Acc_AssetBill = null;
		}
	}
}
