/*
 * Lets the user delete the documents of one fiscal year of the current unit: entries, vouchers and
 * packages. On load, Slowniki fills the year list. Choosing a year makes Pokaz show how many of
 * its packages are approved and how many are not. Confirming the button runs Kasuj, which refuses
 * a year with any unapproved package and otherwise deletes in one transaction. Every query reuses
 * the package subquery Paczki, bound to @JK and @Rok.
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
    /// Kasowanie archiwum: removes the documents of a closed fiscal year of the current unit, that
    /// is its approved packages (fktPaczki) with their vouchers (fktDowodyKs) and entries
    /// (fktDowodyKsSzcz). Only years before the current one are offered, and a year that still
    /// has a package without approval is left as it is. A package belongs to the year holding the
    /// start of its period, as in the package headings of the reports.
    /// </summary>
    public class F_KasowanieArch : Form
    {
        /// <summary>
        /// A package falls in year r when the start date of its period lies between r's DataOd and
        /// DataDo. A period that starts in a year's last month therefore counts in that year, even
        /// if it ends in the next one.
        /// </summary>
        private const string Paczki = @"SELECT p.UID FROM fktPaczki p
            INNER JOIN fksOkresySpraw o ON o.Symbol = p.OkrSpr
            INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo
            WHERE (p.JK=@JK) AND (r.Symbol=@Rok)";

        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private DataTable dtRok = new DataTable();

        private IContainer components;
        private Label lblJK;
        private gnComboBoxCtrl cbRok;
        private Label lblUwagi;
        private Button btnSave;
        private Button btnExit;

        public F_KasowanieArch()
        {
            InitializeComponent();
        }

        private void Slowniki()
        {
            lblJK.Text = "Jednostka: " + _JK + " - " + Convert.ToString(SlownikiSql.Scalar("SELECT Nazwa FROM fksJednKalk WHERE JK=@JK", "@JK", _JK));
            // The list holds years that end before the start of the year named by
            // CurrentStringContext2. When no year has that symbol, the subquery gives NULL and
            // IsNull falls back to GETDATE(), so the list holds years that ended before today. The
            // newest year comes first.
            dtRok = SlownikiSql.Table(@"SELECT Symbol FROM tblOkresySpraw
                WHERE DataDo < IsNull((SELECT DataOd FROM tblOkresySpraw WHERE Symbol=@Rok), GETDATE()) ORDER BY DataOd DESC",
                "@Rok", CommonInfo.CurrentStringContext2 ?? string.Empty);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DataSource = dtRok;
            // No year is preselected, so the user has to pick one; a committed pick runs Pokaz,
            // and btnSave_Click does nothing while nothing is selected.
            cbRok.SelectedItem = null;
            btnSave.Enabled = dtRok.Rows.Count > 0;
            lblUwagi.Text = dtRok.Rows.Count > 0 ? "Wybierz rok obrotowy do skasowania" : "Brak lat obrotowych wcześniejszych niż bieżący";
        }

        private void Pokaz()
        {
            if (cbRok.SelectedItem == null) return;
            // SUM over no rows gives NULL, which is why the line below maps DBNull to 0.
            DataTable dt = SlownikiSql.Table("SELECT Zatw=SUM(CASE WHEN DataZatw Is Null THEN 0 ELSE 1 END), Otwarte=SUM(CASE WHEN DataZatw Is Null THEN 1 ELSE 0 END) FROM fktPaczki WHERE UID IN (" + Paczki + ")",
                "@JK", _JK, "@Rok", (string)cbRok.SelectedValue);
            lblUwagi.Text = string.Format("Paczek zatwierdzonych: {0},  niezatwierdzonych: {1}", dt.Rows[0]["Zatw"] == DBNull.Value ? 0 : dt.Rows[0]["Zatw"], dt.Rows[0]["Otwarte"] == DBNull.Value ? 0 : dt.Rows[0]["Otwarte"]);
        }

        /// <summary>
        /// Deletes the year in one transaction; returns the number of packages removed, or -1 when
        /// the year was refused or the deletion failed.
        /// </summary>
        public int Kasuj(string RokObr)
        {
            object[] par = { "@JK", _JK, "@Rok", RokObr };
            // The same subquery and parameters as the deletes below, so the check covers exactly
            // the packages that would be removed.
            if (Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fktPaczki WHERE DataZatw Is Null AND UID IN (" + Paczki + ")", par)) > 0)
            {
                lblUwagi.Text = "W roku " + RokObr + " są niezatwierdzone paczki - archiwum nie zostało skasowane";
                return -1;
            }
            int usuniete;
            // The transaction is opened on the shared connection, and each Wykonaj command is
            // given tx so that it runs inside it.
            using (SqlTransaction tx = CommonInfo.Conn.BeginTransaction())
            {
                try
                {
                    // The deletes run from child to parent: entries of the year's vouchers, then
                    // the vouchers, then the packages. The subquery reads only fktPaczki, so the
                    // set of packages stays the same until the last statement.
                    Wykonaj(tx, "DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT d.UID FROM fktDowodyKs d WHERE d.UID_fktPaczki IN (" + Paczki + "))", RokObr);
                    Wykonaj(tx, "DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (" + Paczki + ")", RokObr);
                    // Only the number of packages deleted is reported; the row counts of the first
                    // two deletes are discarded.
                    usuniete = Wykonaj(tx, "DELETE FROM fktPaczki WHERE UID IN (" + Paczki + ")", RokObr);
                    tx.Commit();
                }
                catch (SqlException ex)
                {
                    // Undoes the deletes that already ran, so a year is either removed whole or
                    // left intact.
                    tx.Rollback();
                    CommonInfo.SQLErrorHandlerMsg(ex);
                    return -1;
                }
            }
            lblUwagi.Text = string.Format("Rok {0}: skasowano {1} paczek", RokObr, usuniete);
            return usuniete;
        }

        private int Wykonaj(SqlTransaction tx, string sql, string RokObr)
        {
            // CommandTimeout 0 puts no time limit on a command, so deleting a large year is not
            // cut short.
            using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn, tx) { CommandTimeout = 0 })
            {
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@Rok", RokObr);
                return cmd.ExecuteNonQuery();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbRok.SelectedItem == null) return;
            string rok = (string)cbRok.SelectedValue;
            // The default button is No (Button2), so Enter alone does not start the deletion.
            if (MessageBox.Show("Czy na pewno skasować wszystkie dokumenty jednostki " + _JK + " z roku " + rok + "?\nTej operacji nie można cofnąć.",
                    "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            Cursor = Cursors.WaitCursor;
            // The return value is not used here; Kasuj reports its outcome in lblUwagi itself.
            Kasuj(rok);
            Cursor = Cursors.Default;
        }

        private void F_KasowanieArch_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Any key mapped in accelHash is marked handled and so stops here; only the Exit
            // action closes the form.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                if ((Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit) Close();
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
            cbRok = new gnComboBoxCtrl { Name = "cbRok", Location = new Point(160, 50), Size = new Size(150, 23), DropDownStyle = ComboBoxStyle.DropDownList, TabIndex = 1 };
            lblUwagi = new Label { Name = "lblUwagi", Location = new Point(15, 90), Size = new Size(520, 45), ForeColor = Color.Navy };
            btnSave = new Button { Name = "btnSave", Text = "Kasuj", Location = new Point(560, 12), Size = new Size(100, 27), TabIndex = 2 };
            btnExit = new Button { Name = "btnExit", Text = "Zakończ", Location = new Point(560, 45), Size = new Size(100, 27), DialogResult = DialogResult.Cancel, TabIndex = 3 };
            SuspendLayout();
            cbRok.SelectionChangeCommitted += (s, e) => Pokaz();
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblJK, new Label { Text = "Rok obrotowy", Location = new Point(15, 53), AutoSize = true }, cbRok, lblUwagi, btnSave, btnExit });
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(675, 145);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_KasowanieArch";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kasowanie archiwum - dokumenty zamkniętego roku obrotowego";
            Load += (s, e) => Slowniki();
            KeyDown += F_KasowanieArch_KeyDown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
