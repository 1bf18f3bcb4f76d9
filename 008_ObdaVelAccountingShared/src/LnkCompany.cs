/*
 * Maps a dbo.LnkCompany row, keyed only by a database-generated Id, and keeps its links to one
 * LnkConfig and to many LnkProduct rows in step from this side. Id and LnkConfig raise
 * PropertyChanging before a change and PropertyChanged after it; adding or removing a product
 * raises only PropertyChanging.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LnkCompany")]
	public partial class LnkCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntityRef<LnkConfig> _LnkConfig;
		
		private EntitySet<LnkProduct> _LnkProducts;
		
		public LnkCompany()
		{
			this._LnkConfig = default(EntityRef<LnkConfig>);
			// The two callbacks run whenever a product enters or leaves the set, including through
			// Assign, and set that product's LnkCompany back reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkCompany_LnkConfig", Storage="_LnkConfig", ThisKey="Id", OtherKey="CompanyId", IsUnique=true, IsForeignKey=false)]
		public LnkConfig LnkConfig
		{
			get
			{
				return this._LnkConfig.Entity;
			}
			set
			{
				LnkConfig previousValue = this._LnkConfig.Entity;
				// Also passes the first assignment on a new object, such as null, so the reference
				// counts as assigned.
				if (((previousValue != value) || (this._LnkConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LnkConfig.Entity = null;
						// The key column lives on LnkConfig.CompanyId, so relinking changes only
						// the other side's back reference, never a field here.
						previousValue.LnkCompany = null;
					}
					this._LnkConfig.Entity = value;
					if ((value != null))
					{
						value.LnkCompany = this;
					}
					this.SendPropertyChanged("LnkConfig");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LnkCompany_LnkProduct", Storage="_LnkProducts", ThisKey="Id", OtherKey="CompanyId")]
		public EntitySet<LnkProduct> LnkProducts
		{
			get
			{
				return this._LnkProducts;
			}
			set
			{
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
			this.SendPropertyChanging();
			entity.LnkCompany = this;
		}
		
		private void detach_LnkProducts(LnkProduct entity)
		{
			this.SendPropertyChanging();
			entity.LnkCompany = null;
		}
	}
}
