#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_DistributionPromotion")]
	public partial class SO_DistributionPromotion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every changing notification, and it names no property, so
		/// listeners learn only that the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<SO_DistributionPromotionDetail> _SO_DistributionPromotionDetails;
		
		public SO_DistributionPromotion()
		{
			// The two callbacks run whenever a detail is added to or removed from the set,
			// including through Assign in the property setter.
			this._SO_DistributionPromotionDetails = new EntitySet<SO_DistributionPromotionDetail>(new Action<SO_DistributionPromotionDetail>(this.attach_SO_DistributionPromotionDetails), new Action<SO_DistributionPromotionDetail>(this.detach_SO_DistributionPromotionDetails));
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
				// Assigning the value already held raises no events; after an insert the key is
				// read back from the database because of AutoSync.OnInsert.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_DistributionPromotion_SO_DistributionPromotionDetail", Storage="_SO_DistributionPromotionDetails", ThisKey="Id", OtherKey="PromotionId")]
		public EntitySet<SO_DistributionPromotionDetail> SO_DistributionPromotionDetails
		{
			get
			{
				return this._SO_DistributionPromotionDetails;
			}
			set
			{
				this._SO_DistributionPromotionDetails.Assign(value);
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
		
		private void attach_SO_DistributionPromotionDetails(SO_DistributionPromotionDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_DistributionPromotion = this;
		}
		
		private void detach_SO_DistributionPromotionDetails(SO_DistributionPromotionDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_DistributionPromotion = null;
		}
	}
}
