using System;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// A view command (save, cancel, insert, ...) that the command bars run. It is enabled when a
    /// handler is attached, the view allows it (CustomEnable, CanEnable) and its owner view is
    /// enabled; a command without owner (Cancel) stays usable while the view is disabled.
    /// </summary>
    public class FormCommand
    {
        private readonly IVHHUserControl _owner;

        public FormCommand(IVHHUserControl owner)
        {
            _owner = owner;
            CustomEnable = true;
        }

        public event CancelEventHandler Click;

        public bool CustomEnable { get; set; }

        public Func<bool> CanEnable { get; set; }

        public bool Enable
        {
            get
            {
                return Click != null && CustomEnable && (_owner == null || _owner.BaseEnable) && (CanEnable == null || CanEnable());
            }
        }

        public void Run()
        {
            Run(this, null);
        }

        /// <summary>
        /// Calls the handlers; a null e is replaced, so a handler may always set Cancel.
        /// </summary>
        public void Run(object sender, CancelEventArgs e = null)
        {
            CancelEventHandler click = Click;
            if (click != null) click(sender, e ?? new CancelEventArgs());
        }
    }
}
