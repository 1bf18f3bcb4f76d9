namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the business result report; the presenter pushes nothing to it, the
    /// screen builds the report itself.
    /// </summary>
    public interface IView_BaoCaoKetQuaKinhDoanh
    {
    }
}
