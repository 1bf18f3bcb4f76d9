/*
 * Checks that an ActionItem runs its work on a thread other than the caller's and then its finally
 * part, with the view's running-action count going up to 1 and back to 0. It also checks that a
 * throwing work is written to ERPLog.txt in the current directory and shown in a message box, and
 * that the finally part still runs. Each test waits on a ManualResetEventSlim that the finally
 * part sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Infrastructure.Library.Tests
{
    public class ActionItemTests
    {
        [Fact]
        public void Work_runs_off_the_caller_then_the_finally_part_with_the_view_idle_again()
        {
            IXSATORUserControl view = new IXSATORUserControl();
            List<int> running = new List<int>();
            // Records ActionItemRuning at each ActionCountChanged, so the expected [1, 0] means
            // one raise as the item starts and one as it ends.
            view.ActionCountChanged += delegate { running.Add(view.ActionItemRuning); };
            List<string> steps = new List<string>();
            int workThread = 0;
            ManualResetEventSlim done = new ManualResetEventSlim();

            new ActionItem(view, () => { workThread = Thread.CurrentThread.ManagedThreadId; steps.Add("work"); })
                .RunWithFinaly(() => { steps.Add("finally"); done.Set(); });

            // The asserts below read lists the worker writes, so they must wait for the finally
            // part; the five-second bound keeps a hung worker from stalling the run.
            Assert.True(done.Wait(5000));
            Assert.Equal(new[] { "work", "finally" }, steps);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, workThread);
            Assert.Equal(new[] { 1, 0 }, running);
        }

        [Fact]
        public void A_failing_work_is_logged_and_shown_and_the_finally_part_still_runs()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The log is read from this fresh directory, so text left by earlier runs cannot
            // satisfy the last assertion.
            Environment.CurrentDirectory = dir;
            ManualResetEventSlim done = new ManualResetEventSlim();
            bool shown = false;

            new ActionItem(null, () => { throw new InvalidOperationException("Timeout expired. The wait ended"); })
                .RunWithFinaly(() => done.Set());

            // The error message box blocks the worker until it is closed, as a user would.
            for (int i = 0; i < 100 && !done.IsSet; i++)
            {
                Form box = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if (box != null)
                {
                    shown = true;
                    // BeginInvoke runs Close on the box's own thread, which frees the worker
                    // blocked on the box to go on to the finally part.
                    box.BeginInvoke(new Action(box.Close));
                }
                done.Wait(100);
            }

            Assert.True(done.IsSet);
            Assert.True(shown);
            Assert.Contains("Timeout expired. The wait ended", File.ReadAllText(Path.Combine(dir, "ERPLog.txt")));
        }
    }
}
