/*
 * Maps one row of dbo.LnkProductGroup: a database-generated Id, a Name of up to 255 characters
 * that may be null, and the set of LnkProduct rows whose ProductGroupId equals this Id. The set is
 * built with attach and detach callbacks. Adding a product to it points that product back at this
 * group, and removing one clears that link, so both ends stay consistent.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LnkProductGroup")]
	public partial class LnkProductGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private EntitySet<LnkProduct> _LnkProducts;
		
		public LnkProductGroup()
		{
			// Binding the callbacks at construction means every product added to or removed from
			// the set, from the first one on, passes through attach_LnkProducts or
			// detach_LnkProducts.
			this._LnkProducts = new EntitySet<LnkProduct>(new Action<LnkProduct>(this.attach_LnkProducts), new Action<LnkProduct>(this.detach_LnkProducts));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkProductGroup_LnkProduct", Storage="_LnkProducts", ThisKey="Id", OtherKey="ProductGroupId")]
		public EntitySet<LnkProduct> LnkProducts
		{
			get
			{
				return this._LnkProducts;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks bound in the constructor stay in force.
				this._LnkProducts.Assign(value);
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
		
		private void attach_LnkProducts(LnkProduct entity)
		{
			// Raises PropertyChanging on the group, then sets the product's back-reference to this
			// group. detach_LnkProducts below does the mirror step and sets it to null.
			this.SendPropertyChanging();
			entity.LnkProductGroup = this;
		}
		
		private void detach_LnkProducts(LnkProduct entity)
		{
			this.SendPropertyChanging();
			entity.LnkProductGroup = null;
		}
	}
}
