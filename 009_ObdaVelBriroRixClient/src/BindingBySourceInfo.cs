namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Một dòng của các danh mục sửa tại chỗ trên lưới (giải pháp, mức độ lỗi, nhóm lỗi, trạng thái,
    /// thiết bị kèm theo); State cho biết dòng cần cập nhật khi lưu.
    /// </summary>
    public class BindingBySourceInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Inactive { get; set; }
        public StateItem State { get; set; }
    }

    /// <summary>
    /// Một dòng của danh mục lỗi kỹ thuật, kèm nhóm lỗi.
    /// </summary>
    public class ErrorInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ErrorGroupId { get; set; }
        public bool Inactive { get; set; }
        public StateItem State { get; set; }
    }

    /// <summary>
    /// Một dòng của danh mục linh kiện thay thế: vật tư và vật tư có thể thay cho nó.
    /// </summary>
    public class ReplaceProductInfo
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public int CanReplaceById { get; set; }
        public string CanReplaceByCode { get; set; }
        public string CanReplaceByName { get; set; }
        public StateItem State { get; set; }
    }
}
