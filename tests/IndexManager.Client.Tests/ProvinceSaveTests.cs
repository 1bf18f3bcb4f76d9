using System.Linq;
using System.Windows.Forms;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// The province list (Tỉnh - Thành phố) and its editing screen, saved on the recording store.
    /// </summary>
    public class ProvinceSaveTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ProvinceSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// The list opened with Add/Edit rights, its Add, code and name typed in the editing screen it
        /// opens, Lưu: the province is inserted with its code and name in their columns, and the
        /// editor is cleared for the next one.
        /// </summary>
        [Fact]
        public void A_new_province_is_inserted_with_its_code_and_name()
        {
            SystemConfig.AttachCommand(new CommandInfo("Tỉnh - Thành phố", "", "Index.Provincies") { Permision = Permission.All });
            try
            {
                using (RecordingStore.Open())
                using (var listForm = new Form())
                using (var form = new Form())
                {
                    var list = Assert.IsType<View_TinhTP>(_module.Fire("Index.Provincies", "Tỉnh - Thành phố"));
                    listForm.Controls.Add(list);
                    listForm.Show();
                    Shell.Wait(list);
                    Assert.True(Shell.Press(list, "button_them"));
                    var edit = Assert.IsType<View_TinhTP_Update>(_module.Modal.Shown.Last());
                    form.Controls.Add(edit);
                    form.Show();
                    Shell.Wait(edit);
                    Shell.Field<TextBox>(edit, "txtCode").Text = "HN";
                    Shell.Field<TextBox>(edit, "txtName").Text = "Hà Nội";

                    Assert.Null(Shell.Save(edit));

                    Assert.Equal("", Shell.Field<TextBox>(edit, "txtCode").Text);
                    Assert.Empty(RecordingStore.Sent("UPDATE"));
                    var insert = Assert.Single(RecordingStore.Sent("INSERT INTO [dbo].[Shared_Province]"));
                    Assert.Contains("([Code], [Inactive], [Name])", insert);
                    Assert.Contains("VALUES (HN, False, Hà Nội)", insert);
                }
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}
