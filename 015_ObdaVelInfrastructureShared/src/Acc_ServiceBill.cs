/*
 * Maps dbo.Acc_ServiceBill, a bill tied to one project through ProjectId and owning a set of
 * Acc_ServiceBillDetail rows keyed by their ServiceBillId. The ERP_Project setter moves the bill
 * between projects' Acc_ServiceBills collections and copies the project's Id into ProjectId. The
 * detail set calls back into this class whenever a detail is added or removed, so each detail's
 * back-reference follows its membership.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_ServiceBill")]
	public partial class Acc_ServiceBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ProjectId;
		
		private EntityRef<ERP_Project> _ERP_Project;
		
		private EntitySet<Acc_ServiceBillDetail> _Acc_ServiceBillDetails;
		
		public Acc_ServiceBill()
		{
			this._ERP_Project = default(EntityRef<ERP_Project>);
			// The set is built with attach and detach callbacks: adding a detail runs
			// attach_Acc_ServiceBillDetails and removing one runs detach_Acc_ServiceBillDetails.
			this._Acc_ServiceBillDetails = new EntitySet<Acc_ServiceBillDetail>(new Action<Acc_ServiceBillDetail>(this.attach_Acc_ServiceBillDetails), new Action<Acc_ServiceBillDetail>(this.detach_Acc_ServiceBillDetails));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged("ProjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Project_Acc_ServiceBill", Storage="_ERP_Project", ThisKey="ProjectId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Project ERP_Project
		{
			get
			{
				return this._ERP_Project.Entity;
			}
			set
			{
				ERP_Project previousValue = this._ERP_Project.Entity;
				// Runs when the project really changes or the reference was never loaded or
				// assigned; reading Entity first may load the current project so it can be left.
				if (((previousValue != value) || (this._ERP_Project.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ERP_Project.Entity = null;
						// The reference is nulled before leaving the old project's collection so a
						// callback into this setter finds nothing left to change.
						previousValue.Acc_ServiceBills.Remove(this);
					}
					this._ERP_Project.Entity = value;
					if ((value != null))
					{
						value.Acc_ServiceBills.Add(this);
						this._ProjectId = value.Id;
					}
					else
					{
						// A null project puts 0 into the non-nullable ProjectId.
						this._ProjectId = default(int);
					}
					this.SendPropertyChanged("ERP_Project");
				}
			}
		}
		
		/// <summary>
		/// The set is joined to detail rows whose ServiceBillId equals this bill's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_ServiceBill_Acc_ServiceBillDetail", Storage="_Acc_ServiceBillDetails", ThisKey="Id", OtherKey="ServiceBillId")]
		public EntitySet<Acc_ServiceBillDetail> Acc_ServiceBillDetails
		{
			get
			{
				return this._Acc_ServiceBillDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._Acc_ServiceBillDetails.Assign(value);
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
		
		private void attach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			// The bill reports its own change first, then hands itself to the detail's
			// Acc_ServiceBill property, whose setter handles the detail side.
			this.SendPropertyChanging();
			entity.Acc_ServiceBill = this;
		}
		
		private void detach_Acc_ServiceBillDetails(Acc_ServiceBillDetail entity)
		{
			this.SendPropertyChanging();
			// Clearing the detail's back-reference is what detaches it from this bill.
			entity.Acc_ServiceBill = null;
		}
	}
}
