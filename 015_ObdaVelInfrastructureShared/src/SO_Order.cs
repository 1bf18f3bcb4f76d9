/*
 * Maps one row of the dbo.SO_Order table to an object that LINQ to SQL can load, track and write
 * back. Each column is a property whose setter ignores equal values and otherwise raises
 * PropertyChanging, stores the field, then raises PropertyChanged. These events are how a tracking
 * DataContext learns that the row has changed. Foreign-key columns are paired with EntityRef
 * associations: the association setters keep the key field and the other entity's back-collection
 * in step, while the raw key setters refuse to run once the matching reference is loaded or
 * assigned. The order's detail lines sit in an EntitySet whose attach and detach callbacks set or
 * clear each detail's SO_Order back-reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// All columns below use UpdateCheck.Never and Timestamp is the IsVersion column, so conflict
	/// detection on update and delete compares the rowversion rather than the other column values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Order")]
	public class SO_Order : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is passed on every PropertyChanging
		/// raise. Handlers therefore learn that something on this order is about to change, but not
		/// which property; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private short _BranchId;
		
		private string _AutoCode;
		
		private System.DateTime _CreatedDate;
		
		private bool _PayByCash;
		
		private int _CreatedById;
		
		private string _Description;
		
		private int _StateId;
		
		private int _ContactId;
		
		private string _ContactName;
		
		private System.Nullable<int> _SaleEmployeeId;
		
		private System.Nullable<int> _ReviewById;
		
		private System.Nullable<System.DateTime> _ReviewByDate;
		
		private string _ReviewDescription;
		
		private System.Nullable<int> _GuarantedById;
		
		private System.Nullable<System.DateTime> _GuarantedDate;
		
		private string _GuaranteDescription;
		
		/// <summary>
		/// Holds the rowversion that the database produces for the row. The setter compares it by
		/// content, because Binary overloads its equality operators.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Nullable<decimal> _UnpaidAmount;
		
		private string _InsideDescription;
		
		private string _CustomerName;
		
		private string _ContactAddress;
		
		private string _ContactPhone;
		
		private string _ContactEmail;
		
		private string _ContactJob;
		
		private string _ContactTaxCode;
		
		private System.Nullable<System.DateTime> _ContactBirthDay;
		
		private System.Nullable<int> _ReviewPriceById;
		
		private System.Nullable<System.DateTime> _ReviewPriceDate;
		
		private string _ReviewPriceDescription;
		
		private string _GuaranteResion;
		
		private System.Nullable<System.DateTime> _CreatedExportDate;
		
		private System.Nullable<bool> _IsRetail;
		
		private System.Nullable<int> _DepartmentId;
		
		private string _DeliveryAddress;
		
		/// <summary>
		/// Detail lines whose OrderId equals this order's Id. The constructor builds this set with
		/// the attach and detach callbacks, so any change in membership also updates each detail's
		/// back-reference.
		/// </summary>
		private EntitySet<SO_OrderDetail> _SO_OrderDetails;
		
		/// <summary>
		/// The five employee references each track a key column: _ERP_Employee uses CreatedById,
		/// _ERP_Employee1 and _ERP_Employee4 both use ReviewById, _ERP_Employee2 uses GuarantedById
		/// and _ERP_Employee3 uses SaleEmployeeId.
		/// </summary>
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<ERP_Employee> _ERP_Employee1;
		
		private EntityRef<ERP_Employee> _ERP_Employee2;
		
		private EntityRef<ERP_Employee> _ERP_Employee3;
		
		private EntityRef<ERP_SubBranch> _ERP_SubBranch;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		private EntityRef<ERP_Employee> _ERP_Employee4;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		/// <summary>
		/// Only the detail collection needs real construction. Each EntityRef starts at its
		/// default, which is neither loaded nor assigned, so HasLoadedOrAssignedValue is false and
		/// the raw key setters accept values until a reference is loaded or assigned.
		/// </summary>
		public SO_Order()
		{
			this._SO_OrderDetails = new EntitySet<SO_OrderDetail>(new Action<SO_OrderDetail>(this.attach_SO_OrderDetails), new Action<SO_OrderDetail>(this.detach_SO_OrderDetails));
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._ERP_Employee1 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee2 = default(EntityRef<ERP_Employee>);
			this._ERP_Employee3 = default(EntityRef<ERP_Employee>);
			this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
			this._ERP_Employee4 = default(EntityRef<ERP_Employee>);
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
		}
		
		/// <summary>
		/// The database fills Id as an identity column. AutoSync.OnInsert copies the new value into
		/// _Id after SubmitChanges inserts the row, so a new order reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the value already held returns without raising either event, so
				// repeated writes of the same value do not register as a change.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// While ERP_SubBranch is loaded or assigned, the branch key can only change
					// through that association, and a raw change throws
					// ForeignKeyReferenceAlreadyHasValueException. Example: after
					// order.ERP_SubBranch = b, assigning b.Id does nothing because the values are
					// equal, while any other value throws.
					if (this._ERP_SubBranch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BranchId = value;
					this.SendPropertyChanged("BranchId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string AutoCode
		{
			get
			{
				return this._AutoCode;
			}
			set
			{
				if ((this._AutoCode != value))
				{
					this.SendPropertyChanging();
					this._AutoCode = value;
					this.SendPropertyChanged("AutoCode");
				}
			}
		}
		
		/// <summary>
		/// Stored as SQL Server smalldatetime, which keeps only minutes and has a much narrower
		/// range than DateTime. Seconds are rounded away, and values outside that range fail when
		/// the row is written.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayByCash", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool PayByCash
		{
			get
			{
				return this._PayByCash;
			}
			set
			{
				if ((this._PayByCash != value))
				{
					this.SendPropertyChanging();
					this._PayByCash = value;
					this.SendPropertyChanged("PayByCash");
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
					// Guarded by the ERP_Employee reference, which uses this column as its key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ContactId
		{
			get
			{
				return this._ContactId;
			}
			set
			{
				if ((this._ContactId != value))
				{
					// Guarded by Shared_Contact. Once a contact is loaded or assigned, change the
					// contact through that property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(128) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleEmployeeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SaleEmployeeId
		{
			get
			{
				return this._SaleEmployeeId;
			}
			set
			{
				// This is a lifted nullable comparison: null to 5 or 5 to null counts as a change,
				// while null to null does not.
				if ((this._SaleEmployeeId != value))
				{
					// Guarded by ERP_Employee3, whose association key is SaleEmployeeId.
					if (this._ERP_Employee3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SaleEmployeeId = value;
					this.SendPropertyChanged("SaleEmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReviewById
		{
			get
			{
				return this._ReviewById;
			}
			set
			{
				if ((this._ReviewById != value))
				{
					// Both ERP_Employee1 and ERP_Employee4 use ReviewById as their key, so the raw
					// value is locked if either of them holds a loaded or assigned employee.
					if (this._ERP_Employee1.HasLoadedOrAssignedValue || this._ERP_Employee4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReviewById = value;
					this.SendPropertyChanged("ReviewById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewByDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReviewByDate
		{
			get
			{
				return this._ReviewByDate;
			}
			set
			{
				if ((this._ReviewByDate != value))
				{
					this.SendPropertyChanging();
					this._ReviewByDate = value;
					this.SendPropertyChanged("ReviewByDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ReviewDescription
		{
			get
			{
				return this._ReviewDescription;
			}
			set
			{
				if ((this._ReviewDescription != value))
				{
					this.SendPropertyChanging();
					this._ReviewDescription = value;
					this.SendPropertyChanged("ReviewDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GuarantedById
		{
			get
			{
				return this._GuarantedById;
			}
			set
			{
				if ((this._GuarantedById != value))
				{
					// Guarded by ERP_Employee2, whose association key is GuarantedById.
					if (this._ERP_Employee2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GuarantedById = value;
					this.SendPropertyChanged("GuarantedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuarantedDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> GuarantedDate
		{
			get
			{
				return this._GuarantedDate;
			}
			set
			{
				if ((this._GuarantedDate != value))
				{
					this.SendPropertyChanging();
					this._GuarantedDate = value;
					this.SendPropertyChanged("GuarantedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string GuaranteDescription
		{
			get
			{
				return this._GuaranteDescription;
			}
			set
			{
				if ((this._GuaranteDescription != value))
				{
					this.SendPropertyChanging();
					this._GuaranteDescription = value;
					this.SendPropertyChanged("GuaranteDescription");
				}
			}
		}
		
		/// <summary>
		/// The database generates the rowversion. AutoSync.Always makes LINQ to SQL read it back
		/// after each insert and update, so the next update compares against the current version.
		/// </summary>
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
		
		/// <summary>
		/// Maps to SQL money, which keeps four decimal places, so decimals with more digits are
		/// rounded when they are stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnpaidAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> UnpaidAmount
		{
			get
			{
				return this._UnpaidAmount;
			}
			set
			{
				if ((this._UnpaidAmount != value))
				{
					this.SendPropertyChanging();
					this._UnpaidAmount = value;
					this.SendPropertyChanged("UnpaidAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string InsideDescription
		{
			get
			{
				return this._InsideDescription;
			}
			set
			{
				if ((this._InsideDescription != value))
				{
					this.SendPropertyChanging();
					this._InsideDescription = value;
					this.SendPropertyChanged("InsideDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
		public string ContactPhone
		{
			get
			{
				return this._ContactPhone;
			}
			set
			{
				if ((this._ContactPhone != value))
				{
					this.SendPropertyChanging();
					this._ContactPhone = value;
					this.SendPropertyChanged("ContactPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ContactEmail
		{
			get
			{
				return this._ContactEmail;
			}
			set
			{
				if ((this._ContactEmail != value))
				{
					this.SendPropertyChanging();
					this._ContactEmail = value;
					this.SendPropertyChanged("ContactEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactJob", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ContactJob
		{
			get
			{
				return this._ContactJob;
			}
			set
			{
				if ((this._ContactJob != value))
				{
					this.SendPropertyChanging();
					this._ContactJob = value;
					this.SendPropertyChanged("ContactJob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTaxCode", DbType="NVarChar(64)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactBirthDay", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ContactBirthDay
		{
			get
			{
				return this._ContactBirthDay;
			}
			set
			{
				if ((this._ContactBirthDay != value))
				{
					this.SendPropertyChanging();
					this._ContactBirthDay = value;
					this.SendPropertyChanged("ContactBirthDay");
				}
			}
		}
		
		/// <summary>
		/// No association in this class uses this employee-id column as its key, so it has no guard
		/// and can change freely.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceById", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ReviewPriceById
		{
			get
			{
				return this._ReviewPriceById;
			}
			set
			{
				if ((this._ReviewPriceById != value))
				{
					this.SendPropertyChanging();
					this._ReviewPriceById = value;
					this.SendPropertyChanged("ReviewPriceById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReviewPriceDate
		{
			get
			{
				return this._ReviewPriceDate;
			}
			set
			{
				if ((this._ReviewPriceDate != value))
				{
					this.SendPropertyChanging();
					this._ReviewPriceDate = value;
					this.SendPropertyChanged("ReviewPriceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewPriceDescription", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string ReviewPriceDescription
		{
			get
			{
				return this._ReviewPriceDescription;
			}
			set
			{
				if ((this._ReviewPriceDescription != value))
				{
					this.SendPropertyChanging();
					this._ReviewPriceDescription = value;
					this.SendPropertyChanged("ReviewPriceDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteResion", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string GuaranteResion
		{
			get
			{
				return this._GuaranteResion;
			}
			set
			{
				if ((this._GuaranteResion != value))
				{
					this.SendPropertyChanging();
					this._GuaranteResion = value;
					this.SendPropertyChanged("GuaranteResion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedExportDate", DbType="SmallDateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> CreatedExportDate
		{
			get
			{
				return this._CreatedExportDate;
			}
			set
			{
				if ((this._CreatedExportDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedExportDate = value;
					this.SendPropertyChanged("CreatedExportDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRetail", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsRetail
		{
			get
			{
				return this._IsRetail;
			}
			set
			{
				if ((this._IsRetail != value))
				{
					this.SendPropertyChanging();
					this._IsRetail = value;
					this.SendPropertyChanged("IsRetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					// Guarded by Shared_Department. The column is nullable, so clearing that
					// association leaves null here rather than 0.
					if (this._Shared_Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(128)", UpdateCheck=UpdateCheck.Never)]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
				}
			}
		}

		/// <summary>
		/// One-to-many link: a detail belongs here when its OrderId equals Id. The setter keeps the
		/// same EntitySet instance and calls Assign to replace its contents, which fires detach for
		/// details that leave and attach for details that join.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Order_SO_OrderDetail", Storage="_SO_OrderDetails", ThisKey="Id", OtherKey="OrderId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order", Storage="_ERP_Employee", ThisKey="CreatedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// Runs when the reference changes, or when it was never loaded or assigned.
				// Because of the second case, even assigning null to an untouched reference goes
				// through and marks it as assigned.
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old employee is detached first. This reference is cleared before this
					// order is removed from that employee's SO_Orders, so the link is already gone
					// when the other side updates.
					if ((previousValue != null))
					{
						this._ERP_Employee.Entity = null;
						previousValue.SO_Orders.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						// The key is written to the field, not through CreatedById. After the
						// Entity assignment above the reference counts as assigned, so that setter
						// would throw.
						this._CreatedById = value.Id;
					}
					else
					{
						// With no employee, the non-nullable key falls back to 0. For example,
						// order.ERP_Employee = null leaves CreatedById at 0.
						this._CreatedById = default(int);
					}
					// Only the association name is announced. Listeners bound to CreatedById
					// receive no PropertyChanged when the key moves this way.
					this.SendPropertyChanged("ERP_Employee");
				}
			}
		}
		
		/// <summary>
		/// Keyed on ReviewById, which it shares with ERP_Employee4, and it maintains the employee's
		/// SO_Orders1 collection. Whichever of the two is assigned last decides the stored
		/// ReviewById.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order1", Storage="_ERP_Employee1", ThisKey="ReviewById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee1
		{
			get
			{
				return this._ERP_Employee1.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee1.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee1.Entity = null;
						previousValue.SO_Orders1.Remove(this);
					}
					this._ERP_Employee1.Entity = value;
					if ((value != null))
					{
						value.SO_Orders1.Add(this);
						this._ReviewById = value.Id;
					}
					else
					{
						// Clearing the reviewer sets the nullable key to null.
						this._ReviewById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee1");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, using GuarantedById as the key and the employee's SO_Orders2 as the
		/// back-collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order2", Storage="_ERP_Employee2", ThisKey="GuarantedById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee2
		{
			get
			{
				return this._ERP_Employee2.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee2.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee2.Entity = null;
						previousValue.SO_Orders2.Remove(this);
					}
					this._ERP_Employee2.Entity = value;
					if ((value != null))
					{
						value.SO_Orders2.Add(this);
						this._GuarantedById = value.Id;
					}
					else
					{
						this._GuarantedById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee2");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, using SaleEmployeeId as the key and the employee's SO_Orders3 as the
		/// back-collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order3", Storage="_ERP_Employee3", ThisKey="SaleEmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee3
		{
			get
			{
				return this._ERP_Employee3.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee3.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee3.Entity = null;
						previousValue.SO_Orders3.Remove(this);
					}
					this._ERP_Employee3.Entity = value;
					if ((value != null))
					{
						value.SO_Orders3.Add(this);
						this._SaleEmployeeId = value.Id;
					}
					else
					{
						this._SaleEmployeeId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee3");
				}
			}
		}
		
		/// <summary>
		/// Keyed on the short BranchId, so the assignment below takes ERP_SubBranch.Id as a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_SO_Order", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_Orders.Remove(this);
					}
					this._ERP_SubBranch.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						this._BranchId = value.Id;
					}
					else
					{
						// Clearing the branch stores 0, because BranchId is non-nullable.
						this._BranchId = default(short);
					}
					this.SendPropertyChanged("ERP_SubBranch");
				}
			}
		}
		
		/// <summary>
		/// The department link is optional. Clearing it writes null to DepartmentId rather than a
		/// number.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_SO_Order", Storage="_Shared_Department", ThisKey="DepartmentId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				if (((previousValue != value) 
							|| (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
						previousValue.SO_Orders.Remove(this);
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						this._DepartmentId = value.Id;
					}
					else
					{
						this._DepartmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		/// <summary>
		/// The second association on ReviewById. Example: with ERP_Employee1 = a (Id 7), then
		/// ERP_Employee4 = b (Id 9), the stored ReviewById becomes 9 and b's SO_Orders4 gains this
		/// order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_Order4", Storage="_ERP_Employee4", ThisKey="ReviewById", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee4
		{
			get
			{
				return this._ERP_Employee4.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee4.Entity;
				if (((previousValue != value) 
							|| (this._ERP_Employee4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Employee4.Entity = null;
						previousValue.SO_Orders4.Remove(this);
					}
					this._ERP_Employee4.Entity = value;
					if ((value != null))
					{
						value.SO_Orders4.Add(this);
						this._ReviewById = value.Id;
					}
					else
					{
						this._ReviewById = default(Nullable<int>);
					}
					this.SendPropertyChanged("ERP_Employee4");
				}
			}
		}
		
		/// <summary>
		/// Keyed on the non-nullable ContactId. Assigning null stores 0 and removes this order from
		/// the previous contact's SO_Orders.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_SO_Order", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_Orders.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.SO_Orders.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						this._ContactId = default(int);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		/// <summary>
		/// Raised before a field changes, always with the shared empty-name args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, with the name of the column or association property that
		/// changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before every field write and from the detail callbacks, so a subscribed tracker
		/// can capture state before the change. If there are no subscribers, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new args object on each call, carrying the property name that the caller
		/// passes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a detail is added. It announces a change on this order,
		/// then sets the detail's SO_Order so the detail side points back here.
		/// </summary>
		private void attach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Order = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a detail is removed. It announces a change on this order,
		/// then clears the detail's SO_Order so the detail no longer points here.
		/// </summary>
		private void detach_SO_OrderDetails(SO_OrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Order = null;
		}
	}
}
#pragma warning restore 1591
