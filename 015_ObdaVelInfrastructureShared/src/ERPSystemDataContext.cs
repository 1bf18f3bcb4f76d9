#pragma warning disable 1591

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Online_erp.owner@example.com")]
	public partial class ERPSystemDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every instance created through the first three constructors.
		/// AttributeMappingSource reads the mapping attributes on the entity classes and on
		/// sp_GenCode, so the mapping metadata is not rebuilt for each new context. The last two
		/// constructors take their own mapping source. Their parameter has the same name and hides
		/// this field, so it is not used there.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no body here. If no other part of the class implements it, the
    /// language drops every call to it, and the constructors' calls cost nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes the connection string from the application's settings class and uses the shared
		/// attribute mapping. This is the overload to use when the configured database is the right
		/// one.
		/// </summary>
		public ERPSystemDataContext() : 
				base(global::ObdaVel.Infrastructure.Shared.Properties.Settings.Default.Online_hoang_truonghong_gmail_comConnectionString, mappingSource)
		{
			// Runs after the base constructor has stored the connection and mapping. An OnCreated
			// implementation can therefore set properties such as Log or CommandTimeout before any
			// query is issued.
			OnCreated();
		}
		
		/// <summary>
		/// The string goes straight to DataContext. DataContext accepts a full connection string, a
		/// server name or a database file name, so callers can point the same mapping at another
		/// database.
		/// </summary>
		public ERPSystemDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Runs the context over a connection object the caller already holds. This lets it share
		/// that connection with other ADO.NET code, for example inside one transaction.
		/// </summary>
		public ERPSystemDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses the mappingSource argument rather than the shared static one, because the parameter
		/// hides the field. An alternative mapping, such as an XmlMappingSource, can then bind the
		/// same entity classes to a differently named schema.
		/// </summary>
		public ERPSystemDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Same as the previous overload but over an existing connection object, with a
		/// caller-chosen mapping source.
		/// </summary>
		public ERPSystemDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable&lt;T&gt; looks up the metadata for the entity type in this context's mapping
		/// source and throws InvalidOperationException if the type is not mapped as a table.
		/// Nothing is queried here. The returned Table&lt;T&gt; is only the root that LINQ queries
		/// are built on.
		/// </summary>
		public System.Data.Linq.Table<Acc_Account> Acc_Accounts
		{
			get
			{
				return this.GetTable<Acc_Account>();
			}
		}

		/// <summary>
		/// Table&lt;T&gt; is IQueryable, so a query built from it is turned into SQL only when it
		/// is enumerated, and each enumeration runs again against the database. When a row's key is
		/// already tracked by this context, the existing object is returned and the freshly read
		/// column values are not applied to it.
		/// </summary>
		public System.Data.Linq.Table<Tax_MapLog> Tax_MapLogs
		{
			get
			{
				return this.GetTable<Tax_MapLog>();
			}
		}

		/// <summary>
		/// InsertOnSubmit and DeleteOnSubmit on a table only queue the change in this context.
		/// Nothing reaches the database until SubmitChanges is called on the same instance. That
		/// call sends all pending inserts, updates and deletes together, inside a transaction if
		/// none is already active.
		/// </summary>
		public System.Data.Linq.Table<Acc_AccountBill> Acc_AccountBills
		{
			get
			{
				return this.GetTable<Acc_AccountBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AccountBillDetail> Acc_AccountBillDetails
		{
			get
			{
				return this.GetTable<Acc_AccountBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_Asset> Acc_Assets
		{
			get
			{
				return this.GetTable<Acc_Asset>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetBill> Acc_AssetBills
		{
			get
			{
				return this.GetTable<Acc_AssetBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetBillDetail> Acc_AssetBillDetails
		{
			get
			{
				return this.GetTable<Acc_AssetBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetDepreciation> Acc_AssetDepreciations
		{
			get
			{
				return this.GetTable<Acc_AssetDepreciation>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetDepreciationDetail> Acc_AssetDepreciationDetails
		{
			get
			{
				return this.GetTable<Acc_AssetDepreciationDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetGroup> Acc_AssetGroups
		{
			get
			{
				return this.GetTable<Acc_AssetGroup>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetMethodBill> Acc_AssetMethodBills
		{
			get
			{
				return this.GetTable<Acc_AssetMethodBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_AssetType> Acc_AssetTypes
		{
			get
			{
				return this.GetTable<Acc_AssetType>();
			}
		}
		
		public System.Data.Linq.Table<Acc_Bank> Acc_Banks
		{
			get
			{
				return this.GetTable<Acc_Bank>();
			}
		}
		
		public System.Data.Linq.Table<Acc_BankAccount> Acc_BankAccounts
		{
			get
			{
				return this.GetTable<Acc_BankAccount>();
			}
		}
		
		/// <summary>
		/// The property name is only the C# accessor. For example, Acc_Batches returns the table of
		/// Acc_Batch. The SQL table name comes from the mapping on the entity class, so renaming
		/// the property changes callers but not the SQL.
		/// </summary>
		public System.Data.Linq.Table<Acc_Batch> Acc_Batches
		{
			get
			{
				return this.GetTable<Acc_Batch>();
			}
		}
		
		public System.Data.Linq.Table<Acc_BillType> Acc_BillTypes
		{
			get
			{
				return this.GetTable<Acc_BillType>();
			}
		}
		
		public System.Data.Linq.Table<Acc_CashBill> Acc_CashBills
		{
			get
			{
				return this.GetTable<Acc_CashBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_CashBillDetail> Acc_CashBillDetails
		{
			get
			{
				return this.GetTable<Acc_CashBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_CashFlow> Acc_CashFlows
		{
			get
			{
				return this.GetTable<Acc_CashFlow>();
			}
		}
		
		public System.Data.Linq.Table<Acc_Contact> Acc_Contacts
		{
			get
			{
				return this.GetTable<Acc_Contact>();
			}
		}
		
		public System.Data.Linq.Table<Acc_CostDetail> Acc_CostDetails
		{
			get
			{
				return this.GetTable<Acc_CostDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_CostItem> Acc_CostItems
		{
			get
			{
				return this.GetTable<Acc_CostItem>();
			}
		}
		
		public System.Data.Linq.Table<Acc_DebtBook> Acc_DebtBooks
		{
			get
			{
				return this.GetTable<Acc_DebtBook>();
			}
		}
		
		public System.Data.Linq.Table<Acc_DebtDetail> Acc_DebtDetails
		{
			get
			{
				return this.GetTable<Acc_DebtDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_DebtLimit> Acc_DebtLimits
		{
			get
			{
				return this.GetTable<Acc_DebtLimit>();
			}
		}
		
		/// <summary>
		/// Pluralised names such as Acc_DebtSummaries follow the same rule. The entity type
		/// argument, not the property name, chooses the mapped table.
		/// </summary>
		public System.Data.Linq.Table<Acc_DebtSummary> Acc_DebtSummaries
		{
			get
			{
				return this.GetTable<Acc_DebtSummary>();
			}
		}
		
		public System.Data.Linq.Table<Acc_General> Acc_Generals
		{
			get
			{
				return this.GetTable<Acc_General>();
			}
		}
		
		public System.Data.Linq.Table<Acc_GeneralDetail> Acc_GeneralDetails
		{
			get
			{
				return this.GetTable<Acc_GeneralDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_GeneralLog> Acc_GeneralLogs
		{
			get
			{
				return this.GetTable<Acc_GeneralLog>();
			}
		}
		
		public System.Data.Linq.Table<Acc_Ledger> Acc_Ledgers
		{
			get
			{
				return this.GetTable<Acc_Ledger>();
			}
		}
		
		public System.Data.Linq.Table<Acc_LedgerBody> Acc_LedgerBodies
		{
			get
			{
				return this.GetTable<Acc_LedgerBody>();
			}
		}
		
		public System.Data.Linq.Table<Acc_LedgerBodyDetail> Acc_LedgerBodyDetails
		{
			get
			{
				return this.GetTable<Acc_LedgerBodyDetail>();
			}
		}
		
		/// <summary>
		/// Objects loaded through one context stay tracked by it. Attaching an already-loaded
		/// object to a table of a different context throws, so pass keys or detached copies between
		/// contexts rather than tracked objects.
		/// </summary>
		public System.Data.Linq.Table<Acc_LedgerSummary> Acc_LedgerSummaries
		{
			get
			{
				return this.GetTable<Acc_LedgerSummary>();
			}
		}
		
		public System.Data.Linq.Table<Acc_LockBill> Acc_LockBills
		{
			get
			{
				return this.GetTable<Acc_LockBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_MapCenter> Acc_MapCenters
		{
			get
			{
				return this.GetTable<Acc_MapCenter>();
			}
		}
		
		public System.Data.Linq.Table<Acc_MethodConfig> Acc_MethodConfigs
		{
			get
			{
				return this.GetTable<Acc_MethodConfig>();
			}
		}
		
		public System.Data.Linq.Table<Acc_MethodConfigDetail> Acc_MethodConfigDetails
		{
			get
			{
				return this.GetTable<Acc_MethodConfigDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_MovementBill> Acc_MovementBills
		{
			get
			{
				return this.GetTable<Acc_MovementBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_PriceList> Acc_PriceLists
		{
			get
			{
				return this.GetTable<Acc_PriceList>();
			}
		}
		
		public System.Data.Linq.Table<Acc_PriceListDetail> Acc_PriceListDetails
		{
			get
			{
				return this.GetTable<Acc_PriceListDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_SaleStaffContact> Acc_SaleStaffContacts
		{
			get
			{
				return this.GetTable<Acc_SaleStaffContact>();
			}
		}
		
		public System.Data.Linq.Table<Acc_ScrappBill> Acc_ScrappBills
		{
			get
			{
				return this.GetTable<Acc_ScrappBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_ScrappBillDetail> Acc_ScrappBillDetails
		{
			get
			{
				return this.GetTable<Acc_ScrappBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_ServiceBill> Acc_ServiceBills
		{
			get
			{
				return this.GetTable<Acc_ServiceBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_ServiceBillDetail> Acc_ServiceBillDetails
		{
			get
			{
				return this.GetTable<Acc_ServiceBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_SIMPrice> Acc_SIMPrices
		{
			get
			{
				return this.GetTable<Acc_SIMPrice>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreBill> Acc_StoreBills
		{
			get
			{
				return this.GetTable<Acc_StoreBill>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreBillDetail> Acc_StoreBillDetails
		{
			get
			{
				return this.GetTable<Acc_StoreBillDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreBillEmployee> Acc_StoreBillEmployees
		{
			get
			{
				return this.GetTable<Acc_StoreBillEmployee>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreBillFeeDetail> Acc_StoreBillFeeDetails
		{
			get
			{
				return this.GetTable<Acc_StoreBillFeeDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreChecking> Acc_StoreCheckings
		{
			get
			{
				return this.GetTable<Acc_StoreChecking>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreCheckingDetail> Acc_StoreCheckingDetails
		{
			get
			{
				return this.GetTable<Acc_StoreCheckingDetail>();
			}
		}
		
		public System.Data.Linq.Table<Acc_StoreMethodMap> Acc_StoreMethodMaps
		{
			get
			{
				return this.GetTable<Acc_StoreMethodMap>();
			}
		}
		
		public System.Data.Linq.Table<Acc_TermLog> Acc_TermLogs
		{
			get
			{
				return this.GetTable<Acc_TermLog>();
			}
		}
		
		/// <summary>
		/// A DataContext and the tables it returns keep unsynchronised tracking state. One instance
		/// should therefore not be used from several threads at once.
		/// </summary>
		public System.Data.Linq.Table<Care_AttachDevice> Care_AttachDevices
		{
			get
			{
				return this.GetTable<Care_AttachDevice>();
			}
		}
		
		public System.Data.Linq.Table<Care_Error> Care_Errors
		{
			get
			{
				return this.GetTable<Care_Error>();
			}
		}
		
		public System.Data.Linq.Table<Care_ErrorGroup> Care_ErrorGroups
		{
			get
			{
				return this.GetTable<Care_ErrorGroup>();
			}
		}
		
		public System.Data.Linq.Table<Care_Level> Care_Levels
		{
			get
			{
				return this.GetTable<Care_Level>();
			}
		}
		
		public System.Data.Linq.Table<Care_ReplaceProduct> Care_ReplaceProducts
		{
			get
			{
				return this.GetTable<Care_ReplaceProduct>();
			}
		}
		
		public System.Data.Linq.Table<Care_Service> Care_Services
		{
			get
			{
				return this.GetTable<Care_Service>();
			}
		}
		
		public System.Data.Linq.Table<Care_ServiceAttachDevice> Care_ServiceAttachDevices
		{
			get
			{
				return this.GetTable<Care_ServiceAttachDevice>();
			}
		}
		
		public System.Data.Linq.Table<Care_ServiceError> Care_ServiceErrors
		{
			get
			{
				return this.GetTable<Care_ServiceError>();
			}
		}
		
		public System.Data.Linq.Table<Care_ServiceLog> Care_ServiceLogs
		{
			get
			{
				return this.GetTable<Care_ServiceLog>();
			}
		}
		
		public System.Data.Linq.Table<Care_ServiceSolution> Care_ServiceSolutions
		{
			get
			{
				return this.GetTable<Care_ServiceSolution>();
			}
		}
		
		public System.Data.Linq.Table<Care_Solution> Care_Solutions
		{
			get
			{
				return this.GetTable<Care_Solution>();
			}
		}
		
		public System.Data.Linq.Table<Care_State> Care_States
		{
			get
			{
				return this.GetTable<Care_State>();
			}
		}
		
		/// <summary>
		/// ChangeLog has no module prefix, but it is reached the same way as every other table,
		/// through GetTable on this context.
		/// </summary>
		public System.Data.Linq.Table<ChangeLog> ChangeLogs
		{
			get
			{
				return this.GetTable<ChangeLog>();
			}
		}
		
		/// <summary>
		/// DataContext keeps one Table&lt;T&gt; per entity type. Reading this property again
		/// returns the same table object, so repeated access from calling code is cheap.
		/// </summary>
		public System.Data.Linq.Table<ERP_Access> ERP_Accesses
		{
			get
			{
				return this.GetTable<ERP_Access>();
			}
		}
		
		public System.Data.Linq.Table<ERP_AccountTerm> ERP_AccountTerms
		{
			get
			{
				return this.GetTable<ERP_AccountTerm>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ALC> ERP_ALCs
		{
			get
			{
				return this.GetTable<ERP_ALC>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ALCBranch> ERP_ALCBranches
		{
			get
			{
				return this.GetTable<ERP_ALCBranch>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ALCCenter> ERP_ALCCenters
		{
			get
			{
				return this.GetTable<ERP_ALCCenter>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ALCStore> ERP_ALCStores
		{
			get
			{
				return this.GetTable<ERP_ALCStore>();
			}
		}
		
		/// <summary>
		/// For read-only work, setting ObjectTrackingEnabled to false before the first query skips
		/// identity and change tracking for every table of the context. SubmitChanges on that
		/// instance then throws.
		/// </summary>
		public System.Data.Linq.Table<ERP_AutoGenarateCode> ERP_AutoGenarateCodes
		{
			get
			{
				return this.GetTable<ERP_AutoGenarateCode>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Center> ERP_Centers
		{
			get
			{
				return this.GetTable<ERP_Center>();
			}
		}
		
		public System.Data.Linq.Table<ERP_CodeLog> ERP_CodeLogs
		{
			get
			{
				return this.GetTable<ERP_CodeLog>();
			}
		}
		
		public System.Data.Linq.Table<ERP_CodeMaster> ERP_CodeMasters
		{
			get
			{
				return this.GetTable<ERP_CodeMaster>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Configuration> ERP_Configurations
		{
			get
			{
				return this.GetTable<ERP_Configuration>();
			}
		}
		
		public System.Data.Linq.Table<ERP_CostMethod> ERP_CostMethods
		{
			get
			{
				return this.GetTable<ERP_CostMethod>();
			}
		}
		
		public System.Data.Linq.Table<ERP_CulturalLevel> ERP_CulturalLevels
		{
			get
			{
				return this.GetTable<ERP_CulturalLevel>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Department> ERP_Departments
		{
			get
			{
				return this.GetTable<ERP_Department>();
			}
		}
		
		public System.Data.Linq.Table<ERP_EmailConfig> ERP_EmailConfigs
		{
			get
			{
				return this.GetTable<ERP_EmailConfig>();
			}
		}
		
		public System.Data.Linq.Table<ERP_EMailList> ERP_EMailLists
		{
			get
			{
				return this.GetTable<ERP_EMailList>();
			}
		}
		
		public System.Data.Linq.Table<ERP_EMailType> ERP_EMailTypes
		{
			get
			{
				return this.GetTable<ERP_EMailType>();
			}
		}
		
		/// <summary>
		/// Assigning a TextWriter to the context's Log property writes the SQL generated for
		/// queries on this and every other table. This helps when checking what a LINQ expression
		/// actually sends.
		/// </summary>
		public System.Data.Linq.Table<ERP_Employee> ERP_Employees
		{
			get
			{
				return this.GetTable<ERP_Employee>();
			}
		}
		
		public System.Data.Linq.Table<ERP_EmployeeTitle> ERP_EmployeeTitles
		{
			get
			{
				return this.GetTable<ERP_EmployeeTitle>();
			}
		}
		
		public System.Data.Linq.Table<ERP_EmployeeType> ERP_EmployeeTypes
		{
			get
			{
				return this.GetTable<ERP_EmployeeType>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ExpertiseLevel> ERP_ExpertiseLevels
		{
			get
			{
				return this.GetTable<ERP_ExpertiseLevel>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Feedback> ERP_Feedbacks
		{
			get
			{
				return this.GetTable<ERP_Feedback>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ForeignCurrency> ERP_ForeignCurrencies
		{
			get
			{
				return this.GetTable<ERP_ForeignCurrency>();
			}
		}
		
		public System.Data.Linq.Table<ERP_GroupALC> ERP_GroupALCs
		{
			get
			{
				return this.GetTable<ERP_GroupALC>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Language> ERP_Languages
		{
			get
			{
				return this.GetTable<ERP_Language>();
			}
		}
		
		public System.Data.Linq.Table<ERP_MacList> ERP_MacLists
		{
			get
			{
				return this.GetTable<ERP_MacList>();
			}
		}
		
		public System.Data.Linq.Table<ERP_MarriedState> ERP_MarriedStates
		{
			get
			{
				return this.GetTable<ERP_MarriedState>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Process> ERP_Processes
		{
			get
			{
				return this.GetTable<ERP_Process>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ProcessCommand> ERP_ProcessCommands
		{
			get
			{
				return this.GetTable<ERP_ProcessCommand>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ProcessItem> ERP_ProcessItems
		{
			get
			{
				return this.GetTable<ERP_ProcessItem>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Product> ERP_Products
		{
			get
			{
				return this.GetTable<ERP_Product>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ProductElement> ERP_ProductElements
		{
			get
			{
				return this.GetTable<ERP_ProductElement>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ProductTypeALC> ERP_ProductTypeALCs
		{
			get
			{
				return this.GetTable<ERP_ProductTypeALC>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Project> ERP_Projects
		{
			get
			{
				return this.GetTable<ERP_Project>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Region> ERP_Regions
		{
			get
			{
				return this.GetTable<ERP_Region>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Religion> ERP_Religions
		{
			get
			{
				return this.GetTable<ERP_Religion>();
			}
		}
		
		public System.Data.Linq.Table<ERP_ReportConfig> ERP_ReportConfigs
		{
			get
			{
				return this.GetTable<ERP_ReportConfig>();
			}
		}
		
		public System.Data.Linq.Table<ERP_SaleType> ERP_SaleTypes
		{
			get
			{
				return this.GetTable<ERP_SaleType>();
			}
		}
		
		/// <summary>
		/// LoadOptions on the context must be set before its first query runs. It applies to every
		/// table here, not to a single property.
		/// </summary>
		public System.Data.Linq.Table<ERP_Session> ERP_Sessions
		{
			get
			{
				return this.GetTable<ERP_Session>();
			}
		}
		
		public System.Data.Linq.Table<ERP_SessionDetail> ERP_SessionDetails
		{
			get
			{
				return this.GetTable<ERP_SessionDetail>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Shift> ERP_Shifts
		{
			get
			{
				return this.GetTable<ERP_Shift>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Startup> ERP_Startups
		{
			get
			{
				return this.GetTable<ERP_Startup>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Store> ERP_Stores
		{
			get
			{
				return this.GetTable<ERP_Store>();
			}
		}
		
		public System.Data.Linq.Table<ERP_StoreType> ERP_StoreTypes
		{
			get
			{
				return this.GetTable<ERP_StoreType>();
			}
		}
		
		public System.Data.Linq.Table<ERP_SubBranch> ERP_SubBranches
		{
			get
			{
				return this.GetTable<ERP_SubBranch>();
			}
		}
		
		public System.Data.Linq.Table<ERP_TranslateSource> ERP_TranslateSources
		{
			get
			{
				return this.GetTable<ERP_TranslateSource>();
			}
		}
		
		/// <summary>
		/// ERP_TranslateTaget and ERP_TranslateTagets are used exactly as spelled by the entity
		/// class and callers, so any rename must change both together.
		/// </summary>
		public System.Data.Linq.Table<ERP_TranslateTaget> ERP_TranslateTagets
		{
			get
			{
				return this.GetTable<ERP_TranslateTaget>();
			}
		}
		
		public System.Data.Linq.Table<ERP_Unit> ERP_Units
		{
			get
			{
				return this.GetTable<ERP_Unit>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserALC> ERP_UserALCs
		{
			get
			{
				return this.GetTable<ERP_UserALC>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserGroup> ERP_UserGroups
		{
			get
			{
				return this.GetTable<ERP_UserGroup>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserInGroup> ERP_UserInGroups
		{
			get
			{
				return this.GetTable<ERP_UserInGroup>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserLogin> ERP_UserLogins
		{
			get
			{
				return this.GetTable<ERP_UserLogin>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserMenu> ERP_UserMenus
		{
			get
			{
				return this.GetTable<ERP_UserMenu>();
			}
		}
		
		public System.Data.Linq.Table<ERP_UserMenuItem> ERP_UserMenuItems
		{
			get
			{
				return this.GetTable<ERP_UserMenuItem>();
			}
		}
		
		/// <summary>
		/// During SubmitChanges, updates and deletes are checked against the original values
		/// according to the entity columns' update-check mapping. A mismatch raises
		/// ChangeConflictException, and the pending changes stay queued in the context.
		/// </summary>
		public System.Data.Linq.Table<PO_Order> PO_Orders
		{
			get
			{
				return this.GetTable<PO_Order>();
			}
		}
		
		public System.Data.Linq.Table<PO_OrderDetail> PO_OrderDetails
		{
			get
			{
				return this.GetTable<PO_OrderDetail>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Contact> Shared_Contacts
		{
			get
			{
				return this.GetTable<Shared_Contact>();
			}
		}
		
		public System.Data.Linq.Table<Shared_ContactGroup> Shared_ContactGroups
		{
			get
			{
				return this.GetTable<Shared_ContactGroup>();
			}
		}
		
		public System.Data.Linq.Table<Shared_ContactType> Shared_ContactTypes
		{
			get
			{
				return this.GetTable<Shared_ContactType>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Country> Shared_Countries
		{
			get
			{
				return this.GetTable<Shared_Country>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Department> Shared_Departments
		{
			get
			{
				return this.GetTable<Shared_Department>();
			}
		}
		
		public System.Data.Linq.Table<Shared_District> Shared_Districts
		{
			get
			{
				return this.GetTable<Shared_District>();
			}
		}
		
		public System.Data.Linq.Table<Shared_MapContact> Shared_MapContacts
		{
			get
			{
				return this.GetTable<Shared_MapContact>();
			}
		}
		
		public System.Data.Linq.Table<Shared_MapProduct> Shared_MapProducts
		{
			get
			{
				return this.GetTable<Shared_MapProduct>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Message> Shared_Messages
		{
			get
			{
				return this.GetTable<Shared_Message>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Nation> Shared_Nations
		{
			get
			{
				return this.GetTable<Shared_Nation>();
			}
		}
		
		/// <summary>
		/// CommandTimeout on the context sets the time limit for every command it issues. That
		/// covers queries on these tables and the sp_GenCode call alike.
		/// </summary>
		public System.Data.Linq.Table<Shared_Person> Shared_Persons
		{
			get
			{
				return this.GetTable<Shared_Person>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Product> Shared_Products
		{
			get
			{
				return this.GetTable<Shared_Product>();
			}
		}
		
		public System.Data.Linq.Table<Shared_ProductGroup> Shared_ProductGroups
		{
			get
			{
				return this.GetTable<Shared_ProductGroup>();
			}
		}
		
		public System.Data.Linq.Table<Shared_ProductType> Shared_ProductTypes
		{
			get
			{
				return this.GetTable<Shared_ProductType>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Province> Shared_Provinces
		{
			get
			{
				return this.GetTable<Shared_Province>();
			}
		}
		
		public System.Data.Linq.Table<Shared_Trust> Shared_Trusts
		{
			get
			{
				return this.GetTable<Shared_Trust>();
			}
		}
		
		public System.Data.Linq.Table<SO_BusinessSpecial> SO_BusinessSpecials
		{
			get
			{
				return this.GetTable<SO_BusinessSpecial>();
			}
		}
		
		public System.Data.Linq.Table<SO_BusinessSpecialByType> SO_BusinessSpecialByTypes
		{
			get
			{
				return this.GetTable<SO_BusinessSpecialByType>();
			}
		}
		
		public System.Data.Linq.Table<SO_BusinessSpecialDetail> SO_BusinessSpecialDetails
		{
			get
			{
				return this.GetTable<SO_BusinessSpecialDetail>();
			}
		}
		
		public System.Data.Linq.Table<SO_Contract> SO_Contracts
		{
			get
			{
				return this.GetTable<SO_Contract>();
			}
		}
		
		public System.Data.Linq.Table<SO_ContractGroup> SO_ContractGroups
		{
			get
			{
				return this.GetTable<SO_ContractGroup>();
			}
		}
		
		public System.Data.Linq.Table<SO_Discount> SO_Discounts
		{
			get
			{
				return this.GetTable<SO_Discount>();
			}
		}
		
		public System.Data.Linq.Table<SO_DistributionPromotion> SO_DistributionPromotions
		{
			get
			{
				return this.GetTable<SO_DistributionPromotion>();
			}
		}
		
		public System.Data.Linq.Table<SO_DistributionPromotionDetail> SO_DistributionPromotionDetails
		{
			get
			{
				return this.GetTable<SO_DistributionPromotionDetail>();
			}
		}
		
		/// <summary>
		/// The context holds a connection and tracked objects for as long as it lives. Keep an
		/// instance to one unit of work and dispose it, for example with a using block, when that
		/// work ends.
		/// </summary>
		public System.Data.Linq.Table<SO_Order> SO_Orders
		{
			get
			{
				return this.GetTable<SO_Order>();
			}
		}
		
		public System.Data.Linq.Table<SO_OrderDetail> SO_OrderDetails
		{
			get
			{
				return this.GetTable<SO_OrderDetail>();
			}
		}
		
		public System.Data.Linq.Table<SO_Price> SO_Prices
		{
			get
			{
				return this.GetTable<SO_Price>();
			}
		}
		
		public System.Data.Linq.Table<SO_PriceDetail> SO_PriceDetails
		{
			get
			{
				return this.GetTable<SO_PriceDetail>();
			}
		}
		
		public System.Data.Linq.Table<SO_Promotion> SO_Promotions
		{
			get
			{
				return this.GetTable<SO_Promotion>();
			}
		}
		
		public System.Data.Linq.Table<SO_PromotionCondition> SO_PromotionConditions
		{
			get
			{
				return this.GetTable<SO_PromotionCondition>();
			}
		}
		
		public System.Data.Linq.Table<SO_PromotionGift> SO_PromotionGifts
		{
			get
			{
				return this.GetTable<SO_PromotionGift>();
			}
		}
		
		public System.Data.Linq.Table<SO_PromotionType> SO_PromotionTypes
		{
			get
			{
				return this.GetTable<SO_PromotionType>();
			}
		}
		
		public System.Data.Linq.Table<SO_Reward> SO_Rewards
		{
			get
			{
				return this.GetTable<SO_Reward>();
			}
		}
		
		public System.Data.Linq.Table<SO_RewardDetail> SO_RewardDetails
		{
			get
			{
				return this.GetTable<SO_RewardDetail>();
			}
		}
		
		public System.Data.Linq.Table<SO_ShiftDefine> SO_ShiftDefines
		{
			get
			{
				return this.GetTable<SO_ShiftDefine>();
			}
		}
		
		public System.Data.Linq.Table<SO_ShiftDefineDetail> SO_ShiftDefineDetails
		{
			get
			{
				return this.GetTable<SO_ShiftDefineDetail>();
			}
		}
		
		/// <summary>
		/// To include work from this context in an outside ADO.NET transaction, assign that
		/// transaction to the context's Transaction property before calling SubmitChanges.
		/// Otherwise SubmitChanges starts and commits its own.
		/// </summary>
		public System.Data.Linq.Table<Store_CurrentInventory> Store_CurrentInventories
		{
			get
			{
				return this.GetTable<Store_CurrentInventory>();
			}
		}
		
		public System.Data.Linq.Table<Store_Imei> Store_Imeis
		{
			get
			{
				return this.GetTable<Store_Imei>();
			}
		}
		
		public System.Data.Linq.Table<Store_ImportExportMethod> Store_ImportExportMethods
		{
			get
			{
				return this.GetTable<Store_ImportExportMethod>();
			}
		}
		
		public System.Data.Linq.Table<Store_InvDaySegment> Store_InvDaySegments
		{
			get
			{
				return this.GetTable<Store_InvDaySegment>();
			}
		}
		
		public System.Data.Linq.Table<Store_InventoryBook> Store_InventoryBooks
		{
			get
			{
				return this.GetTable<Store_InventoryBook>();
			}
		}
		
		public System.Data.Linq.Table<Store_InventoryBookSummary> Store_InventoryBookSummaries
		{
			get
			{
				return this.GetTable<Store_InventoryBookSummary>();
			}
		}
		
		public System.Data.Linq.Table<Store_LogImei> Store_LogImeis
		{
			get
			{
				return this.GetTable<Store_LogImei>();
			}
		}
		
		/// <summary>
		/// The last table accessor. Adding a mapped entity means adding one more property of this
		/// same shape. The entity class must carry the table mapping, or GetTable throws when the
		/// property is read.
		/// </summary>
		public System.Data.Linq.Table<Tax_MapIndex> Tax_MapIndexes
		{
			get
			{
				return this.GetTable<Tax_MapIndex>();
			}
		}
		
		/// <summary>
		/// Maps this method to the stored procedure dbo.sp_GenCode. The Parameter attributes give
		/// each argument's SQL name and type. The last parameter carries no Name, so its mapping
		/// falls back to the C# parameter name. A null createdDate is sent as a database null, and
		/// SmallDateTime has a narrower range and only minute precision compared with DateTime. The
		/// ref parameter makes pKeyCode an input-output parameter, so its incoming value is sent
		/// and the procedure's value comes back into the same variable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_GenCode")]
		public ISingleResult<sp_GenCodeResult> sp_GenCode([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CodeId", DbType="VarChar(20)")] string codeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedDate", DbType="SmallDateTime")] System.Nullable<System.DateTime> createdDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Segment1", DbType="VarChar(5)")] string segment1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Segment2", DbType="VarChar(5)")] string segment2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Segment3", DbType="VarChar(5)")] string segment3, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] ref string pKeyCode)
		{
			// GetCurrentMethod hands ExecuteMethodCall the MethodInfo of this very method, whose
			// attributes describe the procedure and its parameters. The arguments must therefore
			// follow the declared parameter order exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), codeId, createdDate, segment1, segment2, segment3, pKeyCode);
			// Index 5 is zero-based: codeId 0, createdDate 1, segment1 2, segment2 3, segment3 4,
			// pKeyCode 5. If the signature is reordered or a parameter is added before pKeyCode,
			// this index must change with it.
			pKeyCode = ((string)(result.GetParameterValue(5)));
			// The result rows take the shape of sp_GenCodeResult and can be enumerated only once.
			// The ISingleResult's ReturnValue property holds the procedure's integer return code,
			// separately from the rows.
			return ((ISingleResult<sp_GenCodeResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
