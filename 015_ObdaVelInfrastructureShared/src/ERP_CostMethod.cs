/*
 * Maps dbo.ERP_CostMethod, a row keyed by a SmallInt identity, and exposes the ERP_AccountTerm
 * rows that point to it through their CostMethodId column. The constructor wires the child set to
 * attach and detach callbacks. Adding an account term to ERP_AccountTerms sets that term's
 * ERP_CostMethod to this instance, and removing it sets it to null, which keeps both sides of the
 * link in step.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ERP_CostMethod")]
	public partial class ERP_CostMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// short matches the SmallInt column, so ids range from -32768 to 32767.
		/// </summary>
		private short _Id;
		
		private EntitySet<ERP_AccountTerm> _ERP_AccountTerms;
		
		public ERP_CostMethod()
		{
			// The callbacks must be in place before any term is added; otherwise added terms would
			// not get their back-reference set.
			this._ERP_AccountTerms = new EntitySet<ERP_AccountTerm>(new Action<ERP_AccountTerm>(this.attach_ERP_AccountTerms), new Action<ERP_AccountTerm>(this.detach_ERP_AccountTerms));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short Id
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
		/// Terms whose CostMethodId equals this Id belong to this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_CostMethod_ERP_AccountTerm", Storage="_ERP_AccountTerms", ThisKey="Id", OtherKey="CostMethodId")]
		public EntitySet<ERP_AccountTerm> ERP_AccountTerms
		{
			get
			{
				return this._ERP_AccountTerms;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// object, so the attach and detach callbacks still run for the entries.
				this._ERP_AccountTerms.Assign(value);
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
		
		private void attach_ERP_AccountTerms(ERP_AccountTerm entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference moves the term under this cost method on the term side
			// as well.
			entity.ERP_CostMethod = this;
		}
		
		private void detach_ERP_AccountTerms(ERP_AccountTerm entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference detaches the term from this cost method on its side too.
			entity.ERP_CostMethod = null;
		}
	}
}
