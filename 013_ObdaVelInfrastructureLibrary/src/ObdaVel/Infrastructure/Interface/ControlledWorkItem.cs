using Microsoft.Practices.CompositeUI;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// A child WorkItem that builds its controller inside itself once it is added to its parent,
    /// so the controller gets this WorkItem and its event subscriptions are wired.
    /// </summary>
    public class ControlledWorkItem<TController> : WorkItem
    {
        private TController _controller;

        public TController Controller
        {
            get { return _controller; }
        }

        protected override void OnBuiltUp(string id)
        {
            base.OnBuiltUp(id);
            _controller = Items.AddNew<TController>();
        }
    }
}
