namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// The lot screen's presenter sends its view nothing yet, so the contract has no members.
    /// </summary>
    public interface IView_IDX06_SoLo
    {
    }
}
