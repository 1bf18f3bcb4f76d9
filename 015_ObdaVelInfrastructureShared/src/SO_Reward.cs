/*
 * Maps dbo.SO_Reward to an entity with a database-generated identity key and the reward detail
 * rows linked to it through their RewardId column. The constructor wires the detail set to the
 * attach and detach methods, so a detail added to SO_RewardDetails gets its SO_Reward set to this
 * reward and a removed one gets it set to null. Setters and both callbacks raise PropertyChanging
 * before the change takes effect.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SO_Reward")]
	public partial class SO_Reward : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private EntitySet<SO_RewardDetail> _SO_RewardDetails;
		
		public SO_Reward()
		{
			// Without these callbacks, adding a detail to the set would leave that detail's
			// SO_Reward reference untouched.
			this._SO_RewardDetails = new EntitySet<SO_RewardDetail>(new Action<SO_RewardDetail>(this.attach_SO_RewardDetails), new Action<SO_RewardDetail>(this.detach_SO_RewardDetails));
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
		/// ThisKey Id and OtherKey RewardId link the set to details whose RewardId equals this
		/// reward's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SO_Reward_SO_RewardDetail", Storage="_SO_RewardDetails", ThisKey="Id", OtherKey="RewardId")]
		public EntitySet<SO_RewardDetail> SO_RewardDetails
		{
			get
			{
				return this._SO_RewardDetails;
			}
			set
			{
				// Assign keeps the same set object and swaps its contents, so the callbacks fire
				// for each detail added or removed.
				this._SO_RewardDetails.Assign(value);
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
		
		private void attach_SO_RewardDetails(SO_RewardDetail entity)
		{
			// Raised on this reward, not on the detail, so a tracker records the parent as
			// changing when its collection changes.
			this.SendPropertyChanging();
			entity.SO_Reward = this;
		}
		
		private void detach_SO_RewardDetails(SO_RewardDetail entity)
		{
			this.SendPropertyChanging();
			entity.SO_Reward = null;
		}
	}
}
