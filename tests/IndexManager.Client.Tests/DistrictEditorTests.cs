/*
 * Opens the district list through its topic with full rights, presses Thêm, and hosts the editor
 * from the modal workspace on a form. No recording store is opened, so the editor's province load
 * fails as the form is shown. The test captures that message box and finds the province combo
 * empty.
 */
using System.Linq;
using System.Windows.Forms;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace IndexManager.Client.Tests
{
    public class DistrictEditorTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public DistrictEditorTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// The district list's Thêm opens the editor; with no data store its provinces cannot load,
        /// and the program's error box tells so while the editor stays open.
        /// </summary>
        [Fact]
        public void A_district_editor_whose_provinces_fail_to_load_shows_the_error_box()
        {
            SystemConfig.AttachCommand(new CommandInfo("Quận - Huyện", "", "Index.Districts") { Permision = Permission.All });
            try
            {
                object list = _module.Fire("Index.Districts", "Quận - Huyện");
                Assert.True(Shell.Press(list, "button_them"));
                var editor = Assert.IsType<View_QuanHuyen_Update>(_module.Modal.Shown.Last());
                using (var form = new Form())
                {
                    form.Controls.Add(editor);

                    // Shell.MessageShown runs form.Show and returns the text of the box raised
                    // during it. The load runs when the editor is shown, which is where the error
                    // appears.
                    string error = Shell.MessageShown(form.Show);
                    Shell.Wait(editor);

                    Assert.Equal("Chưa khởi tạo cấu hình CSDL.", error);
                    // The failed load leaves the province combo with no items.
                    Assert.Empty(Shell.Field<ComboBox>(editor, "cboProvinceId").Items);
                }
            }
            finally
            {
                // The rights are reset even when an assert above fails.
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}
