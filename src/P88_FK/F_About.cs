/*
 * Builds an "O programie" dialog whose Load handler fills two labels: one with the product name
 * and version, the other with the build time, the server and database read out of ConnString, and
 * the login name. ConnString is only read in that handler, so it must be set before the form is
 * shown.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// O programie: the program's name, version and build date, and where it works: the server and
    /// database of ConnString (set by the caller before ShowDialog; the password is not shown) and
    /// the logged-in user.
    /// </summary>
    public class F_About : Form
    {
        private Label lblProgram;
        private Label lblInfo;
        private Button btnOK;

        public F_About()
        {
            InitializeComponent();
        }

        public string ConnString { get; set; }

        private void F_About_Load(object sender, EventArgs e)
        {
            Assembly program = typeof(F_About).Assembly;
            // Falls back to the assembly's simple name when the assembly carries no
            // AssemblyProduct attribute.
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyProductAttribute));
            lblProgram.Text = (product != null ? product.Product : program.GetName().Name) + Environment.NewLine + "wersja " + CommonInfo.AppVersion;

            // "-" is kept for both when ConnString is null or empty; nothing is parsed then.
            string serwer = "-", baza = "-";
            if (!string.IsNullOrEmpty(ConnString))
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(ConnString);
                serwer = sb.DataSource;
                baza = sb.InitialCatalog;
            }
            // The build time is the last-write time of the assembly file on disk, not a value
            // stored inside the assembly.
            lblInfo.Text = "Data kompilacji: " + File.GetLastWriteTime(program.Location).ToString("yyyy-MM-dd HH:mm") + Environment.NewLine +
                "Serwer: " + serwer + Environment.NewLine +
                "Baza danych: " + baza + Environment.NewLine +
                "Użytkownik: " + (string.IsNullOrEmpty(CommonInfo.LoginName) ? "-" : CommonInfo.LoginName);
        }

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton, so Enter and Esc both close the dialog with
        /// OK.
        /// </summary>
        private void InitializeComponent()
        {
            lblProgram = new Label();
            lblInfo = new Label();
            btnOK = new Button();
            SuspendLayout();
            lblProgram.Name = "lblProgram";
            lblProgram.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            lblProgram.Location = new Point(12, 12);
            lblProgram.Size = new Size(360, 48);
            lblInfo.Name = "lblInfo";
            lblInfo.Location = new Point(12, 68);
            lblInfo.Size = new Size(360, 72);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(284, 148);
            btnOK.Size = new Size(88, 27);
            AcceptButton = btnOK;
            CancelButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 187);
            Controls.Add(lblProgram);
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_About";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "O programie";
            Load += new EventHandler(F_About_Load);
            ResumeLayout(false);
        }
    }
}
