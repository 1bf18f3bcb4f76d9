/*
 * Maps two LINQ to SQL tables as change-tracked entity classes: a table keyed by employee plus
 * product type, and a detail table keyed by business special plus product. Each key column is also
 * a foreign key and is paired with an EntityRef association. Setting the association updates the
 * key field and the parent's back-collection. Setting the key directly is refused once the
 * association holds a value. Every property write raises PropertyChanging before the field changes
 * and PropertyChanged after it, so a tracking DataContext can snapshot original values before any
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Entity for dbo.SO_BusinessSpecialByType, whose primary key is the pair EmployeeId plus
    /// ProductTypeId, both also foreign keys. Two rows with the same pair are the same entity to
    /// LINQ to SQL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SO_BusinessSpecialByType")]
    public class SO_BusinessSpecialByType : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing key value that mirrors _ERP_Employee; the association setter writes it directly,
        /// bypassing the guarded EmployeeId setter.
        /// </summary>
        private int _EmployeeId;

        private short _ProductTypeId;
       
        private System.DateTime _CreatedDate;

        private int _CreatedById;
       
        /// <summary>
        /// Both EntityRef fields start unloaded and unassigned. HasLoadedOrAssignedValue turns true
        /// once the entity is fetched or any value, including null, is written to Entity.
        /// </summary>
        private EntityRef<ERP_Employee> _ERP_Employee;

        private EntityRef<Shared_ProductType> _Shared_ProductType;

        public SO_BusinessSpecialByType()
        {
            // Resets both references to the unloaded state, so the key setters accept raw ids
            // until an association is touched.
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
                if ((this._EmployeeId != value))
                {
					// Once an employee object is attached or loaded, the id is owned by that
					// reference; changing only the number would leave the two out of step, so it
					// throws and the caller must assign ERP_Employee instead.
					if (this._ERP_Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    // Changing is raised before the write so a tracker can capture the old value;
                    // reversing these steps would record the new value as original.
                    this.SendPropertyChanging();
                    this._EmployeeId = value;
                    this.SendPropertyChanged("EmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; stored as short to match the SmallInt column and
        /// Shared_ProductType.Id.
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
       
        /// <summary>
        /// SmallDateTime holds minute precision, so seconds are rounded by SQL Server on save and a
        /// reloaded value can differ from what was set.
        /// </summary>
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
        /// Plain int column with no association in this class, so unlike EmployeeId it has no
        /// foreign-key guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedById", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// Foreign-key association joining EmployeeId to ERP_Employee.Id; ERP_Employee keeps the
        /// reverse list in SO_BusinessSpecialByTypes.
        /// </summary>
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
                // Proceeds when the object differs, or when the reference was never loaded or
                // assigned, so a first assignment of null or of the same object still marks the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._ERP_Employee.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before Remove, so any re-entry into this setter from
                        // the old parent's collection sees null as current and an assigned
                        // reference, and does nothing.
                        this._ERP_Employee.Entity = null;
                        previousValue.SO_BusinessSpecialByTypes.Remove(this);
                    }
                    this._ERP_Employee.Entity = value;
                    if ((value != null))
                    {
                        value.SO_BusinessSpecialByTypes.Add(this);
                        // Copies the parent's Id into the key field; if the parent is new and its
                        // Id not yet generated, this copies whatever Id currently holds, for
                        // example 0.
                        this._EmployeeId = value.Id;
                    }
                    else
                    {
                        // Clearing the employee resets the key to 0 rather than leaving the old id
                        // behind.
                        this._EmployeeId = default(int);
                    }
                    this.SendPropertyChanged("ERP_Employee");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as ERP_Employee, joining ProductTypeId to Shared_ProductType.Id and
        /// maintaining that type's SO_BusinessSpecialByTypes list.
        /// </summary>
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
                        // Clearing the product type sets ProductTypeId to 0.
                        this._ProductTypeId = default(short);
                    }
                    this.SendPropertyChanged("Shared_ProductType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses one shared args instance for every property, so handlers learn only that this
        /// entity is about to change, not which member.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this allocates args with the exact property name; association
        /// setters report the association name, not the key they also rewrote.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Static, so all instances of this class share the same args object.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Entity for dbo.SO_BusinessSpecialDetail, linking one SO_BusinessSpecial to one ERP_Product;
    /// the pair BusinessSpecialId plus ProductId is the composite primary key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SO_BusinessSpecialDetail")]
    public class SO_BusinessSpecialDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _BusinessSpecialId;

        private int _ProductId;
     
        private EntityRef<ERP_Product> _ERP_Product;
     
        private EntityRef<SO_BusinessSpecial> _SO_BusinessSpecial;

        /// <summary>
        /// Both references start unloaded, leaving the raw key setters usable until an association
        /// is read or written.
        /// </summary>
        public SO_BusinessSpecialDetail()
        {
            this._ERP_Product = default(EntityRef<ERP_Product>);
            this._SO_BusinessSpecial = default(EntityRef<SO_BusinessSpecial>);
        }
       
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessSpecialId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int BusinessSpecialId
        {
            get
            {
                return this._BusinessSpecialId;
            }
            set
            {
                if ((this._BusinessSpecialId != value))
                {
					// Throws once SO_BusinessSpecial is loaded or assigned; to move the row to
					// another business special, assign the association instead.
					if (this._SO_BusinessSpecial.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._BusinessSpecialId = value;
                    this.SendPropertyChanged("BusinessSpecialId");
                }
            }
        }
       
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                if ((this._ProductId != value))
                {
					// Same rule for products: after ERP_Product is set, ProductId only changes
					// through that association.
					if (this._ERP_Product.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ProductId = value;
                    this.SendPropertyChanged("ProductId");
                }
            }
        }

        /// <summary>
        /// Joins ProductId to ERP_Product.Id; the product's SO_BusinessSpecialDetails list is kept
        /// in step by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ERP_Product_SO_BusinessSpecialDetail", Storage = "_ERP_Product", ThisKey = "ProductId", OtherKey = "Id", IsForeignKey = true)]
        public ERP_Product ERP_Product
        {
            get
            {
                return this._ERP_Product.Entity;
            }
            set
            {
                ERP_Product previousValue = this._ERP_Product.Entity;
                if (((previousValue != value)
                            || (this._ERP_Product.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Null first, then remove from the old product's list, so a callback from
                        // that list finds nothing left to detach.
                        this._ERP_Product.Entity = null;
                        previousValue.SO_BusinessSpecialDetails.Remove(this);
                    }
                    this._ERP_Product.Entity = value;
                    if ((value != null))
                    {
                        value.SO_BusinessSpecialDetails.Add(this);
                        // The product's current Id becomes the key; assigning null in the else
                        // branch sets ProductId to 0.
                        this._ProductId = value.Id;
                    }
                    else
                    {
                        this._ProductId = default(int);
                    }
                    this.SendPropertyChanged("ERP_Product");
                }
            }
        }

        /// <summary>
        /// Joins BusinessSpecialId to SO_BusinessSpecial.Id; adding here also appends this detail
        /// to the header's SO_BusinessSpecialDetails.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SO_BusinessSpecial_SO_BusinessSpecialDetail", Storage = "_SO_BusinessSpecial", ThisKey = "BusinessSpecialId", OtherKey = "Id", IsForeignKey = true)]
        public SO_BusinessSpecial SO_BusinessSpecial
        {
            get
            {
                return this._SO_BusinessSpecial.Entity;
            }
            set
            {
                SO_BusinessSpecial previousValue = this._SO_BusinessSpecial.Entity;
                if (((previousValue != value)
                            || (this._SO_BusinessSpecial.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._SO_BusinessSpecial.Entity = null;
                        previousValue.SO_BusinessSpecialDetails.Remove(this);
                    }
                    this._SO_BusinessSpecial.Entity = value;
                    if ((value != null))
                    {
                        value.SO_BusinessSpecialDetails.Add(this);
                        // Key follows the header object; for instance, assigning a header whose Id
                        // is 42 sets BusinessSpecialId to 42 without raising a BusinessSpecialId
                        // notification.
                        this._BusinessSpecialId = value.Id;
                    }
                    else
                    {
                        this._BusinessSpecialId = default(int);
                    }
                    this.SendPropertyChanged("SO_BusinessSpecial");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before every field write, always with the shared unnamed args below.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One args instance reused by all SO_BusinessSpecialDetail objects.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
