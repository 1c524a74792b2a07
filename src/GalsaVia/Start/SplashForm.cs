using System;
using System.Threading;
using System.Windows.Forms;
using ValdaLor.Code;

namespace GalsaVia
{
    // The window shown while the program starts. Program shows it on a thread of its own and moves it on from
    // the start's thread: the steps are counted here and the window's own timer shows them, and closes it.
    public partial class SplashForm : Form
    {
        private int steps;

        private int closing;

        public SplashForm()
        {
            InitializeComponent();
            lblName.Text = Spec.SoftwareNameFa;
            lblVersion.Text = "نسخه " + Spec.Version;
        }

        public int Steps
        {
            get { return steps; }
        }

        // One more step of the start done.
        public void IncreaseProgress()
        {
            Interlocked.Increment(ref steps);
        }

        // The start is done: the window closes.
        public void KiQOziSIyA()
        {
            Interlocked.Exchange(ref closing, 1);
            try
            {
                // wakes the window's own thread, which closes it at once
                if (IsHandleCreated)
                    BeginInvoke(new Action(() => timer_Tick(this, EventArgs.Empty)));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            progressBar.Value = Math.Min(progressBar.Maximum, steps);
            if (closing == 1)
            {
                timer.Stop();
                // hidden first: under Mono the modal window of a second thread stays on screen until its loop ends
                Hide();
                Close();
            }
        }
    }
}
