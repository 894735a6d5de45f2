/*
 * Shows, read-only, the fields of the licence that lanroVio.Licence reads through the given
 * connection when the dialog loads. With checkValidity set it also shows a state line and the
 * workstation identifier. The constructor only stores the arguments; InitializeComponent lays out
 * the dialog and hooks the Load handler that does the work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Obsługa licencji: the module's licence as lanroVio.Licence reads it from toolSysLicencja and,
    /// with checkValidity, its state as Licence.LicenceIsValid and LicenceIsActivated give it (the
    /// check also records this workstation, as at the start). The view only reads: it writes no
    /// licence and makes no key.
    /// </summary>
    public class F_ReadLicence : Form
    {
        private readonly string _connString;
        private readonly bool _checkValidity;
        private ListView lvLicencja;
        private ColumnHeader chPole;
        private ColumnHeader chWartosc;
        private Label lblStan;
        private Button btnZamknij;

        public F_ReadLicence(string connString, bool checkValidity)
        {
            InitializeComponent();
            _connString = connString;
            _checkValidity = checkValidity;
        }

        /// <summary>
        /// Turns the licence type code into a label, and shows an unknown code as it is.
        /// </summary>
        private static string Typ(string typ)
        {
            switch (typ)
            {
                case "D": return "demonstracyjna";
                case "L": return "ograniczona czasowo";
                case "U": return "bez ograniczeń czasowych";
                default: return typ;
            }
        }

        private void Dodaj(string pole, string wartosc)
        {
            lvLicencja.Items.Add(new ListViewItem(new[] { pole, wartosc }));
        }

        private void F_ReadLicence_Load(object sender, EventArgs e)
        {
            Licence lic = new Licence(_connString);
            Dodaj("Moduł", lic.LicNazwaMod);
            Dodaj("Numer licencji", lic.LicNumer);
            Dodaj("Typ licencji", Typ(lic.LicTyp));
            Dodaj("Liczba stanowisk", lic.LicLiczba.ToString());
            // Both dates are left blank when the issue date is DateTime.MinValue.
            Dodaj("Data wystawienia", lic.LicDataWyst == DateTime.MinValue ? string.Empty : lic.LicDataWyst.ToString("yyyy-MM-dd"));
            Dodaj("Ważna do", lic.LicDataWyst == DateTime.MinValue ? string.Empty : lic.LicData.ToString("yyyy-MM-dd"));
            Dodaj("Właściciel", lic.LicNazwaWlasc);
            Dodaj("Adres właściciela", lic.LicAdresWlasc);
            // Without the check the state line stays empty and no workstation row is added.
            if (!_checkValidity)
            {
                lblStan.Text = string.Empty;
                return;
            }

            // Activation is asked only when the licence is valid. The workstation row is added
            // after any of the three outcomes.
            if (!lic.LicenceIsValid())
            {
                lblStan.Text = "Licencja nieważna: " + lic.LicError;
                lblStan.ForeColor = Color.DarkRed;
            }
            else if (!lic.LicenceIsActivated())
            {
                lblStan.Text = "Licencja nie jest aktywowana";
                lblStan.ForeColor = Color.DarkRed;
            }
            else
                lblStan.Text = "Licencja ważna";
            Dodaj("Identyfikator stanowiska", lic.LicMachineId);
        }

        /// <summary>
        /// One button is both accept and cancel, so Enter and Esc both close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            lvLicencja = new ListView();
            chPole = new ColumnHeader();
            chWartosc = new ColumnHeader();
            lblStan = new Label();
            btnZamknij = new Button();
            SuspendLayout();
            chPole.Text = "Pole";
            chPole.Width = 160;
            chWartosc.Text = "Wartość";
            chWartosc.Width = 300;
            lvLicencja.Name = "lvLicencja";
            lvLicencja.Columns.AddRange(new[] { chPole, chWartosc });
            lvLicencja.View = View.Details;
            lvLicencja.FullRowSelect = true;
            lvLicencja.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvLicencja.Location = new Point(12, 12);
            lvLicencja.Size = new Size(470, 210);
            lblStan.Name = "lblStan";
            lblStan.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            lblStan.Location = new Point(12, 230);
            lblStan.Size = new Size(470, 36);
            btnZamknij.Name = "btnZamknij";
            btnZamknij.Text = "&Zamknij";
            btnZamknij.DialogResult = DialogResult.Cancel;
            btnZamknij.Location = new Point(394, 270);
            btnZamknij.Size = new Size(88, 27);
            AcceptButton = btnZamknij;
            CancelButton = btnZamknij;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(494, 309);
            Controls.Add(lvLicencja);
            Controls.Add(lblStan);
            Controls.Add(btnZamknij);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ReadLicence";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Licencja";
            Load += new EventHandler(F_ReadLicence_Load);
            ResumeLayout(false);
        }
    }
}
