/*
 * Keeps a static cache of configuration rows keyed by module, name, scope, center and user, and
 * also fills SystemConfig's most-visited and last-visited command lists from saved command keys.
 * Refresh loads into the cache the rows the logged-in session may see. GetValue, SetValue, Add,
 * Remove and IsExit then work on the cache alone, and the ones that edit it raise IsChanged.
 * Commit writes those edits back inside one transaction and then empties the cache, so Refresh
 * must run again before values can be read. Save instead applies an edited ConfigurationItem list
 * straight to the database and leaves the cache as it is.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Interface;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Linq;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public static class ConfigurationManager
    {
        /// <summary>
        /// Add most visited commands to systemconfig
        /// </summary>
        public static void LoadMostVisted(List<string> comdList)
        {
            // The list is replaced before matching, so entries from an earlier call are dropped,
            // and a key list with no matches leaves it empty.
            SystemConfig.MostVisited = new List<CommandInfo>();
            // Candidates come from CommandInfo.GetShow on the root module, and each saved key is
            // matched against them by a linear search.
            List<CommandInfo> lstCommandAll = CommandInfo.ToList(CommandInfo.GetShow(CommandManagement.RootModule), false);

            CommandInfo commandSearch;

            foreach (string item in comdList)
            {
                // A key matches when it equals Path followed directly by CommandName with no
                // separator, e.g. Path "Sales/" and CommandName "Order" give "Sales/Order"; the
                // first match wins.
                commandSearch = lstCommandAll.FirstOrDefault(s => string.Format("{0}{1}", s.Path, s.CommandName) == item);
                // Unknown keys are skipped, the result keeps the order of comdList, and a key
                // listed twice is added twice.
                if (commandSearch != null) SystemConfig.MostVisited.Add(commandSearch);
            }
        }
        /// <summary>
        /// Add last visited commands to systemconfig
        /// </summary>
        public static void LoadLastestVisted(List<string> comdList)
        {
            // Same matching as LoadMostVisted, but it fills SystemConfig.LastVisited.
            SystemConfig.LastVisited = new List<CommandInfo>();
            List<CommandInfo> lstCommandAll = CommandInfo.ToList(CommandInfo.GetShow(CommandManagement.RootModule), false);

            CommandInfo commandSearch;

            foreach (string item in comdList)
            {
                commandSearch = lstCommandAll.FirstOrDefault(s => string.Format("{0}{1}", s.Path, s.CommandName) == item);
                if (commandSearch != null) SystemConfig.LastVisited.Add(commandSearch);
            }
        }

        #region thuc moi
        public static EventHandler Initialization = null;

        /// <summary>
        /// Loaded by Refresh and emptied by Commit; GetValue, SetValue, IsExit, Add and Remove read
        /// or edit only this list, never the database.
        /// </summary>
        static List<ERP_Configuration> ConfigList = new List<ERP_Configuration>();

        /// <summary>
        /// Raised by Add, Remove and SetValue even when they change nothing, and cleared by Refresh
        /// and Commit; Commit writes to the database only while it is true.
        /// </summary>
        internal static bool IsChanged { get; private set; }

        /// <summary>
        /// Company needs CenterId, while User and Local throw only when both CenterId and UserId
        /// are null, so either one alone passes; Global and any other scope are not checked.
        /// </summary>
        static void ThrowException(ConfigurationScope scope, int? CenterId, int? UserId)
        {
            if (scope == ConfigurationScope.Company && !CenterId.HasValue)
                throw new Exception("Cấu hình chi nhánh chưa đủ");
            if (scope == ConfigurationScope.User && (!CenterId.HasValue && !UserId.HasValue))
                throw new Exception("Cấu hình cá nhân chưa đủ");
            if (scope == ConfigurationScope.Local && (!CenterId.HasValue && !UserId.HasValue))
                throw new Exception("Cấu hình cục bộ chưa đủ");
        }

        /// <summary>
        /// Selects every Global row, the Company rows of SystemConfig.CenterId, and the User or
        /// Local rows of that center and SystemConfig.UserLoginId.
        /// </summary>
        static Expression<Func<ERP_Configuration, bool>> GetFilter()
        {

            Expression<Func<ERP_Configuration, bool>> predicate = PredicateBuilder.True<ERP_Configuration>();

            predicate = PredicateBuilder.And(predicate, c => c.Scope == (int)ConfigurationScope.Global ||
                (c.Scope == (int)ConfigurationScope.Company && (c.CenterId == SystemConfig.CenterId)) ||
                    (c.Scope == (int)ConfigurationScope.User && c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId) ||
                        (c.Scope == (int)ConfigurationScope.Local && c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId));

            return predicate;
        }

        /// <summary>
        /// Adds a cache entry only when no matching one exists, returning true if added and false
        /// otherwise; nothing reaches the database until Commit. Value is stored through ToString
        /// as both Value and DefaultValue, with TEntity's full type name in TypeValue, so a null
        /// Value throws.
        /// </summary>
        public static bool Add<TEntity>(string Module, string ConfigKey, TEntity Value, string Description, ConfigurationScope scope, bool AllowUserEdit, int? CenterId, int? UserId)
        {
            ThrowException(scope, CenterId, UserId);

            // Set before the duplicate check, so a call that adds nothing still marks the cache
            // changed.
            IsChanged = true;
            switch (scope)
            {
                case ConfigurationScope.Company:
                    // The test ignores Scope: any cached row with the same Module, Name and
                    // CenterId blocks the add, a User row of that center included.
                    if (!ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.CenterId.HasValue && c.CenterId == CenterId))
                    {
                        ConfigList.Add(new ERP_Configuration
                        {
                            Module = Module,
                            Name = ConfigKey,
                            Descripsion = Description,
                            Scope = (int)scope,
                            AllowUserEdit = AllowUserEdit,
                            CenterId = CenterId,
                            UserId = null,
                            Value = Value.ToString(),
                            DefaultValue = Value.ToString(),
                            TypeValue = typeof(TEntity).FullName
                        });
                        return true;
                    }
                    break;
                case ConfigurationScope.User:
                    // Matches on UserId only, whatever the scope or center; when UserId is null,
                    // which ThrowException allows if CenterId is set, the test never matches and
                    // the entry is always added.
                    if (!ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.UserId.HasValue && c.UserId == UserId))
                    {
                        ConfigList.Add(new ERP_Configuration
                        {
                            Module = Module,
                            Name = ConfigKey,
                            Descripsion = Description,
                            Scope = (int)scope,
                            AllowUserEdit = AllowUserEdit,
                            CenterId = CenterId,
                            UserId = UserId,
                            Value = Value.ToString(),
                            DefaultValue = Value.ToString(),
                            TypeValue = typeof(TEntity).FullName
                        });
                        return true;
                    }
                    break;
                case ConfigurationScope.Global:
                    // A Global entry counts as a duplicate only when it has neither a center nor a
                    // user; CenterId and UserId are left unset on the new entry.
                    if (!ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && !c.CenterId.HasValue && !c.UserId.HasValue))
                    {
                        ConfigList.Add(new ERP_Configuration
                        {
                            Module = Module,
                            Name = ConfigKey,
                            Descripsion = Description,
                            Scope = (int)scope,
                            AllowUserEdit = AllowUserEdit,
                            Value = Value.ToString(),
                            DefaultValue = Value.ToString(),
                            TypeValue = typeof(TEntity).FullName
                        });
                        return true;
                    }
                    break;
                case ConfigurationScope.Local:
                    // Uses the same UserId-only test as the User case, so a User entry of that
                    // user with the same Module and Name blocks a Local add, and the reverse.
                    if (!ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.UserId.HasValue && c.UserId == UserId))
                    {
                        ConfigList.Add(new ERP_Configuration
                        {
                            Module = Module,
                            Name = ConfigKey,
                            Descripsion = Description,
                            Scope = (int)scope,
                            AllowUserEdit = AllowUserEdit,
                            CenterId = CenterId,
                            UserId = UserId,
                            Value = Value.ToString(),
                            DefaultValue = Value.ToString(),
                            TypeValue = typeof(TEntity).FullName
                        });
                        return true;
                    }
                    break;
            }

            // Reached when a match already exists or the scope is none of the four handled.
            return false;


        }

        /// <summary>
        /// Returns how many cache entries were dropped; unlike Add, matching includes Scope. Commit
        /// deletes from the database only session User rows missing from the cache, so removing
        /// entries of other scopes changes just the cache.
        /// </summary>
        public static int Remove(string Module, string ConfigKey, ConfigurationScope scope, int? CenterId, int? UserId)
        {
            ThrowException(scope, CenterId, UserId);

            IsChanged = true;
            switch (scope)
            {
                case ConfigurationScope.Company:
                    return ConfigList.RemoveAll(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId);
                case ConfigurationScope.Global:
                    return ConfigList.RemoveAll(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && !c.CenterId.HasValue && !c.UserId.HasValue);
                // Any scope other than Company and Global, User included, matches on scope, center
                // and user together; two nulls compare equal, so a Local removal with UserId 7 and
                // no CenterId hits only entries whose CenterId is also null.
                default:
                case ConfigurationScope.Local:
                    return ConfigList.RemoveAll(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId && c.UserId == UserId);
            }
        }

        /// <summary>
        /// Uses the same keys as Remove and GetValue and leaves IsChanged alone.
        /// </summary>
        public static bool IsExit(string Module, string ConfigKey, ConfigurationScope scope, int? CenterId, int? UserId)
        {
            ThrowException(scope, CenterId, UserId);

            switch (scope)
            {
                case ConfigurationScope.Company:
                    return ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId);
                case ConfigurationScope.Global:
                    return ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && !c.CenterId.HasValue && !c.UserId.HasValue);
                default:
                    return ConfigList.Any(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId && c.UserId == UserId);

            }
        }

        /// <summary>
        /// The cache is emptied at the end of every call that returns normally, so GetValue returns
        /// defaults until Refresh reloads; Refresh(false) does reload because the cache is then
        /// empty.
        /// </summary>
        public static void Commit()
        {
            /*Save item*/
            if (IsChanged && ConfigList.Count > 0)
            {
                #region Add new Entity.
                // Entries with scope value 1 are kept apart here and take no part in the database
                // writes below.
                List<ERP_Configuration> EntityList = ConfigList.Where(c => c.Scope == 1).ToList();
                List<ERP_Configuration> entitySave = ConfigList.Where(c => c.Scope != 1).ToList();
                #endregion

                /*Clear config*/
                IsChanged = false;

                // IsChanged is already cleared, so if this transaction throws, the cache stays
                // filled but unmarked and the next Commit skips the writes; without ts.Complete
                // the scope rolls back on dispose.
                using (TransactionScope ts = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                    {
                        #region Update value.
                        Expression<Func<ERP_Configuration, bool>> predicate = PredicateBuilder.True<ERP_Configuration>();

                        // Only these session User rows are candidates for deletion.
                        predicate = PredicateBuilder.And(predicate, c => c.Scope == (int)ConfigurationScope.User &&
                               c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId);

                        // Cache entries with Id 0 have no database row yet and are inserted.
                        List<ERP_Configuration> newItems = entitySave.Where(c => c.Id == 0).ToList();
                        List<ERP_Configuration> originalItems = db.ERP_Configurations.Where(predicate).ToList();
                        // A session User row missing from the cache, for example one taken out by
                        // Remove, is deleted; rows of other scopes are never deleted here.
                        List<ERP_Configuration> deletes = originalItems.Where(csdl => !entitySave.Any(old => old.Id == csdl.Id)).ToList();
                        // These rows are tracked by the data context, so setting their Value below
                        // is what SubmitChanges writes; only Value is copied, so other edited
                        // fields are not saved.
                        List<ERP_Configuration> updates = db.ERP_Configurations.Where(GetFilter()).ToList().Where(csdl => entitySave.Any(old => old.Id == csdl.Id)).ToList();
                        #region update Entity
                        foreach (ERP_Configuration updateItem in updates)
                        {
                            // First cannot fail because updates holds only Ids found in
                            // entitySave.
                            ERP_Configuration s = entitySave.First(old => old.Id == updateItem.Id);
                            if (updateItem.Value != s.Value)
                            {
                                updateItem.Value = s.Value;
                            }

                        }
                        #endregion
                        // A new entry is dropped when an existing Company row has the same Name
                        // and CenterId, e.g. a new "Rate" for center 3 is not inserted beside an
                        // existing Company "Rate" of center 3; Module is not compared.
                        newItems.RemoveAll(s => updates.Any(c => c.Name == s.Name && c.Scope == (int)ConfigurationScope.Company && c.CenterId == s.CenterId));

                        db.ERP_Configurations.DeleteAllOnSubmit(deletes);
                        db.ERP_Configurations.InsertAllOnSubmit(newItems);
                        #endregion

                        // Deletes, inserts and value changes go out in one SubmitChanges inside
                        // the transaction.
                        db.SubmitChanges();
                    }

                    ts.Complete();
                }

                /*reset.*/
                if (EntityList.Count > 0)
                {
                    EntityList = EntityList.Distinct().ToList();

                    List<ConfigurationItem> tmpList = new List<ConfigurationItem>();
                    int tmpIndex = 1;

                    foreach (ERP_Configuration configItem in EntityList)
                    {
                        tmpList.Add(new ConfigurationItem
                        {
                            Id = tmpIndex++,
                            Name = configItem.Name,
                            AllowUserEdit = configItem.AllowUserEdit,
                            CenterId = configItem.CenterId,
                            DeafultValue = configItem.DefaultValue,
                            Descripsion = configItem.Descripsion,
                            Module = configItem.Module,
                            Scope = configItem.Scope,
                            TypeValue = configItem.TypeValue,
                            UserId = configItem.UserId,
                            Value = configItem.Value
                        });
                    }
                }

            }

            /*reset.*/
            ConfigList = new List<ERP_Configuration>();
        }

        /// <summary>
        /// Writes straight to the database and leaves the cache alone, so cached values differ from
        /// the table until Refresh(true); input items with scope value 1 are set aside and never
        /// written.
        /// </summary>
        internal static void Save(bool calByAdmin, List<ConfigurationItem> sourceInput)
        {
            /*Add/update new value.*/
            List<ConfigurationItem> source = sourceInput.Where(c => c.Scope != 1).ToList();
            List<ConfigurationItem> sourceEntity = sourceInput.Where(c => c.Scope == 1).ToList();

            List<ERP_Configuration> entitySave = null;
            List<ERP_Configuration> entityList;

            using (TransactionScope ts = new TransactionScope())
            {
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    // The admin path loads the whole table and deletes every row whose Id is not
                    // among the input items with a scope other than 1, so the list must hold every
                    // row meant to survive.
                    if (calByAdmin)
                    {
                        entityList = db.ERP_Configurations.ToList();
                        entitySave = entityList.Where(s => !source.Any(c => c.Id == s.Id)).ToList();
                    }
                    else
                    {
                        /*update cac entity da ton tai*/
                        Expression<Func<ERP_Configuration, bool>> predicateEntity = PredicateBuilder.True<ERP_Configuration>();

                        // Same visibility rule as GetFilter; this path only updates values and
                        // deletes nothing.
                        predicateEntity = PredicateBuilder.And(predicateEntity, c =>
                                                            c.Scope == (int)ConfigurationScope.Global ||
                                                            c.Scope == (int)ConfigurationScope.Company && c.CenterId == SystemConfig.CenterId ||
                                                            (c.Scope == (int)ConfigurationScope.User && c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId) ||
                                                            (c.Scope == (int)ConfigurationScope.Local && c.CenterId == SystemConfig.CenterId && c.UserId == SystemConfig.UserLoginId)
                                                        );

                        entityList = db.ERP_Configurations.Where(predicateEntity).ToList();
                    }
                    // Rows are matched to input items by Id; a matched row takes the item's Value,
                    // other fields are ignored, and items with no row are not inserted.
                    foreach (ERP_Configuration item in entityList)
                    {
                        var csdl = source.FirstOrDefault(s => s.Id == item.Id);
                        if (csdl != null)
                            item.Value = csdl.Value;
                    }

                    if (entitySave != null)
                        db.ERP_Configurations.DeleteAllOnSubmit(entitySave);

                    db.SubmitChanges();
                }

                ts.Complete();
            }
        }

        /// <summary>
        /// Reloads when forced or when the cache is empty; a load that finds no rows leaves it
        /// empty, so the next non-forced call queries again, and a forced reload discards edits not
        /// yet committed.
        /// </summary>
        public static void Refresh(bool Forced)
        {
            if (Forced || ConfigList.Count == 0)
            {
                IsChanged = false;
                ConfigList.Clear();
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    ConfigList = db.ERP_Configurations.Where(GetFilter()).ToList();
                }
                ConfigList = ConfigList.Distinct().ToList();
            }
        }

        public static List<ERP_Configuration> ConvertToEntity(List<ConfigurationItem> source)
        {
            List<ERP_Configuration> tmp = source.Select(c => new ERP_Configuration
            {
                Id = c.Id,
                AllowUserEdit = c.AllowUserEdit,
                CenterId = c.CenterId,
                DefaultValue = c.DeafultValue,
                Descripsion = c.Descripsion,
                Module = c.Module,
                Name = c.Name,
                Scope = c.Scope,
                TypeValue = c.TypeValue,
                UserId = c.UserId,
                Value = c.Value
            }).ToList();

            return tmp;
        }

        /// <summary>
        /// Reads the cache only and returns DefaultValue when no entry matches or the stored string
        /// is empty; otherwise ConvertDataType.ConvertType turns the string into an object that is
        /// cast to TEntity. Company scope with CenterId 5 takes the first Company entry of that
        /// Module and Name with CenterId 5, ignoring UserId.
        /// </summary>
        public static TEntity GetValue<TEntity>(string Module, string ConfigKey, TEntity DefaultValue, ConfigurationScope scope, int? CenterId, int? UserId)
        {
            ThrowException(scope, CenterId, UserId);

            string value = "";
            switch (scope)
            {
                case ConfigurationScope.Company:
                    ERP_Configuration configItem = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId);
                    if (configItem != null) value = configItem.Value;

                    break;
                case ConfigurationScope.Global:
                    ERP_Configuration configItem1 = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && !c.CenterId.HasValue && !c.UserId.HasValue);
                    if (configItem1 != null) value = configItem1.Value;

                    break;
                // User, Local and any other scope match on scope, center and user together, with
                // two nulls counting as equal.
                default:
                    ERP_Configuration configItem2 = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId && c.UserId == UserId);
                    if (configItem2 != null) value = configItem2.Value;
                    break;
            }

            if (!string.IsNullOrEmpty(value))
            {
                return (TEntity)ConvertDataType.ConvertType(typeof(TEntity), value);
            }
            else
                return DefaultValue;
        }

        /// <summary>
        /// Changes only the Value of an existing cache entry and returns false when none matches;
        /// it creates nothing and, unlike Add and GetValue, does not check the ids through
        /// ThrowException. Commit later copies Value only onto rows already in the table.
        /// </summary>
        public static bool SetValue<TEntity>(string Module, string ConfigKey, TEntity Value, ConfigurationScope scope, int? CenterId, int? UserId) where TEntity : new()
        {
            // Set before the lookup, so a missed key still marks the cache changed.
            IsChanged = true;
            switch (scope)
            {
                case ConfigurationScope.Company:
                    ERP_Configuration configItem1 = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId);
                    if (configItem1 != null)
                    {
                        configItem1.Value = Value.ToString();
                        return true;
                    }
                    break;
                case ConfigurationScope.Global:
                    ERP_Configuration configItem = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && !c.CenterId.HasValue && !c.UserId.HasValue);
                    if (configItem != null)
                    {
                        configItem.Value = Value.ToString();
                        return true;
                    }
                    break;
                default:
                    ERP_Configuration configItem2 = ConfigList.FirstOrDefault(c => c.Module == Module && c.Name == ConfigKey && c.Scope == (int)scope && c.CenterId == CenterId && c.UserId == UserId);
                    if (configItem2 != null)
                    {
                        configItem2.Value = Value.ToString();
                        return true;
                    }
                    break;
            }

            return false;
        }
                /// <summary>
        /// Dạng rút gọn: chi nhánh và người dùng không nêu là của phiên đăng nhập hiện tại.
        /// </summary>
        public static bool Add<TEntity>(string Module, string ConfigKey, TEntity Value, string Description, ConfigurationScope scope, bool AllowUserEdit = true, int? CenterId = null)
        {
            // UserId is always the session user, so a User or Local add made here binds to the
            // logged-in user; the Global branch ignores both ids.
            return Add(Module, ConfigKey, Value, Description, scope, AllowUserEdit, CenterId ?? SystemConfig.CenterId, SystemConfig.UserLoginId);
        }

        public static TEntity GetValue<TEntity>(string Module, string ConfigKey, TEntity DefaultValue, ConfigurationScope scope, int? CenterId = null)
        {
            // Same fallback as the short Add, so a User or Local read here finds only the
            // logged-in user's entry.
            return GetValue(Module, ConfigKey, DefaultValue, scope, CenterId ?? SystemConfig.CenterId, SystemConfig.UserLoginId);
        }
        #endregion
    }
}
