namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Lưới của chương trình (C1FlexGridEx, DataGridViewEx): có menu toàn màn hình và chọn cột hiển thị.
    /// </summary>
    public interface IVHHGrid
    {
    }
}
