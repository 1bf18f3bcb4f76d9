/*
 * Holds the string command identifiers for stock entry, stock issue and warehouse transfer. Each
 * of the three comes in a plain, an Update and a Product form. The class extends the base
 * CommandNames, so these names sit alongside the inherited ones.
 */
namespace ObdaVel.IndexManager.Client.Constants
{
    public class CommandNames : ObdaVel.Infrastructure.Interface.Constants.CommandNames
    {
        //Nhập
        public const string cmd_Import_Update = "cmd_qlk_Import_Update";
        public const string cmd_Import = "cmd_qlk_Import";
        public const string cmd_ImportProduct = "cmd_qlk_ImportProduct";

        //Xuất
        public const string cmd_Export_Update = "cmd_qlk_Export_Update";
        public const string cmd_Export = "cmd_qlk_Export";
        public const string cmd_ExportProduct = "cmd_qlk_ExportProduct";

        //Chuyển kho
        public const string cmd_Transfer_Update = "cmd_qlk_Transfer_Update";
        public const string cmd_Transfer = "cmd_qlk_Transfer";
        public const string cmd_TransferProduct = "cmd_qlk_TransferProduct";

    }
}
