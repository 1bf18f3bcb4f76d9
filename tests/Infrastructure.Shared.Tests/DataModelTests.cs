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
            var tables = typeof(ERPSystemDataContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Data.Linq.Table<>)).ToList();
            Assert.True(tables.Count >= 167);
            foreach (var p in tables)
            {
                var table = model.GetTable(p.PropertyType.GetGenericArguments()[0]);
                Assert.NotNull(table);
                Assert.NotEmpty(table.RowType.IdentityMembers);
                foreach (var a in table.RowType.Associations)
                    Assert.Equal(a.ThisKey.Count, a.OtherKey.Count);
            }
        }
    }
}
