/*
 * Clears the approval date of one approved package of the current unit, so that its documents can
 * be changed again. On load it fills the unit label and the period list, then Paczki lists that
 * period's approved packages and preselects one. Odtwierdz refuses when no package is chosen or
 * when any package entry has a journal position; otherwise it clears DataZatw and reloads the
 * list. The Save button and shortcut ask for confirmation first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using norneVia;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Odtwierdzanie paczki: takes the approval (DataZatw) off an approved package of the current
    /// unit, the reverse of F_PaczkiZatw, so that its documents can be changed again. A package
    /// whose entries already have journal numbers stays approved. NrPaczki or UIDp preselect a
    /// package (-1 and Guid.Empty: none), OkrSpr the period (empty: the current one).
    /// </summary>
    public class F_OdtwPaczki : Form
    {
        /// <summary>
        /// This is read once at construction; the unit limits every query and the update, so the
        /// form keeps working on this unit.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly int _NrPaczki;
        private readonly Guid _UIDp;
        private string _OkrSpr;
        private DataTable dtOkr = new DataTable();
        private DataTable dtPaczki = new DataTable();

        private IContainer components;
        private Label lblJK;
        private gnComboBoxCtrl cbOkr;
        private gnComboBoxCtrl cbPaczki;
        private Label lblUwagi;
        private Button btnSave;
        private Button btnExit;

        public F_OdtwPaczki(int NrPaczki, string OkrSpr, Guid UIDp)
        {
            InitializeComponent();
            _NrPaczki = NrPaczki;
            // A null or empty period falls back to the current context period.
            _OkrSpr = string.IsNullOrEmpty(OkrSpr) ? CommonInfo.CurrentStringContext : OkrSpr;
            _UIDp = UIDp;
        }

        private void Slowniki()
        {
            lblJK.Text = "Jednostka: " + _JK + " - " + Convert.ToString(SlownikiSql.Scalar("SELECT Nazwa FROM fksJednKalk WHERE JK=@JK", "@JK", _JK));
            // Periods are listed newest first by start date.
            dtOkr = SlownikiSql.Table("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr ?? string.Empty;
            // This must come after the period selection, because Paczki reads the period back from
            // cbOkr.
            Paczki();
        }

        /// <summary>The approved packages of the unit in the chosen period, newest first.</summary>
        private void Paczki()
        {
            // If no period is selected, the period becomes empty and the query returns no
            // packages.
            _OkrSpr = cbOkr.SelectedValue as string ?? string.Empty;
            dtPaczki = SlownikiSql.Table(@"SELECT UID, NrPaczki, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')+'   (zatw. '+convert(varchar(10),DataZatw,104)+')'
                FROM fktPaczki WHERE (JK=@JK) AND (OkrSpr=@OkrSpr) AND (DataZatw Is Not Null) ORDER BY NrPaczki DESC", "@JK", _JK, "@OkrSpr", _OkrSpr);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;
            // Selection is cleared first so that, when no row matches, nothing is preselected. A
            // given UIDp decides alone; the number is compared only when UIDp is Guid.Empty, e.g.
            // NrPaczki 7 then selects the row numbered 7.
            cbPaczki.SelectedItem = null;
            foreach (DataRow r in dtPaczki.Rows)
            {
                if ((Guid)r["UID"] == _UIDp || (_UIDp == Guid.Empty && Convert.ToInt32(r["NrPaczki"]) == _NrPaczki))
                    cbPaczki.SelectedValue = r["UID"];
            }
            // With no approved packages, saving is disabled and the label explains why.
            btnSave.Enabled = dtPaczki.Rows.Count > 0;
            lblUwagi.Text = dtPaczki.Rows.Count > 0 ? string.Empty : "Brak zatwierdzonych paczek w tym okresie";
        }

        /// <summary>Returns true when the package was opened again.</summary>
        public bool Odtwierdz()
        {
            if (cbPaczki.SelectedItem == null)
            {
                lblUwagi.Text = "Wybierz paczkę";
                return false;
            }
            Guid uid = (Guid)cbPaczki.SelectedValue;
            // This counts the package's document lines that already carry a journal position; one
            // such line is enough to refuse.
            int numerowane = Convert.ToInt32(SlownikiSql.Scalar(@"SELECT COUNT(*) FROM fktDowodyKs d
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs WHERE (d.UID_fktPaczki=@UID) AND (ds.PozDziennika Is Not Null)", "@UID", uid));
            if (numerowane > 0)
            {
                lblUwagi.Text = "Paczka ma pozycje z nadanym numerem dziennika - nie można jej odtwierdzić";
                return false;
            }
            try
            {
                // JK is repeated in the condition, so the update can only touch a package of this
                // unit.
                SlownikiSql.Execute("UPDATE fktPaczki SET DataZatw=Null WHERE (UID=@UID) AND (JK=@JK)", "@UID", uid, "@JK", _JK);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            // The message is built before the reload, because Paczki drops the now unapproved
            // package from the list and overwrites the label.
            string uwagi = "Paczka " + ((DataRowView)cbPaczki.SelectedItem)["NrPaczki"] + " odtwierdzona";
            Paczki();
            lblUwagi.Text = uwagi;
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when a package is selected; answering No stops here,
            // while no selection goes on to Odtwierdz, which shows "Wybierz paczkę".
            if (cbPaczki.SelectedItem != null &&
                MessageBox.Show("Czy odtwierdzić paczkę " + ((DataRowView)cbPaczki.SelectedItem)["NrPaczki"] + "?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Odtwierdz();
        }

        private void F_OdtwPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            // A key counts as handled only when it is in the shortcut table, including mapped keys
            // other than Exit and Save.
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: btnSave_Click(sender, e); break;
                }
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblJK = new Label { Name = "lblJK", Location = new Point(15, 15), AutoSize = true, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            cbOkr = new gnComboBoxCtrl { Name = "cbOkr", Location = new Point(140, 50), Size = new Size(150, 23), DropDownStyle = ComboBoxStyle.DropDownList, TabIndex = 1 };
            cbPaczki = new gnComboBoxCtrl { Name = "cbPaczki", Location = new Point(140, 85), Size = new Size(400, 23), DropDownStyle = ComboBoxStyle.DropDownList, TabIndex = 2 };
            lblUwagi = new Label { Name = "lblUwagi", Location = new Point(15, 125), Size = new Size(525, 40), ForeColor = Color.Navy };
            btnSave = new Button { Name = "btnSave", Text = "Odtwierdź", Location = new Point(560, 12), Size = new Size(100, 27), TabIndex = 3 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(560, 45), Size = new Size(100, 27), DialogResult = DialogResult.Cancel, TabIndex = 4 };
            SuspendLayout();
            cbOkr.SelectionChangeCommitted += (s, e) => Paczki();
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblJK, new Label { Text = "Okres", Location = new Point(15, 53), AutoSize = true }, cbOkr,
                new Label { Text = "Paczka", Location = new Point(15, 88), AutoSize = true }, cbPaczki, lblUwagi, btnSave, btnExit });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(675, 175);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_OdtwPaczki";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Odtwierdzanie paczki dokumentów";
            Load += (s, e) => Slowniki();
            KeyDown += F_OdtwPaczki_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
