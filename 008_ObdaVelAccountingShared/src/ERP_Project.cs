/*
 * Maps one row of dbo.ERP_Project for LINQ to SQL: an Id key, an optional contact, a date range,
 * an amount and a description. The project is the parent in four one-to-many links. Each is an
 * EntitySet whose attach and detach handlers set or clear the child's ERP_Project. It is also the
 * child in two links: Shared_Contact through ContactId, and Shared_Department, which shares this
 * row's Id. Scalar setters skip equal values and otherwise run the Changing hook,
 * PropertyChanging, the store, PropertyChanged and the Changed hook. Assigning a related object
 * through an association setter rewrites the matching key field.
 */
using System;

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Project")]
	public partial class ERP_Project : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused for every changing
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _ContactId;
		
		private System.Nullable<System.DateTime> _BeginDate;
		
		private System.Nullable<System.DateTime> _Endate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _Description;
		
		/// <summary>
		/// The child collections; each child is matched by its ProjectId against this Id and is
		/// kept in step through the handlers wired up in the constructor.
		/// </summary>
		private EntitySet<Acc_AccountBillDetail> _Acc_AccountBillDetails;
		
		private EntitySet<Acc_CashBillDetail> _Acc_CashBillDetails;
		
		private EntitySet<Acc_ServiceBill> _Acc_ServiceBills;
		
		private EntitySet<Acc_StoreBill> _Acc_StoreBills;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		/// <summary>
		/// Holds the department for the one-to-one link in which both sides use Id, so assigning a
		/// department rewrites this project's own Id.
		/// </summary>
		private EntityRef<Shared_Department> _Shared_Department;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnContactIdChanging(System.Nullable<int> value);
		partial void OnContactIdChanged();
		partial void OnBeginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBeginDateChanged();
		partial void OnEndateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndateChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		#endregion
		
		
		public ERP_Project()
		{
			// Adding an entity to this set calls attach_Acc_AccountBillDetails, and removing one
			// calls detach_Acc_AccountBillDetails; the next three lines wire the other sets the
			// same way.
			this._Acc_AccountBillDetails = new EntitySet<Acc_AccountBillDetail>(new Action<Acc_AccountBillDetail>(this.attach_Acc_AccountBillDetails), new Action<Acc_AccountBillDetail>(this.detach_Acc_AccountBillDetails));
			this._Acc_CashBillDetails = new EntitySet<Acc_CashBillDetail>(new Action<Acc_CashBillDetail>(this.attach_Acc_CashBillDetails), new Action<Acc_CashBillDetail>(this.detach_Acc_CashBillDetails));
			this._Acc_ServiceBills = new EntitySet<Acc_ServiceBill>(new Action<Acc_ServiceBill>(this.attach_Acc_ServiceBills), new Action<Acc_ServiceBill>(this.detach_Acc_ServiceBills));
			this._Acc_StoreBills = new EntitySet<Acc_StoreBill>(new Action<Acc_StoreBill>(this.attach_Acc_StoreBills), new Action<Acc_StoreBill>(this.detach_Acc_StoreBills));
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
			// Runs last, so an implementation of the hook sees all four sets and both references
			// already built.
			OnCreated();
		}
		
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
					// Id is both the primary key and the key to Shared_Department, so once that
					// reference is loaded or assigned, Id can't be changed by hand. The four child
					// sets are not checked here.
					if (this._Shared_Department.HasLoadedOrAssignedValue)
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
					// A linked contact fixes ContactId; change the contact through Shared_Contact
					// instead, or this throws.
					if (this._Shared_Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIdChanging(value);
					this.SendPropertyChanging();
					this._ContactId = value;
					this.SendPropertyChanged("ContactId");
					this.OnContactIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server's SmallDateTime rounds to the minute, so any seconds set here are not kept
		/// after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, and a change from null to
				// a date, or back, raises both events.
				if ((this._BeginDate != value))
				{
					this.OnBeginDateChanging(value);
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
					this.OnBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Endate
		{
			get
			{
				return this._Endate;
			}
			set
			{
				if ((this._Endate != value))
				{
					this.OnEndateChanging(value);
					this.SendPropertyChanging();
					this._Endate = value;
					this.SendPropertyChanged("Endate");
					this.OnEndateChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps a nullable Money column; null and 0 differ, so setting 0 over null counts as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 128 characters; the setter itself does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String equality compares by value, and null differs from an empty string, so
				// either change raises events.
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The key sits on the child's side here (IsForeignKey is not set), so these links are not
		/// checked by the Id setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_AccountBillDetail", Storage="_Acc_AccountBillDetails", ThisKey="Id", OtherKey="ProjectId")]
		public EntitySet<Acc_AccountBillDetail> Acc_AccountBillDetails
		{
			get
			{
				return this._Acc_AccountBillDetails;
			}
			set
			{
				// Copies the given entities into the existing set instead of replacing the field,
				// so the set keeps its attach and detach handlers.
				this._Acc_AccountBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_CashBillDetail", Storage="_Acc_CashBillDetails", ThisKey="Id", OtherKey="ProjectId")]
		public EntitySet<Acc_CashBillDetail> Acc_CashBillDetails
		{
			get
			{
				return this._Acc_CashBillDetails;
			}
			set
			{
				this._Acc_CashBillDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_ServiceBill", Storage="_Acc_ServiceBills", ThisKey="Id", OtherKey="ProjectId")]
		public EntitySet<Acc_ServiceBill> Acc_ServiceBills
		{
			get
			{
				return this._Acc_ServiceBills;
			}
			set
			{
				this._Acc_ServiceBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_StoreBill", Storage="_Acc_StoreBills", ThisKey="Id", OtherKey="ProjectId")]
		public EntitySet<Acc_StoreBill> Acc_StoreBills
		{
			get
			{
				return this._Acc_StoreBills;
			}
			set
			{
				this._Acc_StoreBills.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Contact_ERP_Project", Storage="_Shared_Contact", ThisKey="ContactId", OtherKey="Id", IsForeignKey=true)]
		public Shared_Contact Shared_Contact
		{
			get
			{
				return this._Shared_Contact.Entity;
			}
			set
			{
				Shared_Contact previousValue = this._Shared_Contact.Entity;
				// The setter still runs when nothing is loaded or assigned yet, even if both
				// values are null; on a fresh project this sets ContactId to null.
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old contact's ERP_Projects,
						// so a call back into this setter finds null on both sides and stops.
						this._Shared_Contact.Entity = null;
						previousValue.ERP_Projects.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.ERP_Projects.Add(this);
						// value.Id is copied into the field without going through the ContactId
						// setter, so its hooks and notification don't fire; ContactId then always
						// holds a number.
						this._ContactId = value.Id;
					}
					else
					{
						// Unlinking stores null, not 0, since the column allows nulls.
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other link, the department holds a single project, not a collection, and the
		/// department's Id must equal this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_ERP_Project", Storage="_Shared_Department", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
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
						// The old department is released by clearing its ERP_Project, since there
						// is no set to remove this project from.
						previousValue.ERP_Project = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						value.ERP_Project = this;
						// Overwrites this project's primary key with the department's Id,
						// bypassing the Id setter's check and hooks. For example, linking
						// department 12 to project 7 turns the project's Id into 12.
						this._Id = value.Id;
					}
					else
					{
						// Unlinking the department resets the project's own Id to 0.
						this._Id = default(int);
					}
					this.SendPropertyChanged("Shared_Department");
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
		/// Called by the Acc_AccountBillDetails set when an entity is added. It announces a pending
		/// change on the project first, then points the child at this project so that both sides
		/// agree.
		/// </summary>
		private void attach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = this;
		}
		
		/// <summary>
		/// Called when an entity leaves the set; it clears the child's ERP_Project so that the
		/// child no longer refers to this project.
		/// </summary>
		private void detach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = null;
		}
		
		/// <summary>
		/// The remaining three pairs repeat this pattern for cash bill details, service bills and
		/// store bills.
		/// </summary>
		private void attach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = this;
		}
		
		private void detach_Acc_CashBillDetails(Acc_CashBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = null;
		}
		
		private void attach_Acc_ServiceBills(Acc_ServiceBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = this;
		}
		
		private void detach_Acc_ServiceBills(Acc_ServiceBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = null;
		}
		
		private void attach_Acc_StoreBills(Acc_StoreBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = this;
		}
		
		private void detach_Acc_StoreBills(Acc_StoreBill entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = null;
		}
	}
}
