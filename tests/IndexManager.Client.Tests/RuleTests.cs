/*
 * Checks the module's rules without a store or module fixture. NextCode numbering is tested, then
 * how the product box matches typed text. The editing views' CheckInput is tested for required
 * fields, date order and amount. The bank, contract group and sale type lists are tested for blank
 * and duplicate entries. Views are constructed directly and filled through their private fields,
 * so only their checks run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.IndexManager.Client;
using Xunit;

namespace IndexManager.Client.Tests
{
    public class CodeGenerationTests
    {
        /// <summary>
        /// The next code follows the largest number after the prefix, keeps the widest number
        /// width in use and skips codes whose rest is not a number.
        /// </summary>
        [Theory]
        [InlineData("NH", new string[0], 3, "NH001")]
        [InlineData("NH", new[] { "NH001", "NH009", "NHX12", "NH" }, 3, "NH010")]
        [InlineData("NH", new[] { "nh041" }, 3, "NH042")]
        [InlineData("SP01", new[] { "SP0100099", "SP0100100", "SP02" }, 4, "SP0100101")]
        public void Next_code_follows_the_largest_number_of_the_prefix(string prefix, string[] codes, int digits, string expected)
        {
            // Tracing the second row: NHX12 is skipped because X12 is not a number, and NH is
            // skipped because nothing follows the prefix. That leaves 9 as the largest, so the
            // next code is NH010 at width 3. nh041 shows the prefix matches in any case, yet the
            // result keeps the given prefix's case. In the SP01 row, 00100 is five digits wide,
            // wider than 4, so the width is kept and the code becomes SP0100101. SP02 does not
            // start with SP01 and is ignored.
            Assert.Equal(expected, View_HangHoaPresenter.NextCode(prefix, codes, digits));
        }
    }

    public class ProductEditTests
    {
        /// <summary>
        /// Typing a product's code (any case) or its exact name picks it; with IsShowInventoryOnly
        /// a product out of stock cannot be picked; anything else leaves no product.
        /// </summary>
        [Theory]
        [InlineData("sp02", false, 2)]
        [InlineData("Cáp sạc", false, 2)]
        [InlineData("SP02", true, null)]
        [InlineData("SP01", true, 1)]
        [InlineData("SP0", false, null)]
        public void The_product_box_picks_the_product_whose_code_or_name_is_typed(string typed, bool inventoryOnly, int? expected)
        {
            var edit = new DevExpress.CustomEditors.ProductEdit();
            // With this set, a product whose Quantity is 0 cannot be picked.
            edit.Properties.IsShowInventoryOnly = inventoryOnly;
            edit.Properties.DataSource = new List<ProductSearchInfo>
            {
                new ProductSearchInfo { ProductId = 1, ProductCode = "SP01", ProductName = "Điện thoại", Quantity = 5 },
                new ProductSearchInfo { ProductId = 2, ProductCode = "SP02", ProductName = "Cáp sạc", Quantity = 0 }
            };

            // Setting Text alone triggers the lookup. SP0 matches neither code nor name in full,
            // so nothing is picked.
            edit.Text = typed;

            Assert.Equal(expected, edit.ProductId);
            // "SP0" + id rebuilds the expected code only because ids 1 and 2 carry codes SP01 and
            // SP02.
            Assert.Equal(expected == null ? null : "SP0" + expected, edit.ProductCode);
        }
    }

    public class ValidationTests
    {
        /// <summary>
        /// Takes name and value in pairs, so the array must have an even length.
        /// </summary>
        static void Fill(object view, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
                Shell.Field<Control>(view, nameValues[i]).Text = nameValues[i + 1];
        }

        /// <summary>
        /// The editing screens refuse to save until their required fields are filled, naming the
        /// first missing one by its label; filled, they pass.
        /// </summary>
        [Fact]
        public void Editing_screens_name_the_first_missing_field_before_saving()
        {
            var unit = new View_Unit_Update();
            // With nothing filled, the unit name is the first missing field.
            Assert.Equal("Bạn chưa nhập Đơn vị tính", unit.CheckInput());
            Fill(unit, "txtName", "Cái");
            Assert.Null(unit.CheckInput());

            var province = new View_TinhTP_Update();
            // The name is filled first so that the code is the first missing field.
            Fill(province, "txtName", "Hà Nội");
            Assert.Equal("Bạn chưa nhập Mã vùng", province.CheckInput());
            Fill(province, "txtCode", "024");
            Assert.Null(province.CheckInput());

            var district = new View_QuanHuyen_Update();
            Fill(district, "txtName", "Ba Đình");
            // A district with a name but no province chosen is refused on the province.
            Assert.Equal("Bạn chưa chọn Tỉnh - TP", district.CheckInput());

            var group = new View_NhomDonViUpdate();
            Fill(group, "txtCode", "KL");
            Assert.Equal("Bạn chưa nhập Tên nhóm", group.CheckInput());

            var store = new View_Kho_Update();
            // Code and name are filled, so the store type is the field reported.
            Fill(store, "txtCode", "K01", "txtName", "Kho tổng");
            Assert.Equal("Bạn chưa chọn Loại kho", store.CheckInput());

            var contact = new View_DoiTuong();
            Assert.Equal("Bạn chưa nhập Mã đối tượng", contact.CheckInput());
        }

        [Fact]
        public void A_project_or_contract_cannot_end_before_it_starts()
        {
            var project = new View_DuAn_Update();
            Fill(project, "txtCode", "DA01", "txtName", "Dự án A");
            var begin = Shell.Field<DateTimePicker>(project, "dteBeginDate");
            var end = Shell.Field<DateTimePicker>(project, "dteEndate");
            begin.Value = new DateTime(2026, 5, 1);
            end.Value = new DateTime(2026, 4, 1);
            // Both pickers are checked so that both dates count; at this point the end comes
            // before the begin.
            begin.Checked = end.Checked = true;
            Assert.Equal("Ngày kết thúc phải sau ngày bắt đầu", project.CheckInput());
            // An unchecked end date is not compared, so the check passes.
            end.Checked = false;
            Assert.Null(project.CheckInput());
            // A non-numeric amount is refused even when the dates pass.
            Fill(project, "txtAmount", "abc");
            Assert.Equal("Giá trị không hợp lệ", project.CheckInput());
        }

        [Theory]
        [InlineData("Vietcombank", " ", "Tên ngân hàng không được để trống")]
        [InlineData("Vietcombank", "vietcombank ", "Ngân hàng Vietcombank bị trùng")]
        [InlineData("Vietcombank", "BIDV", null)]
        public void Banks_need_a_name_and_no_two_alike(string first, string second, string expected)
        {
            // The first bank has Id 1 and the second is new with a default Id. " " counts as
            // blank. "vietcombank " matches the first bank despite case and the trailing space,
            // and the message names the first bank's spelling.
            var banks = new List<Acc_Bank> { new Acc_Bank { Id = 1, BankName = first }, new Acc_Bank { BankName = second } };

            Assert.Equal(expected, View_NganHangPresenter.CheckBanks(banks));
        }

        [Theory]
        [InlineData("Dự án", "Bảo trì", null)]
        [InlineData("Dự án", " dự án", "Nhóm hợp đồng Dự án bị trùng")]
        [InlineData("Dự án", "", "Tên nhóm hợp đồng không được để trống")]
        public void Contract_groups_need_a_name_and_no_two_alike(string first, string second, string expected)
        {
            // " dự án" with a leading space and lower case still counts as a duplicate of "Dự án".
            var groups = new List<SO_ContractGroup> { new SO_ContractGroup { Id = 1, Name = first }, new SO_ContractGroup { Name = second } };

            Assert.Equal(expected, View_NhomHopDongPresenter.CheckGroups(groups));
        }

        [Theory]
        [InlineData("BH", "Bán hàng", "DV", "Dịch vụ", null)]
        [InlineData("BH", "Bán hàng", "bh", "Bán buôn", "Mã loại doanh thu BH bị trùng")]
        [InlineData("BH", "", "DV", "Dịch vụ", "Mã và tên loại doanh thu không được để trống")]
        public void Sale_types_need_code_and_name_and_unique_codes(string code1, string name1, string code2, string name2, string expected)
        {
            // Codes are compared without case, so "bh" clashes with "BH". A blank name on either
            // row gives the blank message before any duplicate is checked.
            var list = new List<ERP_SaleType>
            {
                new ERP_SaleType { Code = code1, Name = name1 },
                new ERP_SaleType { Code = code2, Name = name2 }
            };

            Assert.Equal(expected, View_LoaiDoanhThuPresenter.CheckSaleTypes(list));
        }
    }
}
