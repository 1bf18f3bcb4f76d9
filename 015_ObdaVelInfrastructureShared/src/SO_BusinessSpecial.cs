/*
 * Maps a row of dbo.SO_BusinessSpecial for LINQ to SQL: a center, an employee and its
 * SO_BusinessSpecialDetail rows, joined on their BusinessSpecialId. Column setters act only when
 * the value changes, raising PropertyChanging then PropertyChanged. Adding or removing a detail in
 * the set runs a callback that sets or clears the detail's own back reference. The employee
 * reference updates EmployeeId and nothing on the ERP_Employee side.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_BusinessSpecial")]
	public partial class SO_BusinessSpecial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CenterId;
		
		private int _EmployeeId;
		
		private int _Id;
		
		private EntitySet<SO_BusinessSpecialDetail> _SO_BusinessSpecialDetails;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		public SO_BusinessSpecial()
		{
			// The callbacks tie the set to each detail: Add runs attach_SO_BusinessSpecialDetails
			// and Remove runs detach_SO_BusinessSpecialDetails, so the detail's SO_BusinessSpecial
			// always follows membership made through this set.
			this._SO_BusinessSpecialDetails = new EntitySet<SO_BusinessSpecialDetail>(new Action<SO_BusinessSpecialDetail>(this.attach_SO_BusinessSpecialDetails), new Action<SO_BusinessSpecialDetail>(this.detach_SO_BusinessSpecialDetails));
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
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
					this.SendPropertyChanging();
					this._CenterId = value;
					this.SendPropertyChanged("CenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL")]
		public int EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_BusinessSpecial_SO_BusinessSpecialDetail", Storage="_SO_BusinessSpecialDetails", ThisKey="Id", OtherKey="BusinessSpecialId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_BusinessSpecial", Storage="_ERP_Employee", ThisKey="EmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// A repeat assignment of the same employee does nothing. A first assignment to a
				// never-loaded reference runs even with null, setting EmployeeId to 0.
				if (((previousValue != value) || (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlike references that belong to a collection on the other side, this
						// setter touches no collection on ERP_Employee, so only this row's
						// reference and EmployeeId change.
						this._ERP_Employee.Entity = null;
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						// Written as a field, so only the ERP_Employee event is raised; for
						// example, an employee with Id 15 gives EmployeeId 15.
						this._EmployeeId = value.Id;
					}
					else
					{
						this._EmployeeId = default(int);
					}
					this.SendPropertyChanged("ERP_Employee");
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
		/// Runs when a detail is added to the set: it first raises this parent's PropertyChanging,
		/// then points the detail back at this row.
		/// </summary>
		private void attach_SO_BusinessSpecialDetails(SO_BusinessSpecialDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_BusinessSpecial = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed from the set, clearing the detail's reference to this row
		/// after raising PropertyChanging.
		/// </summary>
		private void detach_SO_BusinessSpecialDetails(SO_BusinessSpecialDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_BusinessSpecial = null;
		}
	}
}
