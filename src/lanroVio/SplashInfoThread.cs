using System.Drawing;
using System.Windows.Forms;

namespace lanroVio
{
    /// <summary>
    /// A short notice on a thread of its own: new Thread(SplashInfoThread.DoWork).Start("text").
    /// The caller goes on at once; the notice closes itself after a few seconds or on a click.
    /// </summary>
    public static class SplashInfoThread
    {
        public static void DoWork(object message)
        {
            using (Form form = new Form())
            using (Label label = new Label())
            using (Timer timer = new Timer { Interval = 3000 })
            {
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.Text = System.Convert.ToString(message);
                label.Click += (s, e) => form.Close();
                form.Controls.Add(label);
                form.FormBorderStyle = FormBorderStyle.None;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(360, 70);
                form.BackColor = SystemColors.Info;
                form.ForeColor = SystemColors.InfoText;
                form.ShowInTaskbar = false;
                form.TopMost = true;
                timer.Tick += (s, e) => form.Close();
                timer.Start();
                Application.Run(form);
            }
        }
    }
}
