/*
 * Maps one row of the dbo.Acc_MapCenter table for LINQ to SQL, pairing a TaxCenterId with an
 * InsideCenterId; the two columns together form the primary key. Each setter does nothing when the
 * new value equals the current one. Otherwise it calls its partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and then calls
 * its Changed hook.
 */
#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_MapCenter")]
	public partial class Acc_MapCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging notification, so that event does not
		/// say which property is changing; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TaxCenterId;
		
		private int _InsideCenterId;

		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of this partial class implements these hooks, calls to them do nothing;
		/// OnCreated runs last in the constructor, and each Changing hook sees the new value before
		/// it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnTaxCenterIdChanging(int value);
		partial void OnTaxCenterIdChanged();
		partial void OnInsideCenterIdChanging(int value);
		partial void OnInsideCenterIdChanged();
		#endregion

		public Acc_MapCenter()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Neither key column checks any related row here, so any pair of ints can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaxCenterId
		{
			get
			{
				return this._TaxCenterId;
			}
			set
			{
				if ((this._TaxCenterId != value))
				{
					this.OnTaxCenterIdChanging(value);
					this.SendPropertyChanging();
					this._TaxCenterId = value;
					this.SendPropertyChanged("TaxCenterId");
					this.OnTaxCenterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideCenterId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InsideCenterId
		{
			get
			{
				return this._InsideCenterId;
			}
			set
			{
				if ((this._InsideCenterId != value))
				{
					this.OnInsideCenterIdChanging(value);
					this.SendPropertyChanging();
					this._InsideCenterId = value;
					this.SendPropertyChanged("InsideCenterId");
					this.OnInsideCenterIdChanged();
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
#pragma warning restore 1591
