/*
 * Drives the contact catalogue on the recording store from list to save. The command is attached
 * with full rights, the list opens through its topic, and Thêm puts the editing view in the modal
 * workspace. The view is then hosted on a shown form so it loads before the code and name are
 * typed and Lưu is pressed. The rows seeded first are the data the save works against. Afterwards
 * the INSERT statements the store recorded are checked, and the rights are reset in finally so
 * later tests in the shared fixture start with none.
 */
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using Xunit;

namespace IndexManager.Client.Tests
{
    public class ContactSaveTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ContactSaveTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Đối tượng › Thêm: the user types a code and a name and presses Lưu; the contact (of the
        /// default short contact type), with its code and name in their columns, and its accounting
        /// row are written, and the form says so.
        /// </summary>
        [Fact]
        public void A_new_contact_is_saved_from_the_contact_list()
        {
            // Permission.All is what lets Thêm on the list be pressed and the editor open
            // editable.
            SystemConfig.AttachCommand(new CommandInfo("Đối tượng", "", "Index.Contact") { Permision = Permission.All });
            // Created outside the try so the finally block closes it even if the store block
            // throws.
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    // The type row carries the flag the column names as IsDeafult, marking it as
                    // the default the new contact takes.
                    RecordingStore.Add("Shared_ContactType", ("Id", (short)2), ("Name", "Khách hàng"), ("IsDeafult", true));
                    RecordingStore.Add("Shared_ContactGroup", ("Id", (short)1), ("CenterId", 1), ("Level", (byte)1), ("ParentId", (short)0), ("Name", "Khách lẻ"), ("Inactive", false));
                    RecordingStore.Add("Shared_Trust", ("Id", 1));
                    // The accounting row's version, read back after its insert.
                    RecordingStore.Add("Acc_Contact", ("Timestamp", new byte[8]));
                    SharedData.ContactTypeList(true);
                    var list = (IXSATORUserControl)_module.Fire("Index.Contact", "Đối tượng");
                    Assert.True(Shell.Press(list, "button_them"));
                    // The editor Thêm just opened is the last view the modal workspace recorded.
                    var view = (View_DoiTuong)_module.Modal.Shown.Last();
                    form.Controls.Add(view);
                    form.Show();
                    Shell.Wait(view);
                    Shell.Field<TextBox>(view, "txtCode").Text = "KH01";
                    Shell.Field<TextBox>(view, "txtName").Text = "Nguyễn Văn A";

                    // Shell.Save returns the text of the message shown on save, which must be the
                    // one MessageHelper holds under "0001".
                    Assert.Equal(MessageHelper.GetMess("0001"), Shell.Save(view));
                    // IsSave is checked as well as the message.
                    Assert.True(view.IsSave);
                }
            }
            finally
            {
                form.Close();
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
            // The recorded statements are read after the using block has closed the store, so they
            // stay available once it is disposed.
            var inserts = RecordingStore.Sent("INSERT");
            // Assert.Single also proves the contact table was written exactly once.
            string contact = Assert.Single(inserts, c => c.Contains("[Shared_Contact]"));
            Assert.Equal("KH01", RecordingStore.Value(contact, "Code"));
            Assert.Equal("Nguyễn Văn A", RecordingStore.Value(contact, "Name"));
            Assert.Contains(inserts, c => c.Contains("[Acc_Contact]"));
        }
    }
}
