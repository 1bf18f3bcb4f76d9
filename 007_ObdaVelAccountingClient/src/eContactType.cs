namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Loại đối tượng cung cấp máy cho đơn đặt mua (Shared_Contact.ContactType): mã riêng, tiếp sau
    /// các mã 1-5 của SharedData ContactType.
    /// </summary>
    public enum eContactType
    {
        PhaMay = 6,
        MayKeo = 7
    }
}
