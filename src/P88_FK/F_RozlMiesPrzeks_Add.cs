/*
 * A dialog that reads one fktRozlPrzeks row into its controls and writes it back. For a new rule,
 * it reads only the next free Lp instead. The constructor stores the key values.
 * InitializeComponent builds a layout that depends on TypK: TypK 0 gets the Wsk list, and any
 * other TypK gets the second account, its text, two analytics boxes, warehouses and document
 * codes. Load runs OpenData, and the Save button or the Save accelerator runs SaveData. Controls
 * not built for the current TypK stay null, and both OpenData and SaveData check for that.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Adds (Guid.Empty) or edits one reposting rule of the month settlement (fktRozlPrzeks): when
    /// in the settlement it runs, which amount of the algorithm account it takes and where it posts
    /// it. TypK 0 (F_RozlMiesPrzeks) splits the amount over the rule's counter accounts; TypK 1
    /// (F_RozlMiesPrzeks1, through F_RozlMiesPrzeks1_Add) posts it to a second account and keeps
    /// the warehouse analytics. CurrUID gives the rule's key after the dialog.
    /// </summary>
    public class F_RozlMiesPrzeks_Add : Form
    {
        private short _JK;
        private string _RokObr;
        private byte _TypK;
        private Guid _UID;
        /// <summary>
        /// Set once, in the constructor, and it picks between the INSERT and the UPDATE; assigning
        /// _UID in SaveData does not change it.
        /// </summary>
        private bool _Nowy;

        /// <summary>
        /// cbWsk exists only for TypK 0; chAnalityka, chAnalityka2, tbKonto2, tbTresc2, tbMag and
        /// tbKod exist only for other TypK values.
        /// </summary>
        private ComboBox cbTyp, cbCo, cbStrona1, cbWsk;
        private TextBox tbLp, tbKontoA, tbKonto1, tbTresc1, tbKonto2, tbTresc2, tbMag, tbKod;
        private CheckBox chAnalityka, chAnalityka2;
        private ErrorProvider errorProv = new ErrorProvider();

        /// <summary>The choices of Co for TypK 0; TypK 1 offers the first two and the Wn-Ma balance.</summary>
        private static readonly string[] Pobierz = { "Wn okresu", "Ma okresu", "Wn narastająco", "Ma narastająco", "Saldo (Ma-Wn)", "Saldo (Wn-Ma)" };

        public F_RozlMiesPrzeks_Add(short JK, string RokObr, byte TypK, Guid UID)
        {
            _JK = JK;
            _RokObr = RokObr;
            _TypK = TypK;
            _UID = UID;
            _Nowy = UID == Guid.Empty;
            InitializeComponent();
        }

        public Guid CurrUID
        {
            get { return _UID; }
        }

        /// <summary>
        /// The rows are placed 30 pixels apart, and y follows the variant part so the buttons sit
        /// below it: at 242 for TypK 0 and at 392 otherwise. For TypK 0, cbCo gets all six Pobierz
        /// entries; otherwise it gets only Pobierz[0], Pobierz[1] and Pobierz[5].
        /// </summary>
        private void InitializeComponent()
        {
            Name = GetType().Name;
            Text = "Algorytmy przeksięgowania kont - dodawanie/edycja pozycji";
            Width = 700;
            Height = _TypK == 1 ? 520 : 360;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            cbTyp = Lista(Ekran.Pole(this, "Kolejność", new ComboBox(), 12, 12, 160), "na początku", "po OCET", "po OCEM", "na końcu");
            tbLp = Ekran.Pole(this, "Lp", new TextBox(), 330, 12, 60);
            cbCo = Lista(Ekran.Pole(this, "Pobierz", new ComboBox(), 12, 42, 160));
            foreach (string p in Pobierz)
            {
                if (_TypK == 0 || p == Pobierz[0] || p == Pobierz[1] || p == Pobierz[5]) cbCo.Items.Add(p);
            }
            tbKontoA = Konto(Ekran.Pole(this, "Konto algorytmu", new TextBox(), 12, 72, 200));
            tbKonto1 = Konto(Ekran.Pole(this, "Konto księgowania", new TextBox(), 12, 102, 200));
            cbStrona1 = Lista(Ekran.Pole(this, "Strona", new ComboBox(), 12, 132, 80), "Wn", "Ma");
            tbTresc1 = Ekran.Pole(this, "Treść dekretu", new TextBox(), 12, 162, 500);
            int y = 192;
            if (_TypK == 0)
            {
                cbWsk = Lista(Ekran.Pole(this, "% kont przeciwst.", new ComboBox(), 12, y, 220), "podany", "wyliczany proporcjonalnie");
                y += 30;
            }
            else
            {
                chAnalityka = Ekran.Pole(this, "Analityka produkt.", new CheckBox(), 12, y, 30);
                tbKonto2 = Konto(Ekran.Pole(this, "Konto księgowania 2", new TextBox(), 12, y + 30, 200));
                tbTresc2 = Ekran.Pole(this, "Treść dekretu 2", new TextBox(), 12, y + 60, 500);
                chAnalityka2 = Ekran.Pole(this, "Analityka prod. 2", new CheckBox(), 12, y + 90, 30);
                tbMag = Ekran.Pole(this, "Magazyny", new TextBox(), 12, y + 120, 300);
                tbKod = Ekran.Pole(this, "Kody dokumentów", new TextBox(), 12, y + 150, 300);
                y += 180;
            }
            Button btnSave = new Button();
            btnSave.Text = "Zapisz";
            btnSave.SetBounds(440, y + 20, 100, 30);
            btnSave.Click += (s, e) => SaveData();
            Button btnExit = new Button();
            btnExit.Text = "Zakończ";
            btnExit.SetBounds(560, y + 20, 100, 30);
            btnExit.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            Load += (s, e) => OpenData();
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Save) SaveData(); });
        }

        private static ComboBox Lista(ComboBox cb, params string[] pozycje)
        {
            // With DropDownList the user can only pick a listed item, so SelectedIndex maps
            // straight to the stored number.
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            cb.Items.AddRange(pozycje);
            return cb;
        }

        /// <summary>An account box with its search button; the search lists the unit's accounts of the year.</summary>
        private TextBox Konto(TextBox tb)
        {
            Button b = new Button();
            b.Text = "...";
            b.SetBounds(tb.Right + 4, tb.Top - 1, 30, 24);
            // A null result from the search leaves the typed account as it was.
            b.Click += (s, e) => { string k = Ekran.SzukajKonta(_JK, _RokObr); if (k != null) tb.Text = k; };
            Controls.Add(b);
            return tb;
        }

        /// <summary>The index of the Co value among the offered choices, and back.</summary>
        private int CoNaIndeks(byte co)
        {
            // Co is a 1-based position in the full Pobierz array, clamped to 1..6. For example, Co
            // 6 gives "Saldo (Wn-Ma)", which is index 2 in the TypK 1 list. Co 3 in TypK 1 gives
            // -1 because that choice is not offered.
            return cbCo.Items.IndexOf(Pobierz[Math.Max(1, Math.Min((int)co, 6)) - 1]);
        }

        private void OpenData()
        {
            // New rule: the next Lp is MAX+1 within the unit and TypK, with a NULL TypK counted as
            // 0; for example, a highest Lp of 4 gives 5. Edit: the whole row by UID. All three
            // parameters are added whichever query text is used.
            SqlCommand cmd = new SqlCommand(_Nowy
                ? "SELECT Lp=ISNULL(MAX(Lp),0)+1 FROM fktRozlPrzeks WHERE JK=@JK AND ISNULL(TypK,0)=@TypK"
                : "SELECT * FROM fktRozlPrzeks WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@JK", _JK);
            cmd.Parameters.AddWithValue("@TypK", (int)_TypK);
            cmd.Parameters.AddWithValue("@UID", _UID);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // The defaults are set before reading. The last cbCo item is "Saldo (Wn-Ma)" in both
            // variants.
            cbTyp.SelectedIndex = 0;
            cbCo.SelectedIndex = cbCo.Items.Count - 1;
            cbStrona1.SelectedIndex = 0;
            if (cbWsk != null) cbWsk.SelectedIndex = 0;
            // The MAX query always returns one row, so only an edited UID that no longer exists
            // arrives here, and it keeps the defaults.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            tbLp.Text = Convert.ToString(r["Lp"]);
            if (_Nowy)
            {
                return;
            }
            // Typ above 3 shows as "na końcu".
            cbTyp.SelectedIndex = Math.Min(Convert.ToInt32(r["Typ"]), 3);
            // A Co that this variant does not offer (index -1) falls back to the first choice.
            cbCo.SelectedIndex = Math.Max(0, CoNaIndeks(Convert.ToByte(r["Co"])));
            tbKontoA.Text = Convert.ToString(r["KontoA"]);
            tbKonto1.Text = Convert.ToString(r["Konto1"]);
            // Strona1 true or NULL shows Wn and false shows Ma, matching SaveData, which stores Wn
            // as true.
            cbStrona1.SelectedIndex = r["Strona1"] != DBNull.Value && !(bool)r["Strona1"] ? 1 : 0;
            tbTresc1.Text = Convert.ToString(r["Tresc1"]);
            if (_TypK == 0)
            {
                // Only a stored 1 means proportional; 0 or NULL shows "podany".
                cbWsk.SelectedIndex = r["Wsk"] != DBNull.Value && Convert.ToInt32(r["Wsk"]) == 1 ? 1 : 0;
            }
            else
            {
                chAnalityka.Checked = (bool)r["Analityka"];
                tbKonto2.Text = Convert.ToString(r["Konto2"]);
                tbTresc2.Text = Convert.ToString(r["Tresc2"]);
                chAnalityka2.Checked = (bool)r["Analityka2"];
                tbMag.Text = Convert.ToString(r["Mag"]);
                tbKod.Text = Convert.ToString(r["Kod"]);
            }
        }

        private void SaveData()
        {
            int lp;
            // Lp must parse as an int, and both accounts must be non-empty. SetError with an empty
            // string clears a mark left from an earlier attempt.
            errorProv.SetError(tbLp, int.TryParse(tbLp.Text, out lp) ? string.Empty : "Pole musi być wypełnione");
            errorProv.SetError(tbKontoA, tbKontoA.TextLength == 0 ? "Pole musi być wypełnione" : string.Empty);
            errorProv.SetError(tbKonto1, tbKonto1.TextLength == 0 ? "Pole musi być wypełnione" : string.Empty);
            // Any non-empty error text blocks the save.
            if (errorProv.GetError(tbLp).Length + errorProv.GetError(tbKontoA).Length + errorProv.GetError(tbKonto1).Length > 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_Nowy)
            {
                // The key is created before the INSERT so that CurrUID returns it once the dialog
                // closes.
                _UID = Guid.NewGuid();
            }
            SqlCommand cmd = new SqlCommand(_Nowy
                ? @"INSERT INTO fktRozlPrzeks (UID,JK,TypK,Typ,Lp,Co,KontoA,Konto1,Strona1,Tresc1,Wsk,Analityka,Konto2,Tresc2,Analityka2,Mag,Kod,Aktualizacja,Uzytkownik)
                    VALUES (@UID,@JK,@TypK,@Typ,@Lp,@Co,@KontoA,@Konto1,@Strona1,@Tresc1,@Wsk,@Analityka,@Konto2,@Tresc2,@Analityka2,@Mag,@Kod,@Aktualizacja,@Uzytkownik)"
                : @"UPDATE fktRozlPrzeks SET Typ=@Typ,Lp=@Lp,Co=@Co,KontoA=@KontoA,Konto1=@Konto1,Strona1=@Strona1,Tresc1=@Tresc1,Wsk=@Wsk,
                    Analityka=@Analityka,Konto2=@Konto2,Tresc2=@Tresc2,Analityka2=@Analityka2,Mag=@Mag,Kod=@Kod,
                    Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", _UID);
            cmd.Parameters.AddWithValue("@JK", _JK);
            cmd.Parameters.AddWithValue("@TypK", _TypK);
            cmd.Parameters.AddWithValue("@Typ", (byte)cbTyp.SelectedIndex);
            cmd.Parameters.AddWithValue("@Lp", lp);
            // Co is stored as the position in the full Pobierz array plus one, not the index in
            // cbCo. For example, the third TypK 1 item, "Saldo (Wn-Ma)", is stored as 6.
            cmd.Parameters.AddWithValue("@Co", (byte)(Array.IndexOf(Pobierz, (string)cbCo.SelectedItem) + 1));
            cmd.Parameters.AddWithValue("@KontoA", tbKontoA.Text.Trim());
            cmd.Parameters.AddWithValue("@Konto1", tbKonto1.Text.Trim());
            cmd.Parameters.AddWithValue("@Strona1", cbStrona1.SelectedIndex == 0);
            cmd.Parameters.AddWithValue("@Tresc1", tbTresc1.Text.Trim());
            // Fields this TypK has no control for are written as 0, false or DBNull.
            cmd.Parameters.AddWithValue("@Wsk", (byte)(cbWsk != null ? cbWsk.SelectedIndex : 0));
            cmd.Parameters.AddWithValue("@Analityka", chAnalityka != null && chAnalityka.Checked);
            cmd.Parameters.AddWithValue("@Konto2", tbKonto2 != null ? tbKonto2.Text.Trim() : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Tresc2", tbTresc2 != null ? tbTresc2.Text.Trim() : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Analityka2", chAnalityka2 != null && chAnalityka2.Checked);
            cmd.Parameters.AddWithValue("@Mag", tbMag != null ? tbMag.Text.Trim() : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Kod", tbKod != null ? tbKod.Text.Trim() : (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
            try
            {
                cmd.ExecuteNonQuery();
                // OK tells the caller the row was written, so CurrUID holds its key.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // After a failed insert, CurrUID goes back to empty and the dialog stays open for
                // another try.
                if (_Nowy) _UID = Guid.Empty;
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
