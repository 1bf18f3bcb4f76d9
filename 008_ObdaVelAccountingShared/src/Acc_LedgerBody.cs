/*
 * Maps dbo.Acc_LedgerBody to a LINQ to SQL entity that reports its own changes and links one
 * ledger row to one Acc_General row. Each row also carries an optional commit flag and a set of
 * detail rows. Its Acc_Ledger reference is the other side of Acc_Ledger.Acc_LedgerBodies: setting
 * it moves the body between the ledgers' sets and copies the ledger's Id into LedgerId.
 * Acc_Ledger's attach and detach callbacks call this same setter in turn. Key setters refuse
 * changes once the matching reference is loaded or assigned.
 */
namespace ObdaVel.Accounting.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_LedgerBody")]
	public class Acc_LedgerBody : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared arguments with an empty name, so changing notifications do not say which property
		/// changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _LedgerId;
		
		private int _GenaralId;
		
		private System.Nullable<bool> _IsCommit;
		
		/// <summary>
		/// Wired in the constructor, so each added or removed detail has its Acc_LedgerBody set to
		/// this body or cleared.
		/// </summary>
		private EntitySet<Acc_LedgerBodyDetail> _Acc_LedgerBodyDetails;
		
		private EntityRef<Acc_General> _Acc_General;
		
		private EntityRef<Acc_Ledger> _Acc_Ledger;
		
    
    	public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
    	public Acc_LedgerBody()
		{
			this._Acc_LedgerBodyDetails = new EntitySet<Acc_LedgerBodyDetail>(new Action<Acc_LedgerBodyDetail>(this.attach_Acc_LedgerBodyDetails), new Action<Acc_LedgerBodyDetail>(this.detach_Acc_LedgerBodyDetails));
			this._Acc_General = default(EntityRef<Acc_General>);
			this._Acc_Ledger = default(EntityRef<Acc_Ledger>);
		}
		
		/// <summary>
		/// Identity key generated by the database and read back after an insert.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LedgerId", DbType="Int NOT NULL")]
		public int LedgerId
		{
			get
			{
				return this._LedgerId;
			}
			set
			{
				if ((this._LedgerId != value))
				{
					// Throws once Acc_Ledger is loaded or assigned; move a body to another ledger
					// through the Acc_Ledger property so that both ledgers' sets stay consistent.
					if (this._Acc_Ledger.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LedgerId = value;
					this.SendPropertyChanged("LedgerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenaralId", DbType="Int NOT NULL")]
		public int GenaralId
		{
			get
			{
				return this._GenaralId;
			}
			set
			{
				if ((this._GenaralId != value))
				{
					if (this._Acc_General.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GenaralId = value;
					this.SendPropertyChanged("GenaralId");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit column with three states: null, false and true. The lifted != in the setter
		/// treats a change from null to false as a real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCommit", DbType="Bit")]
		public System.Nullable<bool> IsCommit
		{
			get
			{
				return this._IsCommit;
			}
			set
			{
				if ((this._IsCommit != value))
				{
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_LedgerBody_Acc_LedgerBodyDetail", Storage="_Acc_LedgerBodyDetails", ThisKey="Id", OtherKey="LedgerBodyId")]
		public EntitySet<Acc_LedgerBodyDetail> Acc_LedgerBodyDetails
		{
			get
			{
				return this._Acc_LedgerBodyDetails;
			}
			set
			{
				this._Acc_LedgerBodyDetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_General_Acc_LedgerBody", Storage="_Acc_General", ThisKey="GenaralId", OtherKey="Id", IsForeignKey=true)]
		public Acc_General Acc_General
		{
			get
			{
				return this._Acc_General.Entity;
			}
			set
			{
				Acc_General previousValue = this._Acc_General.Entity;
				// Proceeds for a different value, or for a reference that has never been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._Acc_General.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Acc_General.Entity = null;
						previousValue.Acc_LedgerBodies.Remove(this);
					}
					this._Acc_General.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodies.Add(this);
						// Copies the general row's Id into GenaralId without going through the
						// guarded setter; a null value resets it to 0.
						this._GenaralId = value.Id;
					}
					else
					{
						this._GenaralId = default(int);
					}
					this.SendPropertyChanged("Acc_General");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_Ledger_Acc_LedgerBody", Storage="_Acc_Ledger", ThisKey="LedgerId", OtherKey="Id", IsForeignKey=true)]
		public Acc_Ledger Acc_Ledger
		{
			get
			{
				return this._Acc_Ledger.Entity;
			}
			set
			{
				Acc_Ledger previousValue = this._Acc_Ledger.Entity;
				if (((previousValue != value) 
							|| (this._Acc_Ledger.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first means that when the old ledger's detach callback sets
						// Acc_Ledger to null again, this setter sees null equal to null on an
						// assigned reference and stops.
						this._Acc_Ledger.Entity = null;
						previousValue.Acc_LedgerBodies.Remove(this);
					}
					this._Acc_Ledger.Entity = value;
					if ((value != null))
					{
						value.Acc_LedgerBodies.Add(this);
						// Example: assigning a ledger whose Id is 42 sets LedgerId to 42;
						// assigning null resets LedgerId to 0.
						this._LedgerId = value.Id;
					}
					else
					{
						this._LedgerId = default(int);
					}
					this.SendPropertyChanged("Acc_Ledger");
				}
			}
		}
		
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
		/// Callback from the details set; setting the detail's back-reference is what links the
		/// detail to this body.
		/// </summary>
		private void attach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_LedgerBody = this;
		}
		
		private void detach_Acc_LedgerBodyDetails(Acc_LedgerBodyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Acc_LedgerBody = null;
		}
	}
}
