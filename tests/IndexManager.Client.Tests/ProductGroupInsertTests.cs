using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// The product group screen's (Nhóm hàng hóa) presenter saving a new group under a parent, on
    /// the recording store. No screen calls this save (Thêm opens View_NhomHang, which has its own),
    /// so the test calls it and waits for its work.
    /// </summary>
    public class ProductGroupInsertTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ProductGroupInsertTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// A parent that already has one sub-group and holds no product takes a second sub-group:
        /// it is inserted and the save is reported. Once the parent holds a product, a new
        /// sub-group is refused with the message that says so.
        /// </summary>
        [Fact]
        public void A_parent_with_a_sub_group_takes_another_and_one_holding_products_is_refused()
        {
            using (RecordingStore.Open())
            using (var form = new Form())
            {
                // Ids kept clear of the identities the store hands to new rows.
                RecordingStore.Add("Shared_ProductGroup", ("Id", 901), ("Code", "DT"), ("Name", "Điện thoại"), ("Inactive", false), ("Level", (byte)1), ("Timestamp", new byte[8]));
                RecordingStore.Add("Shared_ProductGroup", ("Id", 902), ("Code", "DT1"), ("Name", "Điện thoại phổ thông"), ("Inactive", false), ("Level", (byte)2), ("ParentId", 901), ("Timestamp", new byte[8]));
                var view = _module.Fire("Index.ProductGroup", "Nhóm hàng hóa");
                var presenter = Shell.Field<IDX02_NhomVatTuPresenter>(view, "_presenter");
                // The presenter hands its results to the thread of the first open form.
                form.Show();

                string saved = Shell.MessageShown(() =>
                {
                    presenter.SaveData(new Shared_ProductGroup { Code = "DT2", Name = "Điện thoại thông minh", ParentId = 901 });
                    Shell.Wait(view);
                });

                Assert.Equal(MessageHelper.GetMess("0001"), saved);
                var insert = Assert.Single(RecordingStore.Sent("INSERT INTO [dbo].[Shared_ProductGroup]"));
                Assert.Equal("DT2", RecordingStore.Value(insert, "Code"));

                RecordingStore.Add("Shared_Product", ("Id", 5), ("ProductGroupId", 901));
                string refused = Shell.MessageShown(() =>
                {
                    presenter.SaveData(new Shared_ProductGroup { Code = "DT3", Name = "Máy tính bảng", ParentId = 901 });
                    Shell.Wait(view);
                });

                Assert.Equal("Không thể thêm vật tư vào nhóm vật tư cấp trên này.", refused);
                Assert.Single(RecordingStore.Sent("INSERT INTO [dbo].[Shared_ProductGroup]"));
            }
        }
    }
}
