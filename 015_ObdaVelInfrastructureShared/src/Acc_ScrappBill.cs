/*
 * Maps one row of the dbo.Acc_ScrappBill table to an object for LINQ to SQL. It holds the scalar
 * column values, a collection of Acc_ScrappBillDetail rows and eight single related entities. Each
 * scalar setter does nothing when the value is unchanged; otherwise it raises PropertyChanging
 * before the write and PropertyChanged after it, so change tracking and bindings see every real
 * edit. Foreign-key columns share state with their reference properties. Once a reference is
 * loaded or assigned, the matching key setter throws; setting the reference instead writes the key
 * field and moves this bill between the related entities' back-collections.
 */
namespace ObdaVel.Infrastructure.Shared {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Both notification interfaces are implemented so a DataContext can learn of edits through
    /// events rather than by comparing every loaded row against a saved copy.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Acc_ScrappBill")]
    public class Acc_ScrappBill : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// This one static args object, with an empty property name, is shared by every instance
        /// and every changing event. That avoids an allocation per write, but listeners cannot tell
        /// from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private short _TermId;

        private short _BranchId;

        private int _MasterId;

        private string _MasterAutoCode;

        private System.DateTime _MasterCreateDate;

        private short _MasterStoreId;

        private string _MasterDescription;

        private int _MasterProductId;

        private int _MasterQuantity;

        private int _DetailId;

        private string _DetailAutoCode;

        private System.DateTime _DetailCreateDate;

        private short _DetailStoreId;

        private string _DetailDescription;

        private int _CreateById;

        /// <summary>
        /// This is the only Nullable&lt;T&gt; column on the entity. It has no reference property,
        /// so its setter never checks a loaded association.
        /// </summary>
        private System.Nullable<int> _ReplaceBy;

        private bool _IsScnapp;

        private decimal _MasterPrice;

        private decimal _MasterAmount;

        /// <summary>
        /// Holds the child detail rows whose ScrappBillId equals this bill's Id. The constructor
        /// creates it once, and the Acc_ScrappBillDetails setter copies into it rather than
        /// replacing it.
        /// </summary>
        private EntitySet<Acc_ScrappBillDetail> _Acc_ScrappBillDetails;

        /// <summary>
        /// There are two references into Acc_StoreBill. This one is keyed by MasterId and listed in
        /// the store bill's Acc_ScrappBills; the next is keyed by DetailId and listed in
        /// Acc_ScrappBills1.
        /// </summary>
        private EntityRef<Acc_StoreBill> _Acc_StoreBill;

        private EntityRef<Acc_StoreBill> _Acc_StoreBill1;

        private EntityRef<ERP_AccountTerm> _ERP_AccountTerm;

        private EntityRef<ERP_Employee> _ERP_Employee;

        private EntityRef<ERP_Product> _ERP_Product;

        /// <summary>
        /// There are two references into ERP_Store. This one is keyed by MasterStoreId and uses the
        /// store's Acc_ScrappBills; the next is keyed by DetailStoreId and uses Acc_ScrappBills1.
        /// </summary>
        private EntityRef<ERP_Store> _ERP_Store;

        private EntityRef<ERP_Store> _ERP_Store1;

        private EntityRef<ERP_SubBranch> _ERP_SubBranch;

        /// <summary>
        /// The EntitySet receives the attach and detach callbacks, so adding or removing a detail
        /// also rewrites that detail's back-reference. Each EntityRef starts at its default,
        /// meaning nothing is loaded or assigned, which leaves the matching key setters free to
        /// change the key.
        /// </summary>
        public Acc_ScrappBill() {
            this._Acc_ScrappBillDetails = new EntitySet<Acc_ScrappBillDetail>(new Action<Acc_ScrappBillDetail>(this.attach_Acc_ScrappBillDetails), new Action<Acc_ScrappBillDetail>(this.detach_Acc_ScrappBillDetails));
            this._Acc_StoreBill = default(EntityRef<Acc_StoreBill>);
            this._Acc_StoreBill1 = default(EntityRef<Acc_StoreBill>);
            this._ERP_AccountTerm = default(EntityRef<ERP_AccountTerm>);
            this._ERP_Employee = default(EntityRef<ERP_Employee>);
            this._ERP_Product = default(EntityRef<ERP_Product>);
            this._ERP_Store = default(EntityRef<ERP_Store>);
            this._ERP_Store1 = default(EntityRef<ERP_Store>);
            this._ERP_SubBranch = default(EntityRef<ERP_SubBranch>);
        }

        /// <summary>
        /// The database fills this identity on insert, and AutoSync.OnInsert reads it back
        /// afterwards. A new, unsubmitted bill therefore reads 0 here. Detail rows match it through
        /// their ScrappBillId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="SmallInt NOT NULL")]
        public short TermId {
            get {
                return this._TermId;
            }
            set {
                if ((this._TermId != value)) {
                    // Changing TermId while ERP_AccountTerm is loaded or assigned would leave the
                    // key and the object disagreeing, so the setter throws
                    // ForeignKeyReferenceAlreadyHasValueException; set ERP_AccountTerm instead.
                    // Writing the value already held passes, because the equality test runs first.
                    if (this._ERP_AccountTerm.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TermId = value;
                    this.SendPropertyChanged("TermId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchId", DbType="SmallInt NOT NULL")]
        public short BranchId {
            get {
                return this._BranchId;
            }
            set {
                if ((this._BranchId != value)) {
                    // This is the same guard as on TermId, but here the lock comes from the
                    // ERP_SubBranch reference.
                    if (this._ERP_SubBranch.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._BranchId = value;
                    this.SendPropertyChanged("BranchId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterId", DbType="Int NOT NULL")]
        public int MasterId {
            get {
                return this._MasterId;
            }
            set {
                if ((this._MasterId != value)) {
                    // The lock comes from Acc_StoreBill, not Acc_StoreBill1, even though both
                    // references point into the same table.
                    if (this._Acc_StoreBill.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MasterId = value;
                    this.SendPropertyChanged("MasterId");
                }
            }
        }

        /// <summary>
        /// Strings compare by value here, so assigning equal text raises no events. The mapping
        /// declares the column non-null and limited to 30 characters, but the setter itself checks
        /// neither.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterAutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string MasterAutoCode {
            get {
                return this._MasterAutoCode;
            }
            set {
                if ((this._MasterAutoCode != value)) {
                    this.SendPropertyChanging();
                    this._MasterAutoCode = value;
                    this.SendPropertyChanged("MasterAutoCode");
                }
            }
        }

        /// <summary>
        /// SQL Server SmallDateTime has a narrower range than DateTime and rounds to the minute.
        /// default(DateTime) falls outside that range, and seconds written here are not kept after
        /// a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterCreateDate", DbType="SmallDateTime NOT NULL")]
        public System.DateTime MasterCreateDate {
            get {
                return this._MasterCreateDate;
            }
            set {
                if ((this._MasterCreateDate != value)) {
                    this.SendPropertyChanging();
                    this._MasterCreateDate = value;
                    this.SendPropertyChanged("MasterCreateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterStoreId", DbType="SmallInt NOT NULL")]
        public short MasterStoreId {
            get {
                return this._MasterStoreId;
            }
            set {
                if ((this._MasterStoreId != value)) {
                    // MasterStoreId is locked by ERP_Store. DetailStoreId is locked separately, by
                    // ERP_Store1.
                    if (this._ERP_Store.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MasterStoreId = value;
                    this.SendPropertyChanged("MasterStoreId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterDescription", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string MasterDescription {
            get {
                return this._MasterDescription;
            }
            set {
                if ((this._MasterDescription != value)) {
                    this.SendPropertyChanging();
                    this._MasterDescription = value;
                    this.SendPropertyChanged("MasterDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterProductId", DbType="Int NOT NULL")]
        public int MasterProductId {
            get {
                return this._MasterProductId;
            }
            set {
                if ((this._MasterProductId != value)) {
                    // MasterProductId is locked once ERP_Product is loaded or assigned; after
                    // that, change the product through that property.
                    if (this._ERP_Product.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MasterProductId = value;
                    this.SendPropertyChanged("MasterProductId");
                }
            }
        }

        /// <summary>
        /// The setter accepts any int, including zero or negatives, and computes nothing from
        /// MasterPrice or MasterAmount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterQuantity", DbType="Int NOT NULL")]
        public int MasterQuantity {
            get {
                return this._MasterQuantity;
            }
            set {
                if ((this._MasterQuantity != value)) {
                    this.SendPropertyChanging();
                    this._MasterQuantity = value;
                    this.SendPropertyChanged("MasterQuantity");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailId", DbType="Int NOT NULL")]
        public int DetailId {
            get {
                return this._DetailId;
            }
            set {
                if ((this._DetailId != value)) {
                    // DetailId is locked by Acc_StoreBill1, the second reference into
                    // Acc_StoreBill, and not by Acc_StoreBill.
                    if (this._Acc_StoreBill1.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DetailId = value;
                    this.SendPropertyChanged("DetailId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailAutoCode", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string DetailAutoCode {
            get {
                return this._DetailAutoCode;
            }
            set {
                if ((this._DetailAutoCode != value)) {
                    this.SendPropertyChanging();
                    this._DetailAutoCode = value;
                    this.SendPropertyChanged("DetailAutoCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailCreateDate", DbType="SmallDateTime NOT NULL")]
        public System.DateTime DetailCreateDate {
            get {
                return this._DetailCreateDate;
            }
            set {
                if ((this._DetailCreateDate != value)) {
                    this.SendPropertyChanging();
                    this._DetailCreateDate = value;
                    this.SendPropertyChanged("DetailCreateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailStoreId", DbType="SmallInt NOT NULL")]
        public short DetailStoreId {
            get {
                return this._DetailStoreId;
            }
            set {
                if ((this._DetailStoreId != value)) {
                    // DetailStoreId is locked by ERP_Store1; ERP_Store governs only MasterStoreId.
                    if (this._ERP_Store1.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DetailStoreId = value;
                    this.SendPropertyChanged("DetailStoreId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailDescription", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string DetailDescription {
            get {
                return this._DetailDescription;
            }
            set {
                if ((this._DetailDescription != value)) {
                    this.SendPropertyChanging();
                    this._DetailDescription = value;
                    this.SendPropertyChanged("DetailDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateById", DbType="Int NOT NULL")]
        public int CreateById {
            get {
                return this._CreateById;
            }
            set {
                if ((this._CreateById != value)) {
                    // CreateById is locked once ERP_Employee is loaded or assigned.
                    if (this._ERP_Employee.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CreateById = value;
                    this.SendPropertyChanged("CreateById");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceBy", DbType="Int")]
        public System.Nullable<int> ReplaceBy {
            get {
                return this._ReplaceBy;
            }
            set {
                // Nullable comparison is lifted. For example, null to null raises nothing, while 5
                // to null counts as a change and raises both events.
                if ((this._ReplaceBy != value)) {
                    this.SendPropertyChanging();
                    this._ReplaceBy = value;
                    this.SendPropertyChanged("ReplaceBy");
                }
            }
        }

        /// <summary>
        /// This is a plain mapped flag. No other member of this class reads or sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsScnapp", DbType="Bit NOT NULL")]
        public bool IsScnapp {
            get {
                return this._IsScnapp;
            }
            set {
                if ((this._IsScnapp != value)) {
                    this.SendPropertyChanging();
                    this._IsScnapp = value;
                    this.SendPropertyChanged("IsScnapp");
                }
            }
        }

        /// <summary>
        /// SQL Server money keeps four decimal places, so a decimal with a larger scale is rounded
        /// when stored and may not compare equal after a reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterPrice", DbType="Money NOT NULL")]
        public decimal MasterPrice {
            get {
                return this._MasterPrice;
            }
            set {
                if ((this._MasterPrice != value)) {
                    this.SendPropertyChanging();
                    this._MasterPrice = value;
                    this.SendPropertyChanged("MasterPrice");
                }
            }
        }

        /// <summary>
        /// Stored independently of MasterPrice and MasterQuantity; nothing in this class keeps the
        /// three consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterAmount", DbType="Money NOT NULL")]
        public decimal MasterAmount {
            get {
                return this._MasterAmount;
            }
            set {
                if ((this._MasterAmount != value)) {
                    this.SendPropertyChanging();
                    this._MasterAmount = value;
                    this.SendPropertyChanged("MasterAmount");
                }
            }
        }

        /// <summary>
        /// One-to-many link in which this bill's Id matches each detail's ScrappBillId. There is no
        /// IsForeignKey on this side, because the key lives on the detail rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_ScrappBill_Acc_ScrappBillDetail", Storage="_Acc_ScrappBillDetails", ThisKey="Id", OtherKey="ScrappBillId")]
        public EntitySet<Acc_ScrappBillDetail> Acc_ScrappBillDetails {
            get {
                return this._Acc_ScrappBillDetails;
            }
            set {
                // Assign replaces the contents of the existing set instead of swapping the field,
                // so the attach and detach callbacks wired in the constructor stay in effect.
                this._Acc_ScrappBillDetails.Assign(value);
            }
        }

        /// <summary>
        /// Many-to-one link through MasterId. This setter is the supported way to change MasterId
        /// once the reference is in use.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill", Storage="_Acc_StoreBill", ThisKey="MasterId", OtherKey="Id", IsForeignKey=true)]
        public Acc_StoreBill Acc_StoreBill {
            get {
                return this._Acc_StoreBill.Entity;
            }
            set {
                // Reading Entity on a reference that is not yet loaded may run a deferred query
                // when the entity is attached to a DataContext.
                Acc_StoreBill previousValue = this._Acc_StoreBill.Entity;
                // The second test lets an assignment go through even when the value matches, as
                // long as the reference was never loaded or assigned. For example, setting null on
                // a fresh bill still runs the body, marks the reference assigned and writes 0 to
                // MasterId.
                if (((previousValue != value) 
                            || (this._Acc_StoreBill.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Clearing the reference before the Remove means a re-entrant call to this
                    // setter during that Remove finds previousValue null and does not remove this
                    // bill a second time.
                    if ((previousValue != null)) {
                        this._Acc_StoreBill.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    // The new reference is stored before this bill joins the new store bill's
                    // collection, so anything reading this property during the Add already sees
                    // the new parent.
                    this._Acc_StoreBill.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        // The key is written through its field because the MasterId property would
                        // now throw. No separate "MasterId" event is raised. For example,
                        // assigning a store bill with Id 42 leaves MasterId at 42.
                        this._MasterId = value.Id;
                    }
                    else {
                        // Clearing the reference resets the key to 0 rather than to null, because
                        // the column is a non-nullable int.
                        this._MasterId = default(int);
                    }
                    // The changed event names the reference property only, so listeners watching
                    // MasterId alone are not told.
                    this.SendPropertyChanged("Acc_StoreBill");
                }
            }
        }

        /// <summary>
        /// Same pattern as Acc_StoreBill, but it drives DetailId and the store bill's
        /// Acc_ScrappBills1 collection. Mixing the two up would attach the bill to the wrong list.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Acc_StoreBill_Acc_ScrappBill1", Storage="_Acc_StoreBill1", ThisKey="DetailId", OtherKey="Id", IsForeignKey=true)]
        public Acc_StoreBill Acc_StoreBill1 {
            get {
                return this._Acc_StoreBill1.Entity;
            }
            set {
                Acc_StoreBill previousValue = this._Acc_StoreBill1.Entity;
                if (((previousValue != value) 
                            || (this._Acc_StoreBill1.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Acc_StoreBill1.Entity = null;
                        previousValue.Acc_ScrappBills1.Remove(this);
                    }
                    this._Acc_StoreBill1.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills1.Add(this);
                        this._DetailId = value.Id;
                    }
                    else {
                        this._DetailId = default(int);
                    }
                    this.SendPropertyChanged("Acc_StoreBill1");
                }
            }
        }

        /// <summary>
        /// Many-to-one link through the short TermId. value.Id is assigned straight into _TermId,
        /// so the term's Id is a short as well.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_AccountTerm_Acc_ScrappBill", Storage="_ERP_AccountTerm", ThisKey="TermId", OtherKey="Id", IsForeignKey=true)]
        public ERP_AccountTerm ERP_AccountTerm {
            get {
                return this._ERP_AccountTerm.Entity;
            }
            set {
                ERP_AccountTerm previousValue = this._ERP_AccountTerm.Entity;
                if (((previousValue != value) 
                            || (this._ERP_AccountTerm.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_AccountTerm.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    this._ERP_AccountTerm.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        this._TermId = value.Id;
                    }
                    else {
                        // With no term the key falls back to 0.
                        this._TermId = default(short);
                    }
                    this.SendPropertyChanged("ERP_AccountTerm");
                }
            }
        }

        /// <summary>
        /// Links the creating employee through CreateById, using the same detach, attach and
        /// key-write order as the other references.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Employee_Acc_ScrappBill", Storage="_ERP_Employee", ThisKey="CreateById", OtherKey="Id", IsForeignKey=true)]
        public ERP_Employee ERP_Employee {
            get {
                return this._ERP_Employee.Entity;
            }
            set {
                ERP_Employee previousValue = this._ERP_Employee.Entity;
                if (((previousValue != value) 
                            || (this._ERP_Employee.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_Employee.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    this._ERP_Employee.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        this._CreateById = value.Id;
                    }
                    else {
                        this._CreateById = default(int);
                    }
                    this.SendPropertyChanged("ERP_Employee");
                }
            }
        }

        /// <summary>
        /// Links the product through MasterProductId. The old product loses this bill from its
        /// Acc_ScrappBills before the new one gains it.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Product_Acc_ScrappBill", Storage="_ERP_Product", ThisKey="MasterProductId", OtherKey="Id", IsForeignKey=true)]
        public ERP_Product ERP_Product {
            get {
                return this._ERP_Product.Entity;
            }
            set {
                ERP_Product previousValue = this._ERP_Product.Entity;
                if (((previousValue != value) 
                            || (this._ERP_Product.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_Product.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    this._ERP_Product.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        this._MasterProductId = value.Id;
                    }
                    else {
                        this._MasterProductId = default(int);
                    }
                    this.SendPropertyChanged("ERP_Product");
                }
            }
        }

        /// <summary>
        /// Links the store keyed by MasterStoreId and keeps it in the store's Acc_ScrappBills
        /// collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill", Storage="_ERP_Store", ThisKey="MasterStoreId", OtherKey="Id", IsForeignKey=true)]
        public ERP_Store ERP_Store {
            get {
                return this._ERP_Store.Entity;
            }
            set {
                ERP_Store previousValue = this._ERP_Store.Entity;
                if (((previousValue != value) 
                            || (this._ERP_Store.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_Store.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    this._ERP_Store.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        this._MasterStoreId = value.Id;
                    }
                    else {
                        this._MasterStoreId = default(short);
                    }
                    this.SendPropertyChanged("ERP_Store");
                }
            }
        }

        /// <summary>
        /// Links the second store, keyed by DetailStoreId, and uses the store's Acc_ScrappBills1
        /// collection. This keeps one store able to appear on both sides of the same bill.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_Store_Acc_ScrappBill1", Storage="_ERP_Store1", ThisKey="DetailStoreId", OtherKey="Id", IsForeignKey=true)]
        public ERP_Store ERP_Store1 {
            get {
                return this._ERP_Store1.Entity;
            }
            set {
                ERP_Store previousValue = this._ERP_Store1.Entity;
                if (((previousValue != value) 
                            || (this._ERP_Store1.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_Store1.Entity = null;
                        previousValue.Acc_ScrappBills1.Remove(this);
                    }
                    this._ERP_Store1.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills1.Add(this);
                        this._DetailStoreId = value.Id;
                    }
                    else {
                        this._DetailStoreId = default(short);
                    }
                    this.SendPropertyChanged("ERP_Store1");
                }
            }
        }

        /// <summary>
        /// Links the sub-branch through BranchId. Clearing it resets BranchId to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ERP_SubBranch_Acc_ScrappBill", Storage="_ERP_SubBranch", ThisKey="BranchId", OtherKey="Id", IsForeignKey=true)]
        public ERP_SubBranch ERP_SubBranch {
            get {
                return this._ERP_SubBranch.Entity;
            }
            set {
                ERP_SubBranch previousValue = this._ERP_SubBranch.Entity;
                if (((previousValue != value) 
                            || (this._ERP_SubBranch.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._ERP_SubBranch.Entity = null;
                        previousValue.Acc_ScrappBills.Remove(this);
                    }
                    this._ERP_SubBranch.Entity = value;
                    if ((value != null)) {
                        value.Acc_ScrappBills.Add(this);
                        this._BranchId = value.Id;
                    }
                    else {
                        this._BranchId = default(short);
                    }
                    this.SendPropertyChanged("ERP_SubBranch");
                }
            }
        }

        /// <summary>
        /// Raised before any real change, always with the shared empty-name args.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a real change, carrying the name of the property that was written.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this before writing its field. Calling it afterwards would let a
        /// tracker record the new value as the original.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built on each call so that it can carry the changed property's
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The EntitySet runs this when a detail is added. It raises this bill's changing event,
        /// then points the detail's Acc_ScrappBill at this bill through the detail's own setter.
        /// </summary>
        private void attach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity) {
            this.SendPropertyChanging();
            entity.Acc_ScrappBill = this;
        }

        /// <summary>
        /// The EntitySet runs this when a detail is removed. It raises the changing event and sets
        /// the detail's Acc_ScrappBill to null.
        /// </summary>
        private void detach_Acc_ScrappBillDetails(Acc_ScrappBillDetail entity) {
            this.SendPropertyChanging();
            entity.Acc_ScrappBill = null;
        }
    }
}
#pragma warning restore 1591
