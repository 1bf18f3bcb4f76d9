namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Thêm mới hay cập nhật: cách màn hình cập nhật (View_Kho_Update) được mở.
    /// </summary>
    public enum ObjectState
    {
        Insert, Update
    }
}
