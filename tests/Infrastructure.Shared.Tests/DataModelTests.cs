/*
 * Checks the LINQ to SQL attribute mapping of ERPSystemDataContext. Every Table<> property must
 * map to a table with identity members, and each association must pair key columns whose types
 * match. The model is read from attributes only, so no database connection is opened.
 */
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using Xunit;

namespace Infrastructure.Shared.Tests
{
    public class DataModelTests
    {
        [Fact]
        public void EveryTableOfTheContextMapsWithItsKeysAndAssociations()
        {
            var model = new System.Data.Linq.Mapping.AttributeMappingSource().GetModel(typeof(ERPSystemDataContext));
            // Only public properties of type Table<T> count, and T is the row type looked up in
            // the model. At least 167 are required, so a shrinking context fails.
            var tables = typeof(ERPSystemDataContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Linq.Table<>)).ToList();
            Assert.True(tables.Count >= 167);
            foreach (var p in tables)
            {
                var table = model.GetTable(p.PropertyType.GetGenericArguments()[0]);
                Assert.NotNull(table);
                Assert.NotEmpty(table.RowType.IdentityMembers);
                foreach (var a in table.RowType.Associations)
                {
                    Assert.Equal(a.ThisKey.Count, a.OtherKey.Count);
                    // Keys are compared pairwise in order. An int? foreign key against an int
                    // primary key passes, because KeyType strips Nullable. A short against an int
                    // fails, with a message naming both columns and types.
                    for (int i = 0; i < a.ThisKey.Count; i++)
                        Assert.True(KeyType(a.ThisKey[i]) == KeyType(a.OtherKey[i]), table.TableName + "." + a.ThisMember.Name + ": " + a.ThisKey[i].Name + " is " + a.ThisKey[i].Type.Name + ", " + a.OtherType.Name + "." + a.OtherKey[i].Name + " is " + a.OtherKey[i].Type.Name);
                }
            }
        }

        /// <summary>
        /// Returns the T inside Nullable&lt;T&gt;, or the type itself when it is not nullable.
        /// </summary>
        private static System.Type KeyType(System.Data.Linq.Mapping.MetaDataMember m)
        {
            return System.Nullable.GetUnderlyingType(m.Type) ?? m.Type;
        }
    }
}
