using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorsaTec
{
    /// <summary>
    /// Progress log of a long import run on the UI thread: each step is a numbered line whose state
    /// the caller sets when the step ends (OK, an error, or a note). The window repaints itself after
    /// every change, and once PosEndProcess is called the user closes it with the button.
    /// </summary>
    public class F_LogWindow : Form
    {
        private ListView lvLog;
        private ColumnHeader chLp;
        private ColumnHeader chOpis;
        private ColumnHeader chStan;
        private Panel panButtons;
        private Label lblInfo;
        private Button btnClose;
        private ListViewItem current;
        private int errors;

        public F_LogWindow()
        {
            InitializeComponent();
        }

        public void SetTitle(string title)
        {
            Text = title;
            Repaint();
        }

        /// <summary>
        /// Starts a new step numbered lp; its state stays open until one of the PosState calls.
        /// </summary>
        public void AddLogPos(int lp, string text)
        {
            current = new ListViewItem(new[] { lp.ToString(), text, "..." });
            lvLog.Items.Add(current);
            current.EnsureVisible();
            Repaint();
        }

        public void PosStateOK()
        {
            SetState("OK", SystemColors.WindowText, null);
        }

        /// <summary>
        /// Marks the current step failed and adds the message below it.
        /// </summary>
        public void PosStateError(string message)
        {
            errors++;
            SetState("Błąd", Color.Red, message);
        }

        /// <summary>
        /// Adds a note below the current step without marking it failed.
        /// </summary>
        public void PosStateMessage(string message)
        {
            SetState("Uwaga", Color.DarkOrange, message);
        }

        /// <summary>
        /// Ends the run: the summary is shown and the window may be closed.
        /// </summary>
        public void PosEndProcess()
        {
            lblInfo.Text = errors == 0 ? "Zakończono bez błędów" : string.Format("Zakończono, błędów: {0}", errors);
            lblInfo.ForeColor = errors == 0 ? SystemColors.ControlText : Color.Red;
            btnClose.Enabled = true;
            Repaint();
        }

        private void SetState(string state, Color color, string message)
        {
            if (current == null)
                AddLogPos(lvLog.Items.Count + 1, string.Empty);
            current.SubItems[2].Text = state;
            current.ForeColor = color;
            if (!string.IsNullOrEmpty(message))
            {
                ListViewItem note = new ListViewItem(new[] { string.Empty, message, string.Empty });
                note.ForeColor = color;
                lvLog.Items.Add(note);
                note.EnsureVisible();
            }
            Repaint();
        }

        private void Repaint()
        {
            if (Visible)
                Refresh();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_LogWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the run goes on the caller still writes to the window, so the user may close it
            // only after PosEndProcess; the program itself can close it at any time.
            if (e.CloseReason == CloseReason.UserClosing && !btnClose.Enabled)
                e.Cancel = true;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lvLog = new System.Windows.Forms.ListView();
            this.chLp = new System.Windows.Forms.ColumnHeader();
            this.chOpis = new System.Windows.Forms.ColumnHeader();
            this.chStan = new System.Windows.Forms.ColumnHeader();
            this.panButtons = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvLog
            // 
            this.lvLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chLp, this.chOpis, this.chStan });
            this.lvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLog.FullRowSelect = true;
            this.lvLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvLog.Name = "lvLog";
            this.lvLog.TabIndex = 0;
            this.lvLog.View = System.Windows.Forms.View.Details;
            this.chLp.Text = "Lp";
            this.chLp.Width = 45;
            this.chOpis.Text = "Operacja";
            this.chOpis.Width = 480;
            this.chStan.Text = "Stan";
            this.chStan.Width = 70;
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.lblInfo);
            this.panButtons.Controls.Add(this.btnClose);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(620, 36);
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(8, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "Proszę czekać...";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(518, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Zamknij";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_LogWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 380);
            this.Controls.Add(this.lvLog);
            this.Controls.Add(this.panButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "F_LogWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przebieg operacji";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_LogWindow_FormClosing);
            this.panButtons.ResumeLayout(false);
            this.panButtons.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
