/*
 * Maps a row of dbo.SO_ContractGroup for LINQ to SQL: a short key the database assigns, a required
 * Name and the SO_Contract rows whose ContractGroupId equals that key. The Name setter acts only
 * on a real change, raising PropertyChanging then PropertyChanged. Adding a contract to the set
 * makes the contract point back at this group, and removing it clears that reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_ContractGroup")]
	public partial class SO_ContractGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Id;
		
		private EntitySet<SO_Contract> _SO_Contracts;
		
		private string _Name;
		
		public SO_ContractGroup()
		{
			// Add on this set calls attach_SO_Contracts and Remove calls detach_SO_Contracts,
			// which keep each contract's SO_ContractGroup in step with membership.
			this._SO_Contracts = new EntitySet<SO_Contract>(new Action<SO_Contract>(this.attach_SO_Contracts), new Action<SO_Contract>(this.detach_SO_Contracts));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_ContractGroup_SO_Contract", Storage="_SO_Contracts", ThisKey="Id", OtherKey="ContractGroupId")]
		public EntitySet<SO_Contract> SO_Contracts
		{
			get
			{
				return this._SO_Contracts;
			}
			set
			{
				this._SO_Contracts.Assign(value);
			}
		}
		
		/// <summary>
		/// The setter accepts null, but the column is NOT NULL with room for 100 characters, so the
		/// database refuses a null or longer Name when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL")]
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
		/// Raises this group's PropertyChanging before pointing the added contract at this group.
		/// </summary>
		private void attach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.SO_ContractGroup = this;
		}
		
		private void detach_SO_Contracts(SO_Contract entity)
		{
			this.SendPropertyChanging();
			entity.SO_ContractGroup = null;
		}
	}
}
