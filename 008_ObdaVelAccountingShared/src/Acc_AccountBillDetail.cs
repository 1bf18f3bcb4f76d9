/*
 * Maps one row of dbo.Acc_AccountBillDetail as a LINQ to SQL entity: column values sit in private
 * fields and are reached through change-notifying properties. Each scalar setter raises
 * PropertyChanging before and PropertyChanged after a change, and only when the value actually
 * differs. The foreign-key scalars (Id, AccountBillId, ContactId, ProjectId) stay editable only
 * until their matching EntityRef is loaded or assigned. After that, the key changes only through
 * the association property, which also copies the parent's Id into the key field and updates the
 * parent's side of the link.
 */
using System;
using System.ComponentModel;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Shared
{
	/// <summary>
	/// Bills, projects and contacts each list this detail in an Acc_AccountBillDetails collection,
	/// while Acc_GeneralDetail holds it as a single Acc_AccountBillDetail reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_AccountBillDetail")]
	public class Acc_AccountBillDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are told
		/// that the entity is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private int _AccountBillId;

		private string _BillNo;

		private string _SerialNo;

		private System.Nullable<System.DateTime> _BillDate;

		private System.Nullable<int> _ContactId;

		private System.Nullable<byte> _VAT;

		private System.Nullable<decimal> _ProductAmount;

		private System.Nullable<decimal> _ForeignProductAmount;

		private string _ContactName;

		private string _ContactAddress;

		private string _ContactTaxCode;

		private System.Nullable<int> _ProjectId;

		private System.Nullable<int> _SaleEmpId;

		private EntityRef<Acc_AccountBill> _Acc_AccountBill;

		private EntityRef<Acc_GeneralDetail> _Acc_GeneralDetail;

		private EntityRef<ERP_Project> _ERP_Project;

		private EntityRef<Shared_Contact> _Shared_Contact;

		/// <summary>
		/// A default EntityRef counts as neither loaded nor assigned, so on a new instance the
		/// foreign-key setters accept values until the related entity is set.
		/// </summary>
		public Acc_AccountBillDetail()
		{
			this._Acc_AccountBill = default(EntityRef<Acc_AccountBill>);
			this._Acc_GeneralDetail = default(EntityRef<Acc_GeneralDetail>);
			this._ERP_Project = default(EntityRef<ERP_Project>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
		}

		/// <summary>
		/// Id is both the primary key and the foreign key to Acc_GeneralDetail, whose Id it must
		/// equal, making the link one-to-one.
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
					// Once Acc_GeneralDetail is loaded or assigned, even to null, changing Id to a
					// different value throws; setting the same value passes because of the outer
					// equality check.
					if (this._Acc_GeneralDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBillId", DbType="Int NOT NULL")]
		public int AccountBillId
		{
			get
			{
				return this._AccountBillId;
			}
			set
			{
				if ((this._AccountBillId != value))
				{
					// For example, after Acc_AccountBill is set to a bill with Id 7, writing
					// AccountBillId = 8 throws, while AccountBillId = 7 does nothing.
					if (this._Acc_AccountBill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountBillId = value;
					this.SendPropertyChanged("AccountBillId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="NVarChar(20)")]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging();
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNo", DbType="NVarChar(20)")]
		public string SerialNo
		{
			get
			{
				return this._SerialNo;
			}
			set
			{
				if ((this._SerialNo != value))
				{
					this.SendPropertyChanging();
					this._SerialNo = value;
					this.SendPropertyChanged("SerialNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// Lifted != on nullables treats two nulls as equal, so changing null to null
				// raises no events, while null to a date or a date to null does.
				if ((this._BillDate != value))
				{
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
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
					// The ContactId guard works like the one on AccountBillId, but ContactId is
					// nullable, so null is a value here and is checked the same way.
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

		/// <summary>
		/// TinyInt limits the stored value to 0–255, which matches the range of byte.
		/// </summary>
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
		/// ProductAmount and ForeignProductAmount use the same Money column type and are two
		/// separate values; no code here relates or converts one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductAmount", DbType="Money")]
		public System.Nullable<decimal> ProductAmount
		{
			get
			{
				return this._ProductAmount;
			}
			set
			{
				if ((this._ProductAmount != value))
				{
					this.SendPropertyChanging();
					this._ProductAmount = value;
					this.SendPropertyChanged("ProductAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignProductAmount", DbType="Money")]
		public System.Nullable<decimal> ForeignProductAmount
		{
			get
			{
				return this._ForeignProductAmount;
			}
			set
			{
				if ((this._ForeignProductAmount != value))
				{
					this.SendPropertyChanging();
					this._ForeignProductAmount = value;
					this.SendPropertyChanged("ForeignProductAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(128)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(32)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int")]
		public System.Nullable<int> ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					if (this._ERP_Project.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}

		/// <summary>
		/// SaleEmpId has no association property in this class, so unlike the other Id columns it
		/// can always be changed directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmpId", DbType="Int")]
		public System.Nullable<int> SaleEmpId
		{
			get
			{
				return this._SaleEmpId;
			}
			set
			{
				if ((this._SaleEmpId != value))
				{
					this.SendPropertyChanging();
					this._SaleEmpId = value;
					this.SendPropertyChanged("SaleEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_AccountBill_Acc_AccountBillDetail", Storage="_Acc_AccountBill", ThisKey="AccountBillId", OtherKey="Id", IsForeignKey=true)]
		public Acc_AccountBill Acc_AccountBill
		{
			get
			{
				return this._Acc_AccountBill.Entity;
			}
			set
			{
				Acc_AccountBill previousValue = this._Acc_AccountBill.Entity;
				// The second condition lets the first assignment run even when both the old and
				// new values are null; that run marks the reference as assigned, and from then on
				// AccountBillId is locked.
				if (((previousValue != value) 
							|| (this._Acc_AccountBill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old bill's collection
						// means that a callback setting this property to null finds no change to
						// make, because old and new are both null and the reference already counts
						// as assigned.
						this._Acc_AccountBill.Entity = null;
						previousValue.Acc_AccountBillDetails.Remove(this);
					}
					this._Acc_AccountBill.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBillDetails.Add(this);
						// Writes the field directly rather than through AccountBillId, because
						// that setter would throw now that the reference holds a value;
						// AccountBillId raises no events of its own here.
						this._AccountBillId = value.Id;
					}
					else
					{
						// AccountBillId is NOT NULL, so clearing the bill stores 0 rather than
						// null.
						this._AccountBillId = default(int);
					}
					this.SendPropertyChanged("Acc_AccountBill");
				}
			}
		}

		/// <summary>
		/// ThisKey and OtherKey are both Id, so assigning a general detail overwrites this row's
		/// primary key with that detail's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_GeneralDetail_Acc_AccountBillDetail", Storage="_Acc_GeneralDetail", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Acc_GeneralDetail Acc_GeneralDetail
		{
			get
			{
				return this._Acc_GeneralDetail.Entity;
			}
			set
			{
				Acc_GeneralDetail previousValue = this._Acc_GeneralDetail.Entity;
				if (((previousValue != value) 
							|| (this._Acc_GeneralDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_GeneralDetail.Entity = null;
						// Acc_GeneralDetail holds a single reference rather than a collection, so
						// the old partner is detached by setting its back-reference to null
						// instead of calling Remove.
						previousValue.Acc_AccountBillDetail = null;
					}
					this._Acc_GeneralDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBillDetail = this;
						// For example, assigning a general detail with Id 42 sets _Id to 42
						// without passing through the Id setter, which would throw at this point.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Acc_GeneralDetail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_AccountBillDetail", Storage="_ERP_Project", ThisKey="ProjectId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Project ERP_Project
		{
			get
			{
				return this._ERP_Project.Entity;
			}
			set
			{
				ERP_Project previousValue = this._ERP_Project.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Project.Entity = null;
						previousValue.Acc_AccountBillDetails.Remove(this);
					}
					this._ERP_Project.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBillDetails.Add(this);
						this._ProjectId = value.Id;
					}
					else
					{
						// ProjectId is nullable, so clearing the project stores null rather than
						// 0, and the same holds for ContactId below.
						this._ProjectId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Project");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_Acc_AccountBillDetail", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Acc_AccountBillDetails.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.Acc_AccountBillDetails.Add(this);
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
		
		/// <summary>
		/// Subscribers are notified before a value changes and after it changes, and only when the
		/// new value differs from the old one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, and the method does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates new event arguments on each call, carrying the name of the scalar or
				// association property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
