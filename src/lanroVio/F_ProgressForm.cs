using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A small window shown during long work: InfoMsg says what runs, StepMsg the current step,
    /// and the bar moves one place with each StepProgress (HideProgressBar hides it when the
    /// number of steps is unknown). Each change repaints at once, since callers work on the UI
    /// thread between the changes.
    /// </summary>
    public class F_ProgressForm : Form
    {
        private readonly Label lblInfo;
        private readonly Label lblStep;
        private readonly ProgressBar progressBar;

        public F_ProgressForm()
        {
            lblInfo = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold) };
            lblStep = new Label { Dock = DockStyle.Top, Height = 36, TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true };
            progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 18, Minimum = 0, Maximum = 100, Step = 1 };
            Controls.Add(progressBar);
            Controls.Add(lblStep);
            Controls.Add(lblInfo);
            ClientSize = new Size(360, 92);
            Padding = new Padding(8);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = "Proszę czekać";
        }

        public string InfoMsg
        {
            get { return lblInfo.Text; }
            set { lblInfo.Text = value; lblInfo.Refresh(); }
        }

        public string StepMsg
        {
            get { return lblStep.Text; }
            set { lblStep.Text = value; lblStep.Refresh(); }
        }

        public bool HideProgressBar
        {
            get { return !progressBar.Visible; }
            set { progressBar.Visible = !value; }
        }

        public int MinProgressValue
        {
            get { return progressBar.Minimum; }
            set { progressBar.Minimum = value; progressBar.Value = value; }
        }

        public int MaxProgressValue
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        /// <summary>Moves the bar one step; it stops at MaxProgressValue.</summary>
        public void StepProgress()
        {
            progressBar.PerformStep();
            progressBar.Refresh();
        }
    }
}
