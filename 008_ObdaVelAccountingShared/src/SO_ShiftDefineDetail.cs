/*
 * Maps one row of dbo.SO_ShiftDefineDetail for LINQ to SQL. The row links an SO_ShiftDefine to an
 * ERP_Employee, and its key is the three columns ShiftDefineId, EmployeeType and EmployeeId taken
 * together. Setters raise PropertyChanging before a real change and PropertyChanged after it. Each
 * reference keeps its key field in step and joins the matching collection on the other side, and
 * SO_ShiftDefine's attach and detach callbacks call back into the SO_ShiftDefine setter here.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_ShiftDefineDetail")]
	public class SO_ShiftDefineDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ShiftDefineId;
		
		private byte _EmployeeType;
		
		private int _EmployeeId;
		
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<SO_ShiftDefine> _SO_ShiftDefine;
		
		public SO_ShiftDefineDetail()
		{
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._SO_ShiftDefine = default(EntityRef<SO_ShiftDefine>);
		}
		
		/// <summary>
		/// This column is one part of the composite key. For example, rows (5, 1, 9) and (5, 2, 9)
		/// can both exist, but a second (5, 1, 9) cannot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShiftDefineId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ShiftDefineId
		{
			get
			{
				return this._ShiftDefineId;
			}
			set
			{
				if ((this._ShiftDefineId != value))
				{
					// Once SO_ShiftDefine is loaded or assigned, this throws; move the row by
					// setting SO_ShiftDefine, which rewrites the key.
					if (this._SO_ShiftDefine.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ShiftDefineId = value;
					this.SendPropertyChanged("ShiftDefineId");
				}
			}
		}
		
		/// <summary>
		/// EmployeeType has no related reference, so unlike the other two key columns it can be set
		/// directly at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte EmployeeType
		{
			get
			{
				return this._EmployeeType;
			}
			set
			{
				if ((this._EmployeeType != value))
				{
					this.SendPropertyChanging();
					this._EmployeeType = value;
					this.SendPropertyChanged("EmployeeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// This follows the same rule for EmployeeId: while ERP_Employee holds an
					// object, change the employee through that reference.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_ShiftDefineDetail", Storage="_ERP_Employee", ThisKey="EmployeeId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.SO_ShiftDefineDetails.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefineDetails.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ShiftDefine_SO_ShiftDefineDetail", Storage="_SO_ShiftDefine", ThisKey="ShiftDefineId", OtherKey="Id", IsForeignKey=true)]
		public SO_ShiftDefine SO_ShiftDefine
		{
			get
			{
				return this._SO_ShiftDefine.Entity;
			}
			set
			{
				SO_ShiftDefine previousValue = this._SO_ShiftDefine.Entity;
				if (((previousValue != value) 
							|| (this._SO_ShiftDefine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters. Remove on the old parent's set runs its detach
						// callback, which sets this property to null. That nested call sees
						// previousValue and value both null with the reference already assigned,
						// so it returns at once.
						this._SO_ShiftDefine.Entity = null;
						previousValue.SO_ShiftDefineDetails.Remove(this);
					}
					// The reference is set before Add, so the attach callback's nested assignment
					// of the same parent finds previousValue equal to value and does nothing.
					// ShiftDefineId then takes the parent's Id, for example 5, or 0 when cleared.
					this._SO_ShiftDefine.Entity = value;
					if ((value != null))
					{
						value.SO_ShiftDefineDetails.Add(this);
						this._ShiftDefineId = value.Id;
					}
					else
					{
						this._ShiftDefineId = default(int);
					}
					this.SendPropertyChanged("SO_ShiftDefine");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each write so a listener sees the old key values before they change.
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
	}
}
#pragma warning restore 1591
