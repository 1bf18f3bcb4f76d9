/*
 * Maps each row of the dbo.SO_BusinessSpecialByType table to an object that LINQ to SQL can track.
 * Rows are keyed by the pair of employee id and product type id. Every setter raises
 * PropertyChanging before it writes a field and PropertyChanged after, which is how a change
 * tracker learns what was edited. The two association properties keep each key id in step with the
 * employee or product type object it refers to. They also add this row to, or remove it from, that
 * object's SO_BusinessSpecialByTypes collection, so both sides of each link agree.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shared
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_BusinessSpecialByType")]
	public class SO_BusinessSpecialByType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so that event never names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmployeeId;
		
		private short _ProductTypeId;
		
		private System.DateTime _CreatedDate;

        private int _CreatedById;

		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag is what locks EmployeeId against direct edits once an
		/// employee has been loaded or assigned.
		/// </summary>
		private EntityRef<ERP_Employee> _ERP_Employee;
		
		private EntityRef<Shared_ProductType> _Shared_ProductType;
		
		public SO_BusinessSpecialByType()
		{
			// Both references start unloaded, so the key setters accept plain ids until an entity
			// is attached.
			this._ERP_Employee = default(EntityRef<ERP_Employee>);
			this._Shared_ProductType = default(EntityRef<Shared_ProductType>);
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
				// Assigning the value already held does nothing and raises no events.
				if ((this._EmployeeId != value))
				{
					// Once an employee object is attached, the id may only change through
					// ERP_Employee, so that reference and key cannot disagree.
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
		
		/// <summary>
		/// This is the second half of the composite key, guarded against the product type reference
		/// the same way EmployeeId is guarded against the employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTypeId", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short ProductTypeId
		{
			get
			{
				return this._ProductTypeId;
			}
			set
			{
				if ((this._ProductTypeId != value))
				{
					if (this._Shared_ProductType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductTypeId = value;
					this.SendPropertyChanged("ProductTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="SmallDateTime NOT NULL")]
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

        /// <summary>
        /// This is a plain column with no association, so unlike the key ids there is no reference
        /// to check before changing it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedById", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._CreatedById = value;
                    this.SendPropertyChanged("CreatedById");
                }
            }
        }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_SO_BusinessSpecialByType", Storage="_ERP_Employee", ThisKey="EmployeeId", OtherKey="Id", IsForeignKey=true)]
		public ERP_Employee ERP_Employee
		{
			get
			{
				return this._ERP_Employee.Entity;
			}
			set
			{
				ERP_Employee previousValue = this._ERP_Employee.Entity;
				// Proceeds when a different employee is given, or when the reference was never
				// loaded or assigned; so assigning null to an untouched reference still runs and
				// sets the key to 0.
				if (((previousValue != value) 
							|| (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// If removing this row from the old employee's collection sets this
						// property back to null, the reference is already null by then and the
						// guard above stops a second pass.
						this._ERP_Employee.Entity = null;
						previousValue.SO_BusinessSpecialByTypes.Remove(this);
					}
					this._ERP_Employee.Entity = value;
					if ((value != null))
					{
						value.SO_BusinessSpecialByTypes.Add(this);
						// Writes the field directly, because the EmployeeId setter would throw now
						// that a reference is assigned.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_ProductType_SO_BusinessSpecialByType", Storage="_Shared_ProductType", ThisKey="ProductTypeId", OtherKey="Id", IsForeignKey=true)]
		public Shared_ProductType Shared_ProductType
		{
			get
			{
				return this._Shared_ProductType.Entity;
			}
			set
			{
				Shared_ProductType previousValue = this._Shared_ProductType.Entity;
				if (((previousValue != value) 
							|| (this._Shared_ProductType.HasLoadedOrAssignedValue == false)))
				{
					// Same steps as ERP_Employee: detach from the old product type's collection,
					// attach to the new one, and copy its Id into the short key, or 0 when null.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_ProductType.Entity = null;
						previousValue.SO_BusinessSpecialByTypes.Remove(this);
					}
					this._Shared_ProductType.Entity = value;
					if ((value != null))
					{
						value.SO_BusinessSpecialByTypes.Add(this);
						this._ProductTypeId = value.Id;
					}
					else
					{
						this._ProductTypeId = default(short);
					}
					this.SendPropertyChanged("Shared_ProductType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when there is a subscriber, before the field is overwritten, so a
		/// listener still sees the old value.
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
			// Each call builds new event args carrying the property name, unlike the shared empty
			// args used for PropertyChanging.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
