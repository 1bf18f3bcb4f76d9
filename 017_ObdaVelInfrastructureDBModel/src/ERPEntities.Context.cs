/*
 * Gives the rest of the program typed access to the ERPEntities entity container through an Entity
 * Framework ObjectContext. Each entity set is reached through a property that creates its
 * ObjectSet on first read and caches it in a private field, and through an AddTo method that marks
 * a new entity for insertion into that same set. All three constructors bind the context to the
 * "ERPEntities" container and turn off lazy loading, so related entities are present only when a
 * query asks for them. Added entities, and changes to tracked ones, reach the database only when
 * SaveChanges is called on the context.
 */
namespace ObdaVel.Infrastructure.DBModel
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// One instance is one unit of work: the cached sets, the tracked entities and the connection
    /// all belong to it. A second context sees none of the pending, unsaved changes of another.
    /// Disposing the context ends tracking and releases a connection it opened itself.
    /// </summary>
    public class ERPEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named ERPEntities, so construction
        /// fails if the application's config has no such entry. The second argument names the
        /// default container, which is why the set names passed below carry no container prefix.
        /// </summary>
        public ERPEntities()
            : base("name=ERPEntities", "ERPEntities")
        {
            // With lazy loading off, reading a navigation property on a queried entity sends no
            // query to the database. The property stays empty unless the query used Include or the
            // caller loads it explicitly, for example with LoadProperty.
            ContextOptions.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// Takes either a full entity connection string, carrying the model metadata and provider
        /// details as well as the database connection, or a name=... reference to one. The
        /// container name is still fixed to ERPEntities.
        /// </summary>
        public ERPEntities(string connectionString)
            : base(connectionString, "ERPEntities")
        {
            // Set again here because each constructor calls a different base constructor and none
            // of them chains to another, so every instance gets the same loading rule however it
            // was built.
            ContextOptions.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// Uses a connection the caller has already built. The context does not take ownership of
        /// it, so the caller disposes it once the context is finished with it.
        /// </summary>
        public ERPEntities(EntityConnection connection)
            : base(connection, "ERPEntities")
        {
            // Same setting as in the other constructors, so code that shares a caller-supplied
            // connection gets the same loading behaviour.
            ContextOptions.LazyLoadingEnabled = false;
        }

        #region ERP_Access

        /// <summary>
        /// Null until ERP_Access is first read. After that it holds the one ObjectSet this context
        /// uses for the set, so queries and additions made through the property all work on the
        /// same tracked set.
        /// </summary>
        private ObjectSet<ERP_Access> _ERP_Access;
    
        /// <summary>
        /// Entry point for LINQ or Entity SQL queries over ERP_Access. A query built from it runs
        /// against the database each time it is enumerated. Rows that this context already tracks
        /// come back as the same object instances rather than as fresh copies.
        /// </summary>
        public ObjectSet<ERP_Access> ERP_Access
        {
            get
            {
                // The getter takes no lock, so, like the context as a whole, it should be used
                // from one thread at a time.
                if (_ERP_Access == null)
                {
                    // The string must equal the entity set name in the ERPEntities container.
                    // CreateObjectSet throws when no set with that name and entity type exists, so
                    // a set renamed in the model must be renamed here too.
                    _ERP_Access = CreateObjectSet<ERP_Access>("ERP_Access");
                }
                return _ERP_Access;
            }
        }

        /// <summary>
        /// Puts the entity into the Added state in this context. No row is written until
        /// SaveChanges, and calling ERP_Access.AddObject with the same entity has the same effect.
        /// </summary>
        public void AddToERP_Access(ERP_Access eRP_Access)
        {
            // The set name here must match the one used in the getter, or the entity goes to a
            // different set or is rejected.
            base.AddObject("ERP_Access", eRP_Access);
        }

        #endregion
    
        #region ERP_AccountTerm

        /// <summary>
        /// Works like _ERP_Access: null until ERP_AccountTerm is first read, then reused for the
        /// life of the context.
        /// </summary>
        private ObjectSet<ERP_AccountTerm> _ERP_AccountTerm;
    
        public ObjectSet<ERP_AccountTerm> ERP_AccountTerm
        {
            get
            {
                if (_ERP_AccountTerm == null)
                {
                    // The first read creates the set and every later read returns this instance.
                    // For example, reading the property twice gives two references to one object.
                    _ERP_AccountTerm = CreateObjectSet<ERP_AccountTerm>("ERP_AccountTerm");
                }
                return _ERP_AccountTerm;
            }
        }

        public void AddToERP_AccountTerm(ERP_AccountTerm eRP_AccountTerm)
        {
            // Queued for insertion on the next SaveChanges. If the context is discarded before
            // that, the addition is lost.
            base.AddObject("ERP_AccountTerm", eRP_AccountTerm);
        }

        #endregion
    
        #region ERP_ALCBranch

        private ObjectSet<ERP_ALCBranch> _ERP_ALCBranch;
    
        public ObjectSet<ERP_ALCBranch> ERP_ALCBranch
        {
            get
            {
                if (_ERP_ALCBranch == null)
                {
                    // Passed exactly as it appears in the model container, so it has to stay in
                    // step with the entity set name there.
                    _ERP_ALCBranch = CreateObjectSet<ERP_ALCBranch>("ERP_ALCBranch");
                }
                return _ERP_ALCBranch;
            }
        }

        public void AddToERP_ALCBranch(ERP_ALCBranch eRP_ALCBranch)
        {
            // Nothing checks the entity against database constraints at this point. Such failures
            // only show up when SaveChanges runs.
            base.AddObject("ERP_ALCBranch", eRP_ALCBranch);
        }

        #endregion

        #region ERP_ALCCenter

        private ObjectSet<ERP_ALCCenter> _ERP_ALCCenter;
    
        public ObjectSet<ERP_ALCCenter> ERP_ALCCenter
        {
            get
            {
                if (_ERP_ALCCenter == null)
                {
                    // Created lazily like the other sets. Nothing touches the database until a
                    // query from the returned set is enumerated.
                    _ERP_ALCCenter = CreateObjectSet<ERP_ALCCenter>("ERP_ALCCenter");
                }
                return _ERP_ALCCenter;
            }
        }

        public void AddToERP_ALCCenter(ERP_ALCCenter eRP_ALCCenter)
        {
            // Attaches the new ERP_ALCCenter to this context only. Another ERPEntities instance
            // sees it only after it has been saved and queried again.
            base.AddObject("ERP_ALCCenter", eRP_ALCCenter);
        }

        #endregion
    
        #region ERP_AutoGenarateCode

        private ObjectSet<ERP_AutoGenarateCode> _ERP_AutoGenarateCode;
    
        public ObjectSet<ERP_AutoGenarateCode> ERP_AutoGenarateCode
        {
            get
            {
                if (_ERP_AutoGenarateCode == null)
                {
                    // The name keeps the spelling ERP_AutoGenarateCode, which must match the set
                    // name in the model character for character.
                    _ERP_AutoGenarateCode = CreateObjectSet<ERP_AutoGenarateCode>("ERP_AutoGenarateCode");
                }
                return _ERP_AutoGenarateCode;
            }
        }

        public void AddToERP_AutoGenarateCode(ERP_AutoGenarateCode eRP_AutoGenarateCode)
        {
            // Uses the same spelling as the getter, so both reach one set.
            base.AddObject("ERP_AutoGenarateCode", eRP_AutoGenarateCode);
        }

        #endregion
    
        #region ERP_Batch

        private ObjectSet<ERP_Batch> _ERP_Batch;
    
        public ObjectSet<ERP_Batch> ERP_Batch
        {
            get
            {
                if (_ERP_Batch == null)
                {
                    // Created once per context and cached in _ERP_Batch.
                    _ERP_Batch = CreateObjectSet<ERP_Batch>("ERP_Batch");
                }
                return _ERP_Batch;
            }
        }

        public void AddToERP_Batch(ERP_Batch eRP_Batch)
        {
            // The entity stays tracked in the Added state until SaveChanges succeeds or it is
            // detached.
            base.AddObject("ERP_Batch", eRP_Batch);
        }

        #endregion
    
        #region ERP_Center

        private ObjectSet<ERP_Center> _ERP_Center;
    
        public ObjectSet<ERP_Center> ERP_Center
        {
            get
            {
                if (_ERP_Center == null)
                {
                    // A separate set from ERP_ALCCenter, because each name resolves to its own set
                    // in the container.
                    _ERP_Center = CreateObjectSet<ERP_Center>("ERP_Center");
                }
                return _ERP_Center;
            }
        }

        public void AddToERP_Center(ERP_Center eRP_Center)
        {
            // The set name alone decides which set receives the entity: ERP_Center here, not
            // ERP_ALCCenter.
            base.AddObject("ERP_Center", eRP_Center);
        }

        #endregion
    
        #region ERP_Color

        private ObjectSet<ERP_Color> _ERP_Color;
    
        public ObjectSet<ERP_Color> ERP_Color
        {
            get
            {
                if (_ERP_Color == null)
                {
                    // Cached after first use, so queries from this set share this context's change
                    // tracking.
                    _ERP_Color = CreateObjectSet<ERP_Color>("ERP_Color");
                }
                return _ERP_Color;
            }
        }

        public void AddToERP_Color(ERP_Color eRP_Color)
        {
            // Adds to ERP_Color by name, following the same pattern as every other AddTo method
            // here.
            base.AddObject("ERP_Color", eRP_Color);
        }

        #endregion
    
        #region ERP_Configuration

        private ObjectSet<ERP_Configuration> _ERP_Configuration;
    
        public ObjectSet<ERP_Configuration> ERP_Configuration
        {
            get
            {
                if (_ERP_Configuration == null)
                {
                    // Reading ERP_Configuration only creates the set. Its rows are read when a
                    // query over it is enumerated.
                    _ERP_Configuration = CreateObjectSet<ERP_Configuration>("ERP_Configuration");
                }
                return _ERP_Configuration;
            }
        }

        public void AddToERP_Configuration(ERP_Configuration eRP_Configuration)
        {
            // Inserted on SaveChanges together with every other pending change of this context.
            base.AddObject("ERP_Configuration", eRP_Configuration);
        }

        #endregion
    
        #region ERP_CostMethod

        private ObjectSet<ERP_CostMethod> _ERP_CostMethod;
    
        public ObjectSet<ERP_CostMethod> ERP_CostMethod
        {
            get
            {
                if (_ERP_CostMethod == null)
                {
                    // Same lazy creation as the sets above, one instance per context.
                    _ERP_CostMethod = CreateObjectSet<ERP_CostMethod>("ERP_CostMethod");
                }
                return _ERP_CostMethod;
            }
        }

        public void AddToERP_CostMethod(ERP_CostMethod eRP_CostMethod)
        {
            // Marks the entity Added; calling SaveChanges writes it.
            base.AddObject("ERP_CostMethod", eRP_CostMethod);
        }

        #endregion
    
        #region ERP_CulturalLevel

        private ObjectSet<ERP_CulturalLevel> _ERP_CulturalLevel;
    
        public ObjectSet<ERP_CulturalLevel> ERP_CulturalLevel
        {
            get
            {
                if (_ERP_CulturalLevel == null)
                {
                    // With lazy loading off, related data reached through ERP_CulturalLevel
                    // entities has to be included explicitly in queries.
                    _ERP_CulturalLevel = CreateObjectSet<ERP_CulturalLevel>("ERP_CulturalLevel");
                }
                return _ERP_CulturalLevel;
            }
        }

        public void AddToERP_CulturalLevel(ERP_CulturalLevel eRP_CulturalLevel)
        {
            // Adds to the ERP_CulturalLevel set of this context.
            base.AddObject("ERP_CulturalLevel", eRP_CulturalLevel);
        }

        #endregion
    
        #region ERP_Customer

        private ObjectSet<ERP_Customer> _ERP_Customer;
    
        public ObjectSet<ERP_Customer> ERP_Customer
        {
            get
            {
                if (_ERP_Customer == null)
                {
                    // The first read of ERP_Customer creates this set, and later reads in the same
                    // context reuse it.
                    _ERP_Customer = CreateObjectSet<ERP_Customer>("ERP_Customer");
                }
                return _ERP_Customer;
            }
        }

        public void AddToERP_Customer(ERP_Customer eRP_Customer)
        {
            // A customer added here is visible to queries only after SaveChanges, because queries
            // run against the database.
            base.AddObject("ERP_Customer", eRP_Customer);
        }

        #endregion
    
        #region ERP_Department

        private ObjectSet<ERP_Department> _ERP_Department;
    
        public ObjectSet<ERP_Department> ERP_Department
        {
            get
            {
                if (_ERP_Department == null)
                {
                    // Name must match the container's ERP_Department set.
                    _ERP_Department = CreateObjectSet<ERP_Department>("ERP_Department");
                }
                return _ERP_Department;
            }
        }

        public void AddToERP_Department(ERP_Department eRP_Department)
        {
            // Pending until SaveChanges, like every AddTo method here.
            base.AddObject("ERP_Department", eRP_Department);
        }

        #endregion
    
        #region ERP_Employee

        private ObjectSet<ERP_Employee> _ERP_Employee;
    
        public ObjectSet<ERP_Employee> ERP_Employee
        {
            get
            {
                if (_ERP_Employee == null)
                {
                    // Queries over ERP_Employee return entities without related data unless
                    // Include is used, because lazy loading is off.
                    _ERP_Employee = CreateObjectSet<ERP_Employee>("ERP_Employee");
                }
                return _ERP_Employee;
            }
        }

        public void AddToERP_Employee(ERP_Employee eRP_Employee)
        {
            // Marks a new ERP_Employee for insertion in this context.
            base.AddObject("ERP_Employee", eRP_Employee);
        }

        #endregion
    
        #region ERP_EmployeeInRegion

        private ObjectSet<ERP_EmployeeInRegion> _ERP_EmployeeInRegion;
    
        public ObjectSet<ERP_EmployeeInRegion> ERP_EmployeeInRegion
        {
            get
            {
                if (_ERP_EmployeeInRegion == null)
                {
                    // ERP_EmployeeInRegion set, created on first read and cached in its field.
                    _ERP_EmployeeInRegion = CreateObjectSet<ERP_EmployeeInRegion>("ERP_EmployeeInRegion");
                }
                return _ERP_EmployeeInRegion;
            }
        }

        public void AddToERP_EmployeeInRegion(ERP_EmployeeInRegion eRP_EmployeeInRegion)
        {
            // Adds the row as a new entity. A row that joins two others is inserted like any other
            // entity.
            base.AddObject("ERP_EmployeeInRegion", eRP_EmployeeInRegion);
        }

        #endregion
    
        #region ERP_EmployeeTitle

        private ObjectSet<ERP_EmployeeTitle> _ERP_EmployeeTitle;
    
        public ObjectSet<ERP_EmployeeTitle> ERP_EmployeeTitle
        {
            get
            {
                if (_ERP_EmployeeTitle == null)
                {
                    // Same caching pattern, keyed by the field _ERP_EmployeeTitle.
                    _ERP_EmployeeTitle = CreateObjectSet<ERP_EmployeeTitle>("ERP_EmployeeTitle");
                }
                return _ERP_EmployeeTitle;
            }
        }

        public void AddToERP_EmployeeTitle(ERP_EmployeeTitle eRP_EmployeeTitle)
        {
            // Adds to the ERP_EmployeeTitle set.
            base.AddObject("ERP_EmployeeTitle", eRP_EmployeeTitle);
        }

        #endregion
    
        #region ERP_EmployeeType

        private ObjectSet<ERP_EmployeeType> _ERP_EmployeeType;
    
        public ObjectSet<ERP_EmployeeType> ERP_EmployeeType
        {
            get
            {
                if (_ERP_EmployeeType == null)
                {
                    // Created once and reused, so repeated reads cost nothing after the first.
                    _ERP_EmployeeType = CreateObjectSet<ERP_EmployeeType>("ERP_EmployeeType");
                }
                return _ERP_EmployeeType;
            }
        }

        public void AddToERP_EmployeeType(ERP_EmployeeType eRP_EmployeeType)
        {
            // Marks the entity Added in the ERP_EmployeeType set.
            base.AddObject("ERP_EmployeeType", eRP_EmployeeType);
        }

        #endregion
    
        #region ERP_ExpertiseLevel

        private ObjectSet<ERP_ExpertiseLevel> _ERP_ExpertiseLevel;
    
        public ObjectSet<ERP_ExpertiseLevel> ERP_ExpertiseLevel
        {
            get
            {
                if (_ERP_ExpertiseLevel == null)
                {
                    // Set name must match the model exactly.
                    _ERP_ExpertiseLevel = CreateObjectSet<ERP_ExpertiseLevel>("ERP_ExpertiseLevel");
                }
                return _ERP_ExpertiseLevel;
            }
        }

        public void AddToERP_ExpertiseLevel(ERP_ExpertiseLevel eRP_ExpertiseLevel)
        {
            // Inserted when SaveChanges runs.
            base.AddObject("ERP_ExpertiseLevel", eRP_ExpertiseLevel);
        }

        #endregion
    
        #region ERP_Factory

        private ObjectSet<ERP_Factory> _ERP_Factory;
    
        public ObjectSet<ERP_Factory> ERP_Factory
        {
            get
            {
                if (_ERP_Factory == null)
                {
                    // Lazily created ERP_Factory set.
                    _ERP_Factory = CreateObjectSet<ERP_Factory>("ERP_Factory");
                }
                return _ERP_Factory;
            }
        }

        public void AddToERP_Factory(ERP_Factory eRP_Factory)
        {
            // Adds a new ERP_Factory to this context.
            base.AddObject("ERP_Factory", eRP_Factory);
        }

        #endregion
    
        #region ERP_Feedback

        private ObjectSet<ERP_Feedback> _ERP_Feedback;
    
        public ObjectSet<ERP_Feedback> ERP_Feedback
        {
            get
            {
                if (_ERP_Feedback == null)
                {
                    // Reading the property never queries the database by itself.
                    _ERP_Feedback = CreateObjectSet<ERP_Feedback>("ERP_Feedback");
                }
                return _ERP_Feedback;
            }
        }

        public void AddToERP_Feedback(ERP_Feedback eRP_Feedback)
        {
            // Pending insert until SaveChanges.
            base.AddObject("ERP_Feedback", eRP_Feedback);
        }

        #endregion
    
        #region ERP_ForeignCurrency

        private ObjectSet<ERP_ForeignCurrency> _ERP_ForeignCurrency;
    
        public ObjectSet<ERP_ForeignCurrency> ERP_ForeignCurrency
        {
            get
            {
                if (_ERP_ForeignCurrency == null)
                {
                    // Lazily created ERP_ForeignCurrency set, shared by all callers of this
                    // context.
                    _ERP_ForeignCurrency = CreateObjectSet<ERP_ForeignCurrency>("ERP_ForeignCurrency");
                }
                return _ERP_ForeignCurrency;
            }
        }

        public void AddToERP_ForeignCurrency(ERP_ForeignCurrency eRP_ForeignCurrency)
        {
            // Adds to ERP_ForeignCurrency.
            base.AddObject("ERP_ForeignCurrency", eRP_ForeignCurrency);
        }

        #endregion
    
        #region ERP_GroupALC

        private ObjectSet<ERP_GroupALC> _ERP_GroupALC;
    
        public ObjectSet<ERP_GroupALC> ERP_GroupALC
        {
            get
            {
                if (_ERP_GroupALC == null)
                {
                    // Cached in _ERP_GroupALC after the first read.
                    _ERP_GroupALC = CreateObjectSet<ERP_GroupALC>("ERP_GroupALC");
                }
                return _ERP_GroupALC;
            }
        }

        public void AddToERP_GroupALC(ERP_GroupALC eRP_GroupALC)
        {
            // Marks a new ERP_GroupALC as Added.
            base.AddObject("ERP_GroupALC", eRP_GroupALC);
        }

        #endregion
    
        #region ERP_ImeiTemplate

        private ObjectSet<ERP_ImeiTemplate> _ERP_ImeiTemplate;
    
        public ObjectSet<ERP_ImeiTemplate> ERP_ImeiTemplate
        {
            get
            {
                if (_ERP_ImeiTemplate == null)
                {
                    // Set name ERP_ImeiTemplate must exist in the container, or CreateObjectSet
                    // throws on first read.
                    _ERP_ImeiTemplate = CreateObjectSet<ERP_ImeiTemplate>("ERP_ImeiTemplate");
                }
                return _ERP_ImeiTemplate;
            }
        }

        public void AddToERP_ImeiTemplate(ERP_ImeiTemplate eRP_ImeiTemplate)
        {
            // Adds to ERP_ImeiTemplate.
            base.AddObject("ERP_ImeiTemplate", eRP_ImeiTemplate);
        }

        #endregion
    
        #region ERP_MacList

        private ObjectSet<ERP_MacList> _ERP_MacList;
    
        public ObjectSet<ERP_MacList> ERP_MacList
        {
            get
            {
                if (_ERP_MacList == null)
                {
                    // Lazily created ERP_MacList set.
                    _ERP_MacList = CreateObjectSet<ERP_MacList>("ERP_MacList");
                }
                return _ERP_MacList;
            }
        }

        public void AddToERP_MacList(ERP_MacList eRP_MacList)
        {
            // Marks a new ERP_MacList for insertion.
            base.AddObject("ERP_MacList", eRP_MacList);
        }

        #endregion
    
        #region ERP_MarriedState

        private ObjectSet<ERP_MarriedState> _ERP_MarriedState;
    
        public ObjectSet<ERP_MarriedState> ERP_MarriedState
        {
            get
            {
                if (_ERP_MarriedState == null)
                {
                    // Same lazy caching as the other sets.
                    _ERP_MarriedState = CreateObjectSet<ERP_MarriedState>("ERP_MarriedState");
                }
                return _ERP_MarriedState;
            }
        }

        public void AddToERP_MarriedState(ERP_MarriedState eRP_MarriedState)
        {
            // Adds to ERP_MarriedState.
            base.AddObject("ERP_MarriedState", eRP_MarriedState);
        }

        #endregion
    
        #region ERP_Product

        private ObjectSet<ERP_Product> _ERP_Product;
    
        public ObjectSet<ERP_Product> ERP_Product
        {
            get
            {
                if (_ERP_Product == null)
                {
                    // A separate set from Shared_Product further down, even though the names share
                    // a suffix.
                    _ERP_Product = CreateObjectSet<ERP_Product>("ERP_Product");
                }
                return _ERP_Product;
            }
        }

        public void AddToERP_Product(ERP_Product eRP_Product)
        {
            // Adds to ERP_Product, not to Shared_Product.
            base.AddObject("ERP_Product", eRP_Product);
        }

        #endregion
    
        #region ERP_ProductLabel

        private ObjectSet<ERP_ProductLabel> _ERP_ProductLabel;
    
        public ObjectSet<ERP_ProductLabel> ERP_ProductLabel
        {
            get
            {
                if (_ERP_ProductLabel == null)
                {
                    // Lazily created ERP_ProductLabel set.
                    _ERP_ProductLabel = CreateObjectSet<ERP_ProductLabel>("ERP_ProductLabel");
                }
                return _ERP_ProductLabel;
            }
        }

        public void AddToERP_ProductLabel(ERP_ProductLabel eRP_ProductLabel)
        {
            // Pending insert into ERP_ProductLabel.
            base.AddObject("ERP_ProductLabel", eRP_ProductLabel);
        }

        #endregion
    
        #region ERP_ProductType

        private ObjectSet<ERP_ProductType> _ERP_ProductType;
    
        public ObjectSet<ERP_ProductType> ERP_ProductType
        {
            get
            {
                if (_ERP_ProductType == null)
                {
                    // Created once per context.
                    _ERP_ProductType = CreateObjectSet<ERP_ProductType>("ERP_ProductType");
                }
                return _ERP_ProductType;
            }
        }

        public void AddToERP_ProductType(ERP_ProductType eRP_ProductType)
        {
            // Adds to ERP_ProductType.
            base.AddObject("ERP_ProductType", eRP_ProductType);
        }

        #endregion
    
        #region ERP_Region

        private ObjectSet<ERP_Region> _ERP_Region;
    
        public ObjectSet<ERP_Region> ERP_Region
        {
            get
            {
                if (_ERP_Region == null)
                {
                    // Lazily created ERP_Region set.
                    _ERP_Region = CreateObjectSet<ERP_Region>("ERP_Region");
                }
                return _ERP_Region;
            }
        }

        public void AddToERP_Region(ERP_Region eRP_Region)
        {
            // Marks a new ERP_Region as Added.
            base.AddObject("ERP_Region", eRP_Region);
        }

        #endregion
    
        #region ERP_Religion

        private ObjectSet<ERP_Religion> _ERP_Religion;
    
        public ObjectSet<ERP_Religion> ERP_Religion
        {
            get
            {
                if (_ERP_Religion == null)
                {
                    // Cached after the first read.
                    _ERP_Religion = CreateObjectSet<ERP_Religion>("ERP_Religion");
                }
                return _ERP_Religion;
            }
        }

        public void AddToERP_Religion(ERP_Religion eRP_Religion)
        {
            // Adds to ERP_Religion.
            base.AddObject("ERP_Religion", eRP_Religion);
        }

        #endregion
    
        #region ERP_Service

        private ObjectSet<ERP_Service> _ERP_Service;
    
        public ObjectSet<ERP_Service> ERP_Service
        {
            get
            {
                if (_ERP_Service == null)
                {
                    // Lazily created ERP_Service set.
                    _ERP_Service = CreateObjectSet<ERP_Service>("ERP_Service");
                }
                return _ERP_Service;
            }
        }

        public void AddToERP_Service(ERP_Service eRP_Service)
        {
            // Pending insert into ERP_Service.
            base.AddObject("ERP_Service", eRP_Service);
        }

        #endregion
    
        #region ERP_Session

        private ObjectSet<ERP_Session> _ERP_Session;
    
        public ObjectSet<ERP_Session> ERP_Session
        {
            get
            {
                if (_ERP_Session == null)
                {
                    // Created on first read and reused after that.
                    _ERP_Session = CreateObjectSet<ERP_Session>("ERP_Session");
                }
                return _ERP_Session;
            }
        }

        public void AddToERP_Session(ERP_Session eRP_Session)
        {
            // Adds to ERP_Session. When a session and its detail rows are added in one context,
            // they are written by one SaveChanges call.
            base.AddObject("ERP_Session", eRP_Session);
        }

        #endregion
    
        #region ERP_SessionDetail

        private ObjectSet<ERP_SessionDetail> _ERP_SessionDetail;
    
        public ObjectSet<ERP_SessionDetail> ERP_SessionDetail
        {
            get
            {
                if (_ERP_SessionDetail == null)
                {
                    // Lazily created ERP_SessionDetail set.
                    _ERP_SessionDetail = CreateObjectSet<ERP_SessionDetail>("ERP_SessionDetail");
                }
                return _ERP_SessionDetail;
            }
        }

        public void AddToERP_SessionDetail(ERP_SessionDetail eRP_SessionDetail)
        {
            // Adds to ERP_SessionDetail.
            base.AddObject("ERP_SessionDetail", eRP_SessionDetail);
        }

        #endregion
    
        #region ERP_StaftOnDesk

        private ObjectSet<ERP_StaftOnDesk> _ERP_StaftOnDesk;
    
        public ObjectSet<ERP_StaftOnDesk> ERP_StaftOnDesk
        {
            get
            {
                if (_ERP_StaftOnDesk == null)
                {
                    // The name keeps the spelling ERP_StaftOnDesk, matching the model's set name.
                    _ERP_StaftOnDesk = CreateObjectSet<ERP_StaftOnDesk>("ERP_StaftOnDesk");
                }
                return _ERP_StaftOnDesk;
            }
        }

        public void AddToERP_StaftOnDesk(ERP_StaftOnDesk eRP_StaftOnDesk)
        {
            // Same spelling as in the getter, so both reach one set.
            base.AddObject("ERP_StaftOnDesk", eRP_StaftOnDesk);
        }

        #endregion
    
        #region ERP_Startup

        private ObjectSet<ERP_Startup> _ERP_Startup;
    
        public ObjectSet<ERP_Startup> ERP_Startup
        {
            get
            {
                if (_ERP_Startup == null)
                {
                    // Lazily created ERP_Startup set.
                    _ERP_Startup = CreateObjectSet<ERP_Startup>("ERP_Startup");
                }
                return _ERP_Startup;
            }
        }

        public void AddToERP_Startup(ERP_Startup eRP_Startup)
        {
            // Adds to ERP_Startup.
            base.AddObject("ERP_Startup", eRP_Startup);
        }

        #endregion
    
        #region ERP_Store

        private ObjectSet<ERP_Store> _ERP_Store;
    
        public ObjectSet<ERP_Store> ERP_Store
        {
            get
            {
                if (_ERP_Store == null)
                {
                    // Created once per context and cached in _ERP_Store.
                    _ERP_Store = CreateObjectSet<ERP_Store>("ERP_Store");
                }
                return _ERP_Store;
            }
        }

        public void AddToERP_Store(ERP_Store eRP_Store)
        {
            // Marks a new ERP_Store as Added.
            base.AddObject("ERP_Store", eRP_Store);
        }

        #endregion
    
        #region ERP_StoreType

        private ObjectSet<ERP_StoreType> _ERP_StoreType;
    
        public ObjectSet<ERP_StoreType> ERP_StoreType
        {
            get
            {
                if (_ERP_StoreType == null)
                {
                    // Lazily created ERP_StoreType set.
                    _ERP_StoreType = CreateObjectSet<ERP_StoreType>("ERP_StoreType");
                }
                return _ERP_StoreType;
            }
        }

        public void AddToERP_StoreType(ERP_StoreType eRP_StoreType)
        {
            // Adds to ERP_StoreType.
            base.AddObject("ERP_StoreType", eRP_StoreType);
        }

        #endregion
    
        #region ERP_SubBranch

        private ObjectSet<ERP_SubBranch> _ERP_SubBranch;
    
        public ObjectSet<ERP_SubBranch> ERP_SubBranch
        {
            get
            {
                if (_ERP_SubBranch == null)
                {
                    // Cached after the first read.
                    _ERP_SubBranch = CreateObjectSet<ERP_SubBranch>("ERP_SubBranch");
                }
                return _ERP_SubBranch;
            }
        }

        public void AddToERP_SubBranch(ERP_SubBranch eRP_SubBranch)
        {
            // Adds to ERP_SubBranch.
            base.AddObject("ERP_SubBranch", eRP_SubBranch);
        }

        #endregion
    
        #region ERP_Supplier

        private ObjectSet<ERP_Supplier> _ERP_Supplier;
    
        public ObjectSet<ERP_Supplier> ERP_Supplier
        {
            get
            {
                if (_ERP_Supplier == null)
                {
                    // Lazily created ERP_Supplier set.
                    _ERP_Supplier = CreateObjectSet<ERP_Supplier>("ERP_Supplier");
                }
                return _ERP_Supplier;
            }
        }

        public void AddToERP_Supplier(ERP_Supplier eRP_Supplier)
        {
            // Pending insert into ERP_Supplier.
            base.AddObject("ERP_Supplier", eRP_Supplier);
        }

        #endregion
    
        #region ERP_Unit

        private ObjectSet<ERP_Unit> _ERP_Unit;
    
        public ObjectSet<ERP_Unit> ERP_Unit
        {
            get
            {
                if (_ERP_Unit == null)
                {
                    // Created once per context.
                    _ERP_Unit = CreateObjectSet<ERP_Unit>("ERP_Unit");
                }
                return _ERP_Unit;
            }
        }

        public void AddToERP_Unit(ERP_Unit eRP_Unit)
        {
            // Adds to ERP_Unit.
            base.AddObject("ERP_Unit", eRP_Unit);
        }

        #endregion
    
        #region ERP_UserALC

        private ObjectSet<ERP_UserALC> _ERP_UserALC;
    
        public ObjectSet<ERP_UserALC> ERP_UserALC
        {
            get
            {
                if (_ERP_UserALC == null)
                {
                    // Lazily created ERP_UserALC set.
                    _ERP_UserALC = CreateObjectSet<ERP_UserALC>("ERP_UserALC");
                }
                return _ERP_UserALC;
            }
        }

        public void AddToERP_UserALC(ERP_UserALC eRP_UserALC)
        {
            // Adds to ERP_UserALC.
            base.AddObject("ERP_UserALC", eRP_UserALC);
        }

        #endregion
    
        #region ERP_UserGroup

        private ObjectSet<ERP_UserGroup> _ERP_UserGroup;
    
        public ObjectSet<ERP_UserGroup> ERP_UserGroup
        {
            get
            {
                if (_ERP_UserGroup == null)
                {
                    // Cached in _ERP_UserGroup after the first read.
                    _ERP_UserGroup = CreateObjectSet<ERP_UserGroup>("ERP_UserGroup");
                }
                return _ERP_UserGroup;
            }
        }

        public void AddToERP_UserGroup(ERP_UserGroup eRP_UserGroup)
        {
            // Marks a new ERP_UserGroup as Added.
            base.AddObject("ERP_UserGroup", eRP_UserGroup);
        }

        #endregion
    
        #region ERP_UserInGroup

        private ObjectSet<ERP_UserInGroup> _ERP_UserInGroup;
    
        public ObjectSet<ERP_UserInGroup> ERP_UserInGroup
        {
            get
            {
                if (_ERP_UserInGroup == null)
                {
                    // Lazily created ERP_UserInGroup set.
                    _ERP_UserInGroup = CreateObjectSet<ERP_UserInGroup>("ERP_UserInGroup");
                }
                return _ERP_UserInGroup;
            }
        }

        public void AddToERP_UserInGroup(ERP_UserInGroup eRP_UserInGroup)
        {
            // Adds a membership row to ERP_UserInGroup.
            base.AddObject("ERP_UserInGroup", eRP_UserInGroup);
        }

        #endregion
    
        #region ERP_UserLogin

        private ObjectSet<ERP_UserLogin> _ERP_UserLogin;
    
        public ObjectSet<ERP_UserLogin> ERP_UserLogin
        {
            get
            {
                if (_ERP_UserLogin == null)
                {
                    // Created on first read and reused after that.
                    _ERP_UserLogin = CreateObjectSet<ERP_UserLogin>("ERP_UserLogin");
                }
                return _ERP_UserLogin;
            }
        }

        public void AddToERP_UserLogin(ERP_UserLogin eRP_UserLogin)
        {
            // Adds to ERP_UserLogin.
            base.AddObject("ERP_UserLogin", eRP_UserLogin);
        }

        #endregion
    
        #region ERP_UserMenu

        private ObjectSet<ERP_UserMenu> _ERP_UserMenu;
    
        public ObjectSet<ERP_UserMenu> ERP_UserMenu
        {
            get
            {
                if (_ERP_UserMenu == null)
                {
                    // Lazily created ERP_UserMenu set.
                    _ERP_UserMenu = CreateObjectSet<ERP_UserMenu>("ERP_UserMenu");
                }
                return _ERP_UserMenu;
            }
        }

        public void AddToERP_UserMenu(ERP_UserMenu eRP_UserMenu)
        {
            // Adds to ERP_UserMenu.
            base.AddObject("ERP_UserMenu", eRP_UserMenu);
        }

        #endregion
    
        #region ERP_UserMenuItem

        private ObjectSet<ERP_UserMenuItem> _ERP_UserMenuItem;
    
        public ObjectSet<ERP_UserMenuItem> ERP_UserMenuItem
        {
            get
            {
                if (_ERP_UserMenuItem == null)
                {
                    // Cached after the first read.
                    _ERP_UserMenuItem = CreateObjectSet<ERP_UserMenuItem>("ERP_UserMenuItem");
                }
                return _ERP_UserMenuItem;
            }
        }

        public void AddToERP_UserMenuItem(ERP_UserMenuItem eRP_UserMenuItem)
        {
            // Adds to ERP_UserMenuItem.
            base.AddObject("ERP_UserMenuItem", eRP_UserMenuItem);
        }

        #endregion
    
        #region Shared_Contact

        private ObjectSet<Shared_Contact> _Shared_Contact;
    
        public ObjectSet<Shared_Contact> Shared_Contact
        {
            get
            {
                if (_Shared_Contact == null)
                {
                    // Shared_ sets live in the same ERPEntities container as the ERP_ sets, so one
                    // context and one SaveChanges call cover both.
                    _Shared_Contact = CreateObjectSet<Shared_Contact>("Shared_Contact");
                }
                return _Shared_Contact;
            }
        }

        public void AddToShared_Contact(Shared_Contact shared_Contact)
        {
            // Adds to Shared_Contact by name.
            base.AddObject("Shared_Contact", shared_Contact);
        }

        #endregion
    
        #region Shared_Country

        private ObjectSet<Shared_Country> _Shared_Country;
    
        public ObjectSet<Shared_Country> Shared_Country
        {
            get
            {
                if (_Shared_Country == null)
                {
                    // Lazily created Shared_Country set.
                    _Shared_Country = CreateObjectSet<Shared_Country>("Shared_Country");
                }
                return _Shared_Country;
            }
        }

        public void AddToShared_Country(Shared_Country shared_Country)
        {
            // Adds to Shared_Country.
            base.AddObject("Shared_Country", shared_Country);
        }

        #endregion
    
        #region Shared_District

        private ObjectSet<Shared_District> _Shared_District;
    
        public ObjectSet<Shared_District> Shared_District
        {
            get
            {
                if (_Shared_District == null)
                {
                    // Created once per context.
                    _Shared_District = CreateObjectSet<Shared_District>("Shared_District");
                }
                return _Shared_District;
            }
        }

        public void AddToShared_District(Shared_District shared_District)
        {
            // Adds to Shared_District.
            base.AddObject("Shared_District", shared_District);
        }

        #endregion
    
        #region Shared_Nation

        private ObjectSet<Shared_Nation> _Shared_Nation;
    
        public ObjectSet<Shared_Nation> Shared_Nation
        {
            get
            {
                if (_Shared_Nation == null)
                {
                    // Lazily created Shared_Nation set.
                    _Shared_Nation = CreateObjectSet<Shared_Nation>("Shared_Nation");
                }
                return _Shared_Nation;
            }
        }

        public void AddToShared_Nation(Shared_Nation shared_Nation)
        {
            // Adds to Shared_Nation.
            base.AddObject("Shared_Nation", shared_Nation);
        }

        #endregion
    
        #region Shared_Person

        private ObjectSet<Shared_Person> _Shared_Person;
    
        public ObjectSet<Shared_Person> Shared_Person
        {
            get
            {
                if (_Shared_Person == null)
                {
                    // Cached in _Shared_Person after the first read.
                    _Shared_Person = CreateObjectSet<Shared_Person>("Shared_Person");
                }
                return _Shared_Person;
            }
        }

        public void AddToShared_Person(Shared_Person shared_Person)
        {
            // Marks a new Shared_Person as Added.
            base.AddObject("Shared_Person", shared_Person);
        }

        #endregion
    
        #region Shared_Product

        private ObjectSet<Shared_Product> _Shared_Product;
    
        public ObjectSet<Shared_Product> Shared_Product
        {
            get
            {
                if (_Shared_Product == null)
                {
                    // Separate from ERP_Product: the set name passed here selects Shared_Product.
                    _Shared_Product = CreateObjectSet<Shared_Product>("Shared_Product");
                }
                return _Shared_Product;
            }
        }

        public void AddToShared_Product(Shared_Product shared_Product)
        {
            // Adds to Shared_Product, not to ERP_Product.
            base.AddObject("Shared_Product", shared_Product);
        }

        #endregion
    
        #region Shared_Province

        private ObjectSet<Shared_Province> _Shared_Province;
    
        public ObjectSet<Shared_Province> Shared_Province
        {
            get
            {
                if (_Shared_Province == null)
                {
                    // The last lazily created set, cached like all the others.
                    _Shared_Province = CreateObjectSet<Shared_Province>("Shared_Province");
                }
                return _Shared_Province;
            }
        }

        public void AddToShared_Province(Shared_Province shared_Province)
        {
            // Adds to Shared_Province; like every other AddTo method, it writes nothing until
            // SaveChanges.
            base.AddObject("Shared_Province", shared_Province);
        }

        #endregion
    }
}
