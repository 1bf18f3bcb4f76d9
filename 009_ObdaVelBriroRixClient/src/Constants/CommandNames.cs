namespace ObdaVel.BriroRix.Client.Constants
{
    /// <summary>
    /// Chứa danh sách tất cả các tên Command 
    /// </summary>
    public class CommandNames : ObdaVel.Infrastructure.Interface.Constants.CommandNames
    {
        /// <summary>
        /// Mặc định in ra máy in khi in thì không xem trước
        /// </summary>
        public const string DefaultPrint = "Hỏi trước khi in";
        /// <summary>
        /// In thì cho xem trước khi in
        /// </summary>
        public const string ShowReportPrint = "Hỏi xem trước khi in";
    }
}
