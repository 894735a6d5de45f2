/*
 * Copies into statement _Zestawienie of unit _JK and year _RokObr from a source unit and year
 * picked in two combos. Kopiuj refuses a source equal to the target, asks for confirmation and
 * then runs SQL chosen by _Co. "P" copies the plan columns P1 to P18 between lines with the same
 * Lp. Any other value replaces the target's lines with copies of the source's lines. Only a
 * successful run closes the dialog with OK, which the calling forms use to reload. A SQL error
 * shows a message and leaves the dialog open.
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
    /// Copies into controlling statement Zestawienie of unit JK and year RokObr what the same
    /// statement holds in another unit or year: with Co "A" (F_ContrA) its lines with their
    /// algorithms, which replace the lines of the year; with Co "P" (F_ContrP) the plan of each
    /// period, which goes to the line of the same number.
    /// </summary>
    public class F_ContrA_Kopia : Form
    {
        private readonly int _Zestawienie;
        private readonly string _RokObr;
        private readonly short _JK;
        /// <summary>
        /// "P" selects the plan copy. Any other value copies the lines and their algorithms.
        /// </summary>
        private readonly string _Co;
        private readonly ComboBox cbJedn, cbRok;

        public F_ContrA_Kopia(int Zestawienie, string RokObr, short JK, string Co)
        {
            _Zestawienie = Zestawienie;
            _RokObr = RokObr;
            _JK = JK;
            _Co = Co;
            Name = "F_ContrA_Kopia";
            Text = Co == "P" ? "Controlling - kopiowanie planu" : "Controlling - kopiowanie konstrukcji i algorytmów";
            ClientSize = new Size(580, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);

            DialogPola.Etykieta(this, "Do zestawienia " + Zestawienie + ", jednostki " + JK + ", roku " + RokObr + " z:", 10, 10, 450);
            DialogPola.Etykieta(this, "Jednostka", 10, 45);
            cbJedn = new ComboBox { Name = "cbJedn", Location = new Point(165, 45), Size = new Size(290, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            DialogPola.Etykieta(this, "Rok obrotowy", 10, 75);
            cbRok = new ComboBox { Name = "cbRok", Location = new Point(165, 75), Size = new Size(120, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbJedn);
            Controls.Add(cbRok);
            Button kopiuj = DialogPola.Przyciski(this, (s, e) => Kopiuj());
            kopiuj.Text = "Kopiuj";
            kopiuj.Name = "btnKopiuj";
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Kopiuj);
            Shown += (s, e) =>
            {
                // The combos start at the target unit and year, which Kopiuj refuses until one of
                // them is changed.
                Ekran.Jednostki(cbJedn, JK);
                Ekran.Okresy(cbRok, RokObr, true);
            };
        }

        private void Kopiuj()
        {
            if (cbJedn.SelectedValue == null || cbRok.SelectedValue == null) return;
            short jk = Convert.ToInt16(cbJedn.SelectedValue);
            string rok = (string)cbRok.SelectedValue;
            if (jk == _JK && rok == _RokObr)
            {
                MessageBox.Show("Wybierz inną jednostkę lub inny rok", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(_Co == "P" ? "Czy na pewno skopiować plan?" : "Czy na pewno zastąpić pozycje zestawienia?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // One parameter list serves both modes. @Nr is used on both sides, so statements are
            // matched by number, not by UID.
            object[] p = { "@JK", _JK, "@Nr", _Zestawienie, "@RokObr", _RokObr, "@JKz", jk, "@RokObrZ", rok, "@Uzytkownik", CommonInfo.LoginName, "@Teraz", DateTime.Now };
            try
            {
                if (_Co == "P")
                {
                    string plan = string.Empty;
                    // Builds "P1=z.P1, P2=z.P2, …, P18=z.P18". For example, i=1 adds "P1=z.P1" and
                    // i=2 appends ", P2=z.P2".
                    for (int i = 1; i <= 18; i++) plan += string.Format("{0}P{1}=z.P{1}", i > 1 ? ", " : string.Empty, i);
                    // First gives every target line with no plan row an empty one, so the inner
                    // joins in the UPDATE reach all target lines.
                    SlownikiSql.Execute(@"INSERT INTO fkrZest_p (UID_fkrZest) SELECT z.UID FROM fkrZest z LEFT OUTER JOIN fkrZest_p p ON z.UID=p.UID_fkrZest
                        WHERE z.JK=@JK AND z.Zestawienie=@Nr AND z.RokObr=@RokObr AND p.UID Is Null", p);
                    // Each target line takes the plan of the source line with the same Lp. Target
                    // lines without a match keep their plan, and source lines without a target
                    // line are skipped.
                    SlownikiSql.Execute("UPDATE fkrZest_p SET " + plan + @", Aktualizacja=@Teraz, Uzytkownik=@Uzytkownik
                        FROM fkrZest_p INNER JOIN fkrZest d ON d.UID=fkrZest_p.UID_fkrZest
                        INNER JOIN (SELECT s.Lp, p.* FROM fkrZest s INNER JOIN fkrZest_p p ON p.UID_fkrZest=s.UID
                                    WHERE s.JK=@JKz AND s.Zestawienie=@Nr AND s.RokObr=@RokObrZ) z ON z.Lp=d.Lp
                        WHERE d.JK=@JK AND d.Zestawienie=@Nr AND d.RokObr=@RokObr", p);
                }
                else
                {
                    // The target year's plan rows and lines are deleted, then the source lines are
                    // inserted with new UIDs under the target unit and year. No plan rows are
                    // inserted for them.
                    SlownikiSql.Execute(@"DELETE FROM fkrZest_p WHERE UID_fkrZest IN (SELECT UID FROM fkrZest WHERE JK=@JK AND Zestawienie=@Nr AND RokObr=@RokObr);
                        DELETE FROM fkrZest WHERE JK=@JK AND Zestawienie=@Nr AND RokObr=@RokObr;
                        INSERT INTO fkrZest (UID, JK, Zestawienie, RokObr, Lp, Lp1, Nazwa, Algorytm, Poziom, Aktualizacja, Uzytkownik)
                        SELECT NEWID(), @JK, Zestawienie, @RokObr, Lp, Lp1, Nazwa, Algorytm, Poziom, @Teraz, @Uzytkownik
                        FROM fkrZest WHERE JK=@JKz AND Zestawienie=@Nr AND RokObr=@RokObrZ", p);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            // Reached only when the SQL succeeded. A SqlException returns earlier and keeps the
            // dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
