/*
 * Maps dbo.ERP_TranslateSource rows onto a LINQ to SQL entity that holds a Source and Value pair
 * and the ERP_TranslateTaget rows whose SourceId points at it. Setters notify listeners only when
 * the value actually changes. The child set's attach and detach handlers write this source, or
 * null, into each target's ERP_TranslateSource property. That setter in turn updates the target's
 * SourceId and keeps this set in step.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_TranslateSource")]
	public partial class ERP_TranslateSource : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Source;
		
		private string _Value;
		
		/// <summary>
		/// Holds the targets joined on SourceId. It is built in the constructor with handlers, so
		/// every membership change also sets the target's back-reference.
		/// </summary>
		private EntitySet<ERP_TranslateTaget> _ERP_TranslateTagets;
		
		public ERP_TranslateSource()
		{
			this._ERP_TranslateTagets = new EntitySet<ERP_TranslateTaget>(new Action<ERP_TranslateTaget>(this.attach_ERP_TranslateTagets), new Action<ERP_TranslateTaget>(this.detach_ERP_TranslateTagets));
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
		
		/// <summary>
		/// Source and Value are both nullable NVarChar(255) columns. Neither setter checks for null
		/// or length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(255)")]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_TranslateSource_ERP_TranslateTaget", Storage="_ERP_TranslateTagets", ThisKey="Id", OtherKey="SourceId")]
		public EntitySet<ERP_TranslateTaget> ERP_TranslateTagets
		{
			get
			{
				return this._ERP_TranslateTagets;
			}
			set
			{
				// Assign refills the existing set instead of replacing it, which keeps both
				// handlers attached.
				this._ERP_TranslateTagets.Assign(value);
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
		/// Adding a target assigns this source to its ERP_TranslateSource property. That setter
		/// copies this Id into SourceId, and its own Add back into this set finds the target
		/// already there.
		/// </summary>
		private void attach_ERP_TranslateTagets(ERP_TranslateTaget entity)
		{
			this.SendPropertyChanging();
			entity.ERP_TranslateSource = this;
		}
		
		/// <summary>
		/// Removing a target sets its reference to null, and the target's setter then resets its
		/// SourceId to 0.
		/// </summary>
		private void detach_ERP_TranslateTagets(ERP_TranslateTaget entity)
		{
			this.SendPropertyChanging();
			entity.ERP_TranslateSource = null;
		}
	}
}
