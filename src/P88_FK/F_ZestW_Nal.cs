/*
 * When the form is first shown, Okresy lists the reporting periods that end inside the fiscal year
 * RokObr, newest first. Nalicz checks that a template and a period are chosen and shows a progress
 * window without a bar. It then runs fk_SprDef_nal with the template, year, period, approved-only
 * flag and login name, and closes with OK. An SqlException is reported and the form stays open,
 * while the progress window is closed on both paths.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Calculates multi-column template UIDzest of year RokObr for a chosen reporting period: the
    /// procedure fk_SprDef_nal works out every cell formula from the ledger as at the period's
    /// end, with only approved documents when asked, and stores the run in fkrSprDef_Naliczenia
    /// with its cells, which F_ZestW lists and shows.
    /// </summary>
    public class F_ZestW_Nal : Form
    {
        private readonly string _RokObr;
        private readonly Guid _UIDzest;
        private readonly ComboBox cbOkr;
        private readonly CheckBox chZatw;
        private DataTable dtOkr = new DataTable();

        public F_ZestW_Nal(string RokObr, Guid UIDzest)
        {
            _RokObr = RokObr;
            _UIDzest = UIDzest;
            Text = "Naliczanie sprawozdania wielokolumnowego";
            ClientSize = new Size(620, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);
            // The heading shows the template's number and name; a null or DBNull result gives an
            // empty label.
            Label lNazwa = DialogPola.Etykieta(this, Convert.ToString(SlownikiSql.Scalar(
                "SELECT CAST(NrSpr AS varchar(10))+' - '+Nazwa FROM fkrSprDef_Nazwa WHERE UID=@UID", "@UID", UIDzest)), 10, 15, 480);
            lNazwa.Font = new Font(Font, FontStyle.Bold);
            DialogPola.Etykieta(this, "Okres sprawozdawczy", 10, 55);
            cbOkr = new ComboBox { Location = new Point(165, 55), Size = new Size(200, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbOkr);
            // Checked sends 1 as @TylkoZatw, unchecked sends 0.
            chZatw = DialogPola.Znacznik(this, "tylko dokumenty zatwierdzone", 165, 90);
            DialogPola.Przyciski(this, (s, e) => Nalicz()).Text = "Nalicz";
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Nalicz);
            Shown += (s, e) => Okresy();
        }

        private void Okresy()
        {
            // The join keeps a period when its DataDo lies between the year's DataOd and DataDo,
            // so a period belongs to the year in which it ends.
            using (SqlDataAdapter da = new SqlDataAdapter(@"SELECT o.Symbol, o.DataDo FROM fksOkresySpraw o
                INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                WHERE r.Symbol=@RokObr ORDER BY o.DataDo DESC", CommonInfo.Conn))
            {
                // A null year is sent as an empty string, because AddWithValue with null would
                // leave the parameter without a value. An empty string matches no year symbol.
                da.SelectCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                // When the query fails, dtOkr stays empty, the list has no selection, and Nalicz
                // refuses to run.
                try { da.Fill(dtOkr); }
                catch (SqlException ex) { CommonInfo.SQLErrorHandlerMsg(ex); }
            }
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
        }

        private void Nalicz()
        {
            // Both checks guard the procedure call: a template must be set, and a period must be
            // selected.
            if (_UIDzest == Guid.Empty || cbOkr.SelectedValue == null)
            {
                MessageBox.Show("Wybierz sprawozdanie i okres sprawozdawczy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            F_ProgressForm pf = new F_ProgressForm();
            pf.HideProgressBar = true;
            pf.StepMsg = "Naliczanie";
            pf.InfoMsg = "Sprawozdania wielokolumnowe";
            pf.Show();
            // ExecuteNonQuery blocks the UI thread, so DoEvents lets the progress window paint
            // before the long call starts.
            Application.DoEvents();
            try
            {
                using (SqlCommand c = new SqlCommand("EXEC fk_SprDef_nal @UID, @RokObr, @OkrSpr, @TylkoZatw, @Uzytkownik", CommonInfo.Conn))
                {
                    // CommandTimeout is in seconds, so 6000 gives the procedure up to 100 minutes.
                    c.CommandTimeout = 6000;
                    c.Parameters.AddWithValue("@UID", _UIDzest);
                    c.Parameters.AddWithValue("@RokObr", _RokObr);
                    c.Parameters.AddWithValue("@OkrSpr", (string)cbOkr.SelectedValue);
                    c.Parameters.AddWithValue("@TylkoZatw", chZatw.Checked ? 1 : 0);
                    c.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                    // The connection is opened here only when it is found closed, and only then
                    // closed again afterwards.
                    bool opened = c.Connection.State == ConnectionState.Closed;
                    if (opened) c.Connection.Open();
                    try { c.ExecuteNonQuery(); }
                    finally { if (opened) c.Connection.Close(); }
                }
                // OK is reached only after the procedure returns without an exception, which lets
                // the caller reload its list of runs.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            finally
            {
                // The finally block closes the progress window whether the run succeeded or threw.
                pf.Close();
            }
        }
    }
}
