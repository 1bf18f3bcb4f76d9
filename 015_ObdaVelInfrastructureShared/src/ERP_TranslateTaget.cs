/*
 * Maps dbo.ERP_TranslateTaget rows onto a LINQ to SQL entity that belongs to one
 * ERP_TranslateSource through SourceId and carries a TagetCode and a Value. Scalar setters raise
 * change events only when the value differs. The ERP_TranslateSource setter keeps both sides
 * linked. It takes the target out of the old source's set, adds it to the new source's set and
 * copies the new source's Id into SourceId.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_TranslateTaget")]
	public partial class ERP_TranslateTaget : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _SourceId;
		
		private string _TagetCode;
		
		private string _Value;
		
		private EntityRef<ERP_TranslateSource> _ERP_TranslateSource;
		
		public ERP_TranslateTaget()
		{
			// The default reference counts as never assigned, so the first ERP_TranslateSource
			// assignment always passes the setter's check.
			this._ERP_TranslateSource = default(EntityRef<ERP_TranslateSource>);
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
		/// Writing SourceId directly does not move the target between sources' collections.
		/// Assigning ERP_TranslateSource does, and it overwrites this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceId", DbType="Int NOT NULL")]
		public int SourceId
		{
			get
			{
				return this._SourceId;
			}
			set
			{
				if ((this._SourceId != value))
				{
					this.SendPropertyChanging();
					this._SourceId = value;
					this.SendPropertyChanged("SourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagetCode", DbType="NVarChar(255)")]
		public string TagetCode
		{
			get
			{
				return this._TagetCode;
			}
			set
			{
				if ((this._TagetCode != value))
				{
					this.SendPropertyChanging();
					this._TagetCode = value;
					this.SendPropertyChanged("TagetCode");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_TranslateSource_ERP_TranslateTaget", Storage="_ERP_TranslateSource", ThisKey="SourceId", OtherKey="Id", IsForeignKey=true)]
		public ERP_TranslateSource ERP_TranslateSource
		{
			get
			{
				return this._ERP_TranslateSource.Entity;
			}
			set
			{
				ERP_TranslateSource previousValue = this._ERP_TranslateSource.Entity;
				// Proceeds on a real change or on the first assignment. Re-assigning the same,
				// already loaded source does nothing.
				if (((previousValue != value) || (this._ERP_TranslateSource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove because the source's detach handler sets this
						// property to null again. Entity is already null at that point, so the
						// nested call finds no change and returns.
						this._ERP_TranslateSource.Entity = null;
						previousValue.ERP_TranslateTagets.Remove(this);
					}
					this._ERP_TranslateSource.Entity = value;
					if ((value != null))
					{
						// The source's attach handler then assigns this same source back. Entity
						// already holds it, so that nested call also stops at the comparison.
						value.ERP_TranslateTagets.Add(this);
						// For example, moving a target to a source whose Id is 7 sets SourceId to
						// 7. It is written to the field, so only the ERP_TranslateSource event
						// fires.
						this._SourceId = value.Id;
					}
					else
					{
						// With no source, the key drops to 0.
						this._SourceId = default(int);
					}
					this.SendPropertyChanged("ERP_TranslateSource");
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
