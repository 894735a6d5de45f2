using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FRPrintingForm
{
    /// <summary>
    /// Edits the HTML body of the mails sent from a report (F_PrintFR). A template is a file
    /// Reports/Mail/name.html beside the program; F_PrintFR reads it with Czytaj when it sends.
    /// </summary>
    public class F_HTMLEditor : Form
    {
        private readonly string _nazwa;
        private readonly TextBox tbHtml = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true, AcceptsTab = true, Dock = DockStyle.Fill };
        private readonly Panel panBottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        private readonly Button btnSave = new Button { Text = "Zapisz", Width = 100, Top = 6, Left = 8 };
        private readonly Button btnExit = new Button { Text = "Zamknij", Width = 100, Top = 6, Left = 116 };

        public F_HTMLEditor(string nazwaSzablonu)
        {
            _nazwa = nazwaSzablonu;
            Name = "F_HTMLEditor";
            Text = "Szablon e-mail: " + nazwaSzablonu;
            Width = 800;
            Height = 600;
            KeyPreview = true;
            panBottom.Controls.Add(btnSave);
            panBottom.Controls.Add(btnExit);
            Controls.Add(tbHtml);
            Controls.Add(panBottom);
            tbHtml.Text = Czytaj(nazwaSzablonu);
            btnSave.Click += (s, e) => Zapisz();
            btnExit.Click += (s, e) => Close();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>The file of the template with the given name.</summary>
        public static string Plik(string nazwaSzablonu)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", "Mail", nazwaSzablonu + ".html");
        }

        /// <summary>The template's HTML, or an empty text when it was never written.</summary>
        public static string Czytaj(string nazwaSzablonu)
        {
            string plik = Plik(nazwaSzablonu);
            return File.Exists(plik) ? File.ReadAllText(plik, Encoding.UTF8) : string.Empty;
        }

        private void Zapisz()
        {
            string plik = Plik(_nazwa);
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            File.WriteAllText(plik, tbHtml.Text, Encoding.UTF8);
            tbHtml.Modified = false;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (tbHtml.Modified && MessageBox.Show("Zapisać zmiany w szablonie?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Zapisz();
            base.OnFormClosing(e);
        }
    }
}
