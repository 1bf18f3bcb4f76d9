/*
 * Maps dbo.ERP_Department, whose Id is both its primary key and a foreign key to
 * Shared_Department.Id. Each row therefore refers to the shared department with the same Id. The
 * Shared_Department reference is loaded or assigned through an EntityRef, and assigning it copies
 * the department's Id into this row's key.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_Department")]
	public partial class ERP_Department : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused empty-name argument for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntityRef<Shared_Department> _Shared_Department;
		
		public ERP_Department()
		{
			// An empty EntityRef reports no loaded or assigned value until the department is
			// fetched or set.
			this._Shared_Department = default(EntityRef<Shared_Department>);
		}
		
		/// <summary>
		/// Id is not database-generated. It has to match an existing Shared_Department Id, usually
		/// by assigning Shared_Department.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Shared_Department_ERP_Department", Storage="_Shared_Department", ThisKey="Id", OtherKey="Id", IsForeignKey=true)]
		public Shared_Department Shared_Department
		{
			get
			{
				return this._Shared_Department.Entity;
			}
			set
			{
				Shared_Department previousValue = this._Shared_Department.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment proceed even when
				// both old and new are null. This marks the reference as assigned and sets the key
				// to 0.
				if (((previousValue != value) || (this._Shared_Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shared_Department.Entity = null;
					}
					this._Shared_Department.Entity = value;
					if ((value != null))
					{
						// The key field is written directly, so only the Shared_Department event
						// is raised, not an Id event. For example, assigning a department with Id
						// 12 makes Id 12.
						this._Id = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0.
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
	}
}
