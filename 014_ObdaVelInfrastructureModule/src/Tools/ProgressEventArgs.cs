/*
 * Carries one integer progress value, fixed at construction, as read-only event data.
 */
using System;
namespace ObdaVel.Infrastructure.Module.Tools
{
    public class ProgressEventArgs : EventArgs
    {
        private int prgValue = 0;
        public ProgressEventArgs(int prgValue) { this.prgValue = prgValue; }
        public int ProgressValue { get { return prgValue; } }
    }
}
