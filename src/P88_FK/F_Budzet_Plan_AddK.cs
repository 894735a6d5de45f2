/*
 * Dialog that adds or edits one account rule under a budget plan line. OpenData first reads the
 * parent line, whose income or expense kind picks the four amount-kind names and fills the header.
 * Then it loads the rule by UID, or adds one with defaults, and sets the side, sign and kind
 * combos from it. SaveData maps the combo indexes back to stored values and writes the row. Only
 * the account field is validated.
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
    /// Adds (UID empty) or edits one account of the budget plan line UIDs (fktBudzet_Konta, the
    /// accounts tab of F_Budzet_Plan): the account or mask, the side whose turnover counts, the
    /// sign and the kind of amount it gives, named as the list names them for income or expense
    /// lines. CurrUID gives the saved account.
    /// </summary>
    public class F_Budzet_Plan_AddK : Form
    {
        /// <summary>
        /// Index 0 to 3 of each array is stored as Typ 1 to 4.
        /// </summary>
        private static readonly string[] Dochody = { "Dochody wykonane", "Dochody otrzymane", "Dochody przekazane", "Należności" };
        private static readonly string[] Wydatki = { "Wydatki", "Zaangażowanie", "Zobowiązania", "Zobowiązania wymagalne" };

        private readonly short _JK;
        private readonly string _RokObr;
        /// <summary>
        /// Parent plan line; it sets the header and the names, and is stored in each new rule.
        /// </summary>
        private readonly Guid _UIDs;
        private Guid _UID;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly Label lPozycja;
        private readonly gnTextBoxCtrl tbKonto;
        private readonly ComboBox cbStrona, cbZnak, cbTyp;

        public F_Budzet_Plan_AddK(short JK, string RokObr, Guid UIDs, Guid UID)
        {
            _JK = JK;
            _RokObr = RokObr;
            _UIDs = UIDs;
            _UID = UID;
            Name = "F_Budzet_Plan_AddK";
            Text = "Budżet - plan " + RokObr + " - konto pozycji    dodawanie / edycja";
            ClientSize = new Size(620, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            lPozycja = DialogPola.Etykieta(this, string.Empty, 10, 10, 480);
            tbKonto = DialogPola.Pole(this, "Konto", 45, 150);
            tbKonto.Name = "tbKonto";
            Button szukaj = new Button { Text = "...", Location = new Point(320, 45), Size = new Size(25, 22) };
            szukaj.Click += (s, e) =>
            {
                string konto = Ekran.SzukajKonta(_JK, _RokObr);
                if (konto != null) tbKonto.Text = konto;
            };
            Controls.Add(szukaj);
            cbStrona = Lista("Strona", 75, 80, "cbStrona", "Wn", "Ma");
            cbZnak = Lista("Znak", 105, 80, "cbZnak", "+", "-");
            cbTyp = Lista("Typ", 135, 250, "cbTyp");
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        public Guid CurrUID
        {
            get { return _UID; }
        }

        private ComboBox Lista(string label, int y, int width, string name, params string[] pozycje)
        {
            DialogPola.Etykieta(this, label, 10, y);
            ComboBox cb = new ComboBox { Name = name, Location = new Point(165, y), Size = new Size(width, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(pozycje);
            Controls.Add(cb);
            return cb;
        }

        private void OpenData()
        {
            // When the parent line is missing, the income names are used and the header stays
            // empty.
            DataTable pozycja = SlownikiSql.Table("SELECT DW, Dzial, Rozdzial, Paragraf, Nazwa FROM fktBudzet_Plan WHERE UID=@UID", "@UID", _UIDs);
            bool wydatki = pozycja.Rows.Count > 0 && Convert.ToInt32(pozycja.Rows[0]["DW"]) == 1;
            cbTyp.Items.AddRange(wydatki ? Wydatki : Dochody);
            if (pozycja.Rows.Count > 0)
                lPozycja.Text = string.Format("dział: {0}   rozdział: {1}   paragraf: {2}   {3}", pozycja.Rows[0]["Dzial"], pozycja.Rows[0]["Rozdzial"],
                    pozycja.Rows[0]["Paragraf"], pozycja.Rows[0]["Nazwa"]);
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fktBudzet_Konta WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fktBudzet_Konta", "UID", SqlDbType.UniqueIdentifier, true,
                    "UID_fktBudzet_Plan", SqlDbType.UniqueIdentifier, "Konto", SqlDbType.NVarChar, "Strona", SqlDbType.Bit,
                    "Znak", SqlDbType.NVarChar, "Typ", SqlDbType.TinyInt);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_UID == Guid.Empty)
            {
                _UID = Guid.NewGuid();
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UID;
                drv["UID_fktBudzet_Plan"] = _UIDs;
                // Executed income is credited, executed expenses debited.
                drv["Strona"] = wydatki;
                drv["Znak"] = "+";
                // Typ 1 is the first name of the chosen array.
                drv["Typ"] = 1;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbKonto, bs, dt, "Konto");
            // Strona true shows Wn, and false shows Ma.
            cbStrona.SelectedIndex = (bool)drv["Strona"] ? 0 : 1;
            cbZnak.SelectedIndex = Convert.ToString(drv["Znak"]).Trim() == "-" ? 1 : 0;
            // Typ is shifted down by one and clamped to 0..3: Typ 7 gives min(3, 6) = 3, the last
            // name, and Typ 0 gives max(0, -1) = 0.
            cbTyp.SelectedIndex = drv["Typ"] == DBNull.Value ? 0 : Math.Max(0, Math.Min(3, Convert.ToInt32(drv["Typ"]) - 1));
            // The check comes after the binding: under Mono a binding's own check would clear it.
            tbKonto.Validating += (s, e) =>
            {
                e.Cancel = tbKonto.Text.Trim().Length == 0;
                errorProv.SetError(tbKonto, e.Cancel ? "Konto musi być wpisane" : string.Empty);
            };
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Wn stores true, and Ma stores false.
                drv["Strona"] = cbStrona.SelectedIndex == 0;
                drv["Znak"] = cbZnak.SelectedIndex == 1 ? "-" : "+";
                // The index 0..3 is stored back as Typ 1..4.
                drv["Typ"] = (byte)(cbTyp.SelectedIndex + 1);
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On an SQL error the dialog stays open and the row keeps its values.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
