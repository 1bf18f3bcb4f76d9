namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Event arguments carrying one value (the text of status, notify and menu topics).
    /// </summary>
    public class EventArgs<T> : System.EventArgs
    {
        private readonly T _data;

        public EventArgs(T data)
        {
            _data = data;
        }

        public T Data
        {
            get { return _data; }
        }
    }
}
