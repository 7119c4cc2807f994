using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    /// <summary>
    /// Shows the splash while the work runs in the background, at least the given milliseconds;
    /// then, on the splash's thread, closes it and raises Finishing and Finished.
    /// </summary>
    public class Worker
    {
        private Splash splash;
        private void_function work;
        private int iMinimumTime;

        public event EventHandler Finishing;
        public event EventHandler Finished;

        public Worker(Splash splash, void_function work, int iMinimumTime)
        {
            this.splash = splash;
            this.work = work;
            this.iMinimumTime = iMinimumTime;
        }

        public void Start()
        {
            splash.Show();
            new Thread(Run) { IsBackground = true }.Start();
        }

        private void Run()
        {
            var watch = Stopwatch.StartNew();
            try
            {
                work();
            }
            catch { }
            int iLeft = iMinimumTime - (int)watch.ElapsedMilliseconds;
            if (iLeft > 0)
                Thread.Sleep(iLeft);
            splash.Invoke(new void_function(Finish));
        }

        private void Finish()
        {
            splash.Dispose();
            if (Finishing != null) Finishing(this, EventArgs.Empty);
            if (Finished != null) Finished(this, EventArgs.Empty);
        }
    }
}
