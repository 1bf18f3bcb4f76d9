namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tên workspace mà các màn hình mở vào.
    /// </summary>
    public static class EzShareWindows
    {
        public const string ModalWindows = "ModalWindows";
    }
}
