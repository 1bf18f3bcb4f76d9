namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Lưới dữ liệu chuẩn của các màn hình (GridControl của DevExpress).
    /// </summary>
    public class DRADELIXGridControl : DevExpress.XtraGrid.GridControl
    {
        public void ExportToExcel(string fileName)
        {
            Utilities.ExportExcel.Export(this, fileName);
        }
    }

    /// <summary>
    /// Dạng xem lưới chuẩn của các màn hình: chỉ đọc, không nhóm.
    /// </summary>
    public class DRADELIXGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }

    /// <summary>
    /// Lưới dữ liệu của các màn hình danh mục (cùng lưới DevExpress, tên cũ).
    /// </summary>
    public class TQCGridControl : DRADELIXGridControl
    {
    }

    public class TQCGridView : DRADELIXGridView
    {
    }
}
