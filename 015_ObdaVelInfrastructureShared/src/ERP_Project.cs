/*
 * Maps one row of ERP_Project: an Id key, an optional contact, optional begin and end dates, an
 * optional Money amount and a description. Four child collections hold account bill details, cash
 * bill details, service bills and store bills whose ProjectId equals this Id. Adding a child to
 * one of them runs a handler that points the child's ERP_Project here, and removing it runs a
 * handler that clears that reference. Two references lead out: Shared_Contact through ContactId,
 * and Shared_Department, which shares this row's own Id, so project and department are matched one
 * to one.
 */
namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Project")]
	public class ERP_Project : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _ContactId;
		
		private System.Nullable<System.DateTime> _BeginDate;
		
		private System.Nullable<System.DateTime> _Endate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _Description;
		
		private EntitySet<Acc_AccountBillDetail> _Acc_AccountBillDetails;
		
		private EntitySet<Acc_CashBillDetail> _Acc_CashBillDetails;
		
		private EntitySet<Acc_ServiceBill> _Acc_ServiceBills;
		
		private EntitySet<Acc_StoreBill> _Acc_StoreBills;
		
		private EntityRef<Shared_Contact> _Shared_Contact;
		
		private EntityRef<Shared_Department> _Shared_Department;

		public ERP_Project()
		{
			// Each EntitySet gets its own attach and detach handlers, which run as items are added
			// or removed, keeping each child's back reference in step with membership.
			this._Acc_AccountBillDetails = new EntitySet<Acc_AccountBillDetail>(new Action<Acc_AccountBillDetail>(this.attach_Acc_AccountBillDetails), new Action<Acc_AccountBillDetail>(this.detach_Acc_AccountBillDetails));
			this._Acc_CashBillDetails = new EntitySet<Acc_CashBillDetail>(new Action<Acc_CashBillDetail>(this.attach_Acc_CashBillDetails), new Action<Acc_CashBillDetail>(this.detach_Acc_CashBillDetails));
			this._Acc_ServiceBills = new EntitySet<Acc_ServiceBill>(new Action<Acc_ServiceBill>(this.attach_Acc_ServiceBills), new Action<Acc_ServiceBill>(this.detach_Acc_ServiceBills));
			this._Acc_StoreBills = new EntitySet<Acc_StoreBill>(new Action<Acc_StoreBill>(this.attach_Acc_StoreBills), new Action<Acc_StoreBill>(this.detach_Acc_StoreBills));
			// Both references start unloaded, so Id and ContactId can be set freely until a
			// department or contact is loaded or assigned.
			this._Shared_Contact = default(EntityRef<Shared_Contact>);
			this._Shared_Department = default(EntityRef<Shared_Department>);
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
					// Id is both primary key and foreign key to Shared_Department, so it is locked
					// once that reference is loaded or assigned. After that, change Id through
					// Shared_Department.
					if (this._Shared_Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					// ContactId is locked the same way once Shared_Contact holds a loaded or
					// assigned value. A null ContactId means no contact.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeginDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> BeginDate
		{
			get
			{
				return this._BeginDate;
			}
			set
			{
				if ((this._BeginDate != value))
				{
					this.SendPropertyChanging();
					this._BeginDate = value;
					this.SendPropertyChanged("BeginDate");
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
					this.SendPropertyChanging();
					this._Endate = value;
					this.SendPropertyChanged("Endate");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_AccountBillDetail", Storage="_Acc_AccountBillDetails", ThisKey="Id", OtherKey="ProjectId")]
		public EntitySet<Acc_AccountBillDetail> Acc_AccountBillDetails
		{
			get
			{
				return this._Acc_AccountBillDetails;
			}
			set
			{
				// Assign replaces the set's members with those of value, so the detach handler
				// runs for removed items and the attach handler for added ones.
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
				// Entered when the contact differs or the reference was never loaded. Assigning
				// null to an unloaded reference therefore still marks it assigned and sets
				// ContactId to null.
				if (((previousValue != value) 
							|| (this._Shared_Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this project from the old
						// contact's ERP_Projects means any call back into this setter from that
						// removal finds no previous contact.
						this._Shared_Contact.Entity = null;
						previousValue.ERP_Projects.Remove(this);
					}
					this._Shared_Contact.Entity = value;
					if ((value != null))
					{
						value.ERP_Projects.Add(this);
						this._ContactId = value.Id;
					}
					else
					{
						// Unlike the non-nullable keys, dropping the contact leaves ContactId null
						// rather than 0.
						this._ContactId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shared_Contact");
				}
			}
		}
		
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
						// The department side holds a single ERP_Project reference rather than a
						// collection, so the old department is unlinked by setting that reference
						// to null.
						previousValue.ERP_Project = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						value.ERP_Project = this;
						// Copies the department's key into this project's Id field, bypassing the
						// guard in Id. A department with Id 5 gives the project Id 5, and a null
						// department resets Id to 0.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("Shared_Department");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field changes, including from the attach and detach handlers, so a
		/// listener sees the object still in its old state. With no subscribers, nothing is raised.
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
		
		/// <summary>
		/// Runs when an item is added to Acc_AccountBillDetails through Add or Assign. Setting the
		/// child's ERP_Project keeps its side of the link pointing at this project, and the three
		/// other attach handlers follow the same steps for their sets.
		/// </summary>
		private void attach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = this;
		}
		
		/// <summary>
		/// Runs when an item leaves Acc_AccountBillDetails. Clearing the child's ERP_Project
		/// detaches its side, and the other detach handlers do the same for their sets.
		/// </summary>
		private void detach_Acc_AccountBillDetails(Acc_AccountBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.ERP_Project = null;
		}
		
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
