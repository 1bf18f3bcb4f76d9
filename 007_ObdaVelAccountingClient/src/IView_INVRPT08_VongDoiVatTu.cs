namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View contract for the item-lifecycle report; its presenter only opens and closes it.
    /// </summary>
    public interface IView_INVRPT08_VongDoiVatTu
    {
    }
}
