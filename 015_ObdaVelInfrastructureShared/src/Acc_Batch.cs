/*
 * Maps dbo.Acc_Batch rows and ties each batch to Acc_StoreBillDetail in two directions.
 * ImportDetailId points to the one detail this batch belongs to, and that detail lists the batch
 * in its Acc_Batches set. The Acc_StoreBillDetails set holds the details whose RootBatchId equals
 * this Id. Both links keep the two sides in step: the reference setter edits the detail's set, and
 * the set's callbacks edit each detail's reference.
 */
#pragma warning disable 1591

namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_Batch")]
	public partial class Acc_Batch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ImportDetailId;
		
		private EntityRef<Acc_StoreBillDetail> _Acc_StoreBillDetail;
		
		private EntitySet<Acc_StoreBillDetail> _Acc_StoreBillDetails;
		
		public Acc_Batch()
		{
			this._Acc_StoreBillDetail = default(EntityRef<Acc_StoreBillDetail>);
			this._Acc_StoreBillDetails = new EntitySet<Acc_StoreBillDetail>(new Action<Acc_StoreBillDetail>(this.attach_Acc_StoreBillDetails), new Action<Acc_StoreBillDetail>(this.detach_Acc_StoreBillDetails));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDetailId", DbType="Int NOT NULL")]
		public int ImportDetailId
		{
			get
			{
				return this._ImportDetailId;
			}
			set
			{
				if ((this._ImportDetailId != value))
				{
					this.SendPropertyChanging();
					this._ImportDetailId = value;
					this.SendPropertyChanged("ImportDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBillDetail_Acc_Batch", Storage="_Acc_StoreBillDetail", ThisKey="ImportDetailId", OtherKey="Id", IsForeignKey=true)]
		public Acc_StoreBillDetail Acc_StoreBillDetail
		{
			get
			{
				return this._Acc_StoreBillDetail.Entity;
			}
			set
			{
				Acc_StoreBillDetail previousValue = this._Acc_StoreBillDetail.Entity;
				// Proceeds on a new value, or on the first assignment while nothing is loaded, so
				// ImportDetailId is set even if the first value given is null.
				if (((previousValue != value) || (this._Acc_StoreBillDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first means that if Remove leads back into this
						// setter with null, the equality check stops it instead of recursing.
						this._Acc_StoreBillDetail.Entity = null;
						previousValue.Acc_Batches.Remove(this);
					}
					// Stored before Add for the same reason: a re-entrant call with value finds it
					// already held and returns.
					this._Acc_StoreBillDetail.Entity = value;
					if ((value != null))
					{
						value.Acc_Batches.Add(this);
						// For example, a detail with Id 40 gives ImportDetailId 40; the field is
						// written directly, so no ImportDetailId event is raised.
						this._ImportDetailId = value.Id;
					}
					else
					{
						this._ImportDetailId = default(int);
					}
					this.SendPropertyChanged("Acc_StoreBillDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Batch_Acc_StoreBillDetail", Storage="_Acc_StoreBillDetails", ThisKey="Id", OtherKey="RootBatchId")]
		public EntitySet<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this._Acc_StoreBillDetails;
			}
			set
			{
				this._Acc_StoreBillDetails.Assign(value);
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
		/// Runs when a detail joins Acc_StoreBillDetails; it raises this batch's PropertyChanging
		/// and sets the detail's Acc_Batch to this batch.
		/// </summary>
		private void attach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Batch = this;
		}
		
		private void detach_Acc_StoreBillDetails(Acc_StoreBillDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_Batch = null;
		}
	}
}
