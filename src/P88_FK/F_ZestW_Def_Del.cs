/*
 * Shows the template's number and name with two choices: remove one year or everything. On
 * confirmation, Usun runs a fixed sequence of DELETE statements through Wykonaj, and every
 * statement gets the same @UID and @RokObr values. When only one year is removed, the year filter
 * is appended to each row and column statement. The dialog closes with OK only after the last
 * statement succeeds; an SqlException is passed to the handler and the dialog stays open.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Deletes multi-column template UID: either its definition for year RokObr (rows, columns
    /// and cell formulas of that year) or the whole template with every year and its calculated
    /// runs. Closes with OK once the deletion is done, so the list reloads.
    /// </summary>
    public class F_ZestW_Def_Del : Form
    {
        private readonly string _RokObr;
        private readonly Guid _UID;
        private readonly RadioButton rbRok;
        private readonly RadioButton rbWszystko;

        public F_ZestW_Def_Del(string RokObr, Guid UID)
        {
            _RokObr = RokObr;
            _UID = UID;
            Text = "Usuwanie sprawozdania wielokolumnowego";
            ClientSize = new Size(620, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);
            // Convert.ToString turns a null or DBNull query result into an empty string, so a
            // template that cannot be found gives a blank bold heading.
            Label lNazwa = DialogPola.Etykieta(this, Convert.ToString(SlownikiSql.Scalar(
                "SELECT CAST(NrSpr AS varchar(10))+' - '+Nazwa FROM fkrSprDef_Nazwa WHERE UID=@UID", "@UID", UID)), 10, 15, 480);
            lNazwa.Font = new Font(Font, FontStyle.Bold);
            // The one-year deletion is checked at start, so the narrower choice is the default.
            rbRok = new RadioButton { Text = "Usuń definicję wierszy, kolumn i komórek z roku obrotowego " + RokObr, Location = new Point(20, 60), Size = new Size(480, 22), Checked = true };
            rbWszystko = new RadioButton { Text = "Usuń całe sprawozdanie (wszystkie lata i naliczenia)", Location = new Point(20, 90), Size = new Size(480, 22) };
            Controls.Add(rbRok);
            Controls.Add(rbWszystko);
            DialogPola.Przyciski(this, (s, e) => Usun()).Text = "Usuń";
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Usun);
        }

        private void Usun()
        {
            if (MessageBox.Show("Czy na pewno usunąć " + (rbWszystko.Checked ? "całe sprawozdanie" : "definicję z roku " + _RokObr) + " ?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // rok is empty for the whole template; otherwise " AND RokObr=@RokObr" narrows each
            // row and column subquery to that year.
            string rok = rbWszystko.Checked ? string.Empty : " AND RokObr=@RokObr";
            try
            {
                // Cells are deleted first because they are found only through their rows' and
                // columns' UID_SprDef. If rows and columns went first, these subqueries would
                // match nothing and the cells would be left behind.
                Wykonaj("DELETE FROM fkrSprDef_Komorka WHERE UID_Wiersz IN (SELECT UID FROM fkrSprDef_Wiersz WHERE UID_SprDef=@UID" + rok + ")");
                Wykonaj("DELETE FROM fkrSprDef_Komorka WHERE UID_Kolumna IN (SELECT UID FROM fkrSprDef_Kolumna WHERE UID_SprDef=@UID" + rok + ")");
                Wykonaj("DELETE FROM fkrSprDef_Wiersz WHERE UID_SprDef=@UID" + rok);
                Wykonaj("DELETE FROM fkrSprDef_Kolumna WHERE UID_SprDef=@UID" + rok);
                // Calculated runs and the template's name row are deleted only in the
                // whole-template case; one-year deletion keeps them.
                if (rbWszystko.Checked)
                {
                    Wykonaj("DELETE FROM fkrSprDef_Naliczenia WHERE UID_fkrSprDef_Nazwa=@UID");
                    Wykonaj("DELETE FROM fkrSprDef_Nazwa WHERE UID=@UID");
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Wykonaj(string sql)
        {
            using (SqlCommand c = new SqlCommand(sql, CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@UID", _UID);
                c.Parameters.AddWithValue("@RokObr", _RokObr);
                // The call opens the connection only when it finds it closed, and closes only what
                // it opened. A connection the caller already had open stays open.
                bool opened = c.Connection.State == System.Data.ConnectionState.Closed;
                if (opened) c.Connection.Open();
                try { c.ExecuteNonQuery(); }
                finally { if (opened) c.Connection.Close(); }
            }
        }
    }
}
