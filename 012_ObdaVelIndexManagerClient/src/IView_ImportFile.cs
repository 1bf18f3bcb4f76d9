namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// The import screen reads the file itself and hands the rows to the caller's ImportData, so
    /// its presenter sends it nothing.
    /// </summary>
    public interface IView_ImportFile
    {
    }
}
