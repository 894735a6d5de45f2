/*
 * Edits one line of a report table in a dialog that a derived class configures: the constructor
 * builds the classification boxes, the task box, the special funds check, one amount box per
 * caption in kolumny and the execution box. When the dialog is shown, OpenData fills the boxes
 * from the row with key _ID, unless _ID is -1. The Zapisz button or the Save accelerator runs
 * SaveData. SaveData validates the boxes, then builds an INSERT or an UPDATE over the same column
 * list and stores the key it gets back in _ID, which CurrID exposes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// What the line dialogs of the Rb reports share (F_Budzet_Rb27s_Add, F_Budzet_Rb27zz_Add,
    /// F_Budzet_Rb28s_Add): one line of a report table of unit JK and period OkrSpr (ID -1 a new
    /// one) with its classification, task, special funds mark, the report's columns P4.. under
    /// the captions the report gives them and the execution in the period. CurrID gives the saved
    /// line.
    /// </summary>
    public class BudzetRbDialog : Form
    {
        /// <summary>
        /// The table name is put directly into the SELECT, INSERT and UPDATE text.
        /// </summary>
        private readonly string _Tabela;
        private readonly short _JK;
        private readonly string _OkrSpr;
        /// <summary>
        /// -1 marks a new line; SaveData replaces it with the key of the saved row.
        /// </summary>
        private long _ID;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbDzial, tbRozdzial, tbParagraf, tbZadanie, tbMM;
        private readonly gnTextBoxCtrl[] tbP;
        private readonly CheckBox chSP;

        protected BudzetRbDialog(string tabela, string tytul, string[] kolumny, short JK, string OkrSpr, long ID)
        {
            _Tabela = tabela;
            _JK = JK;
            _OkrSpr = OkrSpr;
            _ID = ID;
            Text = tytul + "   (JK: " + JK + ", okres " + OkrSpr + ")    dodawanie / edycja";
            // The height grows by 30 per amount column, so three captions give 200 + 90 = 290.
            ClientSize = new Size(620, 200 + 30 * kolumny.Length);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            tbDzial = Pole("Dział", 15, 50, "tbDzial", 3);
            tbRozdzial = Pole("Rozdział", 45, 70, "tbRozdzial", 5);
            tbParagraf = Pole("Paragraf", 75, 60, "tbParagraf", 4);
            tbZadanie = Pole("Zadanie", 105, 150, "tbZadanie", 20);
            chSP = DialogPola.Znacznik(this, "Środki specjalne", 330, 105, 150);
            chSP.Name = "chSP";
            tbP = new gnTextBoxCtrl[kolumny.Length];
            for (int i = 0; i < kolumny.Length; i++)
            {
                // Amount boxes start at y 140, 30 apart; box i is named and saved as column
                // P(i+4), and a maxLength of 0 leaves MaxLength unset.
                tbP[i] = Pole(kolumny[i], 140 + 30 * i, 130, "tbP" + (i + 4), 0);
                tbP[i].TextAlign = HorizontalAlignment.Right;
            }
            // The execution box sits one row below the last amount box.
            tbMM = Pole("Wykonanie w okresie", 140 + 30 * kolumny.Length, 130, "tbMM", 0);
            tbMM.TextAlign = HorizontalAlignment.Right;
            foreach (TextBox t in new[] { tbDzial, tbRozdzial, tbParagraf })
            {
                // Each handler captures its own box.
                TextBox tb = t;
                tb.Validating += (s, e) =>
                {
                    // Empty or whitespace-only text cancels validation and shows the error; valid
                    // text clears it.
                    e.Cancel = tb.Text.Trim().Length == 0;
                    errorProv.SetError(tb, e.Cancel ? "Musi być wypełnione" : string.Empty);
                };
            }
            foreach (TextBox t in tbP)
            {
                TextBox tb = t;
                tb.Validating += (s, e) =>
                {
                    e.Cancel = !DialogPola.KwotaPoprawna(tb.Text);
                    errorProv.SetError(tb, e.Cancel ? "Kwota nie jest poprawna" : string.Empty);
                };
            }
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Loading waits for Shown, so it runs after the derived constructor has finished,
            // including any Ukryj calls.
            Shown += (s, e) => OpenData();
        }

        public long CurrID
        {
            get { return _ID; }
        }

        /// <summary>Hides the box of column n (4..), which the report leaves out.</summary>
        protected void Ukryj(int n)
        {
            tbP[n - 4].Visible = false;
            // DialogPola.Pole adds the caption label just before its box, so the control one index
            // earlier is that box's label.
            Controls[Controls.IndexOf(tbP[n - 4]) - 1].Visible = false;
        }

        private gnTextBoxCtrl Pole(string label, int y, int width, string name, int maxLength)
        {
            gnTextBoxCtrl t = DialogPola.Pole(this, label, y, width, 200);
            t.Name = name;
            if (maxLength > 0) t.MaxLength = maxLength;
            return t;
        }

        private void OpenData()
        {
            // For a new line the boxes stay empty.
            if (_ID == -1) return;
            DataTable t = SlownikiSql.Table("SELECT * FROM " + _Tabela + " WHERE ID=@ID", "@ID", _ID);
            if (t.Rows.Count == 0) return;
            DataRow r = t.Rows[0];
            tbDzial.Text = Convert.ToString(r["Dzial"]);
            tbRozdzial.Text = Convert.ToString(r["Rozdzial"]);
            tbParagraf.Text = Convert.ToString(r["Paragraf"]);
            tbZadanie.Text = Convert.ToString(r["Zadanie"]);
            // A NULL SP value leaves the box unchecked.
            chSP.Checked = r["SP"] != DBNull.Value && (bool)r["SP"];
            // Amounts are shown as N2 in the current culture, e.g. 1234.5 becomes "1,234.50" under
            // en-US; decimal.TryParse in Kwota accepts the group separator when it reads them
            // back.
            for (int i = 0; i < tbP.Length; i++)
                tbP[i].Text = r["P" + (i + 4)] == DBNull.Value ? string.Empty : ((decimal)r["P" + (i + 4)]).ToString("N2");
            tbMM.Text = r["MM"] == DBNull.Value ? string.Empty : ((decimal)r["MM"]).ToString("N2");
        }

        private static object Kwota(TextBox t)
        {
            decimal d;
            // Empty or unparseable text becomes DBNull, so the column is stored as NULL.
            return decimal.TryParse(t.Text, out d) ? (object)d : DBNull.Value;
        }

        private void SaveData()
        {
            // ValidateChildren fires Validating on every enabled child, which catches boxes the
            // user never entered.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SqlCommand cmd = new SqlCommand { Connection = CommonInfo.Conn };
            // The same column list drives both statements; the P columns are appended below in box
            // order.
            string kolumny = "JK, OkrSpr, Dzial, Rozdzial, Paragraf, Zadanie, SP, MM, Aktualizacja, Uzytkownik";
            cmd.Parameters.AddWithValue("@JK", _JK);
            cmd.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
            cmd.Parameters.AddWithValue("@Dzial", tbDzial.Text.Trim());
            cmd.Parameters.AddWithValue("@Rozdzial", tbRozdzial.Text.Trim());
            cmd.Parameters.AddWithValue("@Paragraf", tbParagraf.Text.Trim());
            cmd.Parameters.AddWithValue("@Zadanie", tbZadanie.Text.Trim().Length > 0 ? (object)tbZadanie.Text.Trim() : DBNull.Value);
            cmd.Parameters.AddWithValue("@SP", chSP.Checked);
            cmd.Parameters.Add("@MM", SqlDbType.Decimal).Value = Kwota(tbMM);
            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
            for (int i = 0; i < tbP.Length; i++)
            {
                kolumny += ", P" + (i + 4);
                cmd.Parameters.Add("@P" + (i + 4), SqlDbType.Decimal).Value = Kwota(tbP[i]);
            }
            // The INSERT turns the list "JK, OkrSpr, …" into the values "@JK, @OkrSpr, …", and
            // SCOPE_IDENTITY returns the new key.
            if (_ID == -1)
                cmd.CommandText = "INSERT INTO " + _Tabela + " (" + kolumny + ") VALUES (@" + kolumny.Replace(", ", ", @") + "); SELECT CAST(SCOPE_IDENTITY() AS bigint)";
            else
            {
                // Each column becomes "k=@k", e.g. "JK=@JK"; the trailing SELECT returns @ID, so
                // _ID keeps its value.
                cmd.CommandText = "UPDATE " + _Tabela + " SET " + string.Join(", ", Array.ConvertAll(kolumny.Split(new[] { ", " }, StringSplitOptions.None), k => k + "=@" + k))
                    + " WHERE ID=@ID; SELECT CAST(@ID AS bigint)";
                cmd.Parameters.AddWithValue("@ID", _ID);
            }
            try
            {
                // Both statements end in a SELECT of one bigint, which becomes the current key.
                _ID = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (SqlException ex)
            {
                // After an SQL error the dialog stays open and _ID keeps its previous value.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            // An OK result tells the caller that CurrID holds the saved line.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
