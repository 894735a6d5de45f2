/*
 * Dialog that adds or edits one budget plan line, with its controls laid out in code. The
 * constructor places labelled fields by their y position and wires save and keys. OpenData runs on
 * Shown: it loads the line by UID, or adds a new row with defaults, binds the text fields, and
 * sets the two fixed-choice combos from the row. SaveData runs every validator, copies the combo
 * choices back into the row and writes it with the adapter. After a successful save, the dialog
 * closes with OK.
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
    /// Adds (UID empty) or edits one line of the budget plan of unit JK and year RokObr
    /// (fktBudzet_Plan, list F_Budzet_Plan): income or expenses, section, chapter, paragraph, name,
    /// planned amount, special funds, task, and the account whose turnover on the side given
    /// updates the planned amount. CurrUID gives the saved line.
    /// </summary>
    public class F_Budzet_Plan_Add : Form
    {
        private readonly short _JK;
        private readonly string _RokObr;
        /// <summary>
        /// Empty means add; OpenData then replaces it with a new Guid, which CurrUID returns.
        /// </summary>
        private Guid _UID;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly ComboBox cbDW, cbZadanie, cbStronaP;
        private readonly gnTextBoxCtrl tbDzial, tbRozdzial, tbParagraf, tbNazwa, tbKwota, tbKontoP;
        private readonly CheckBox chSP;

        public F_Budzet_Plan_Add(short JK, string RokObr, Guid UID)
        {
            _JK = JK;
            _RokObr = RokObr;
            _UID = UID;
            Name = "F_Budzet_Plan_Add";
            Text = "Budżet - plan " + RokObr + "    dodawanie / edycja pozycji";
            ClientSize = new Size(660, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            // The item order is the stored value: index 0 income means DW 0, and index 1 expenses
            // means DW 1.
            cbDW = Lista("Typ", 15, 150, "cbDW", "Dochody", "Wydatki");
            tbDzial = Pole("Dział", 45, 50, "tbDzial");
            tbRozdzial = Pole("Rozdział", 75, 70, "tbRozdzial");
            tbParagraf = Pole("Paragraf", 105, 60, "tbParagraf");
            tbNazwa = Pole("Nazwa", 135, 420, "tbNazwa");
            tbKwota = Pole("Kwota planu", 165, 130, "tbKwota");
            tbKwota.TextAlign = HorizontalAlignment.Right;
            chSP = DialogPola.Znacznik(this, "Środki specjalne", 330, 165, 150);
            chSP.Name = "chSP";
            cbZadanie = Lista("Zadanie", 195, 300, "cbZadanie");
            // Editable, so a task can be typed as well as picked.
            cbZadanie.DropDownStyle = ComboBoxStyle.DropDown;
            tbKontoP = Pole("Konto planu", 225, 150, "tbKontoP");
            Button szukaj = new Button { Text = "...", Location = new Point(320, 225), Size = new Size(25, 22) };
            szukaj.Click += (s, e) =>
            {
                string konto = Ekran.SzukajKonta(_JK, _RokObr);
                // A null result leaves the account as it was.
                if (konto != null) tbKontoP.Text = konto;
            };
            Controls.Add(szukaj);
            cbStronaP = Lista("Strona", 255, 80, "cbStronaP", "Wn", "Ma");
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Loading on Shown runs after the form is laid out.
            Shown += (s, e) => OpenData();
        }

        public Guid CurrUID
        {
            get { return _UID; }
        }

        private gnTextBoxCtrl Pole(string label, int y, int width, string name)
        {
            gnTextBoxCtrl t = DialogPola.Pole(this, label, y, width);
            t.Name = name;
            return t;
        }

        private ComboBox Lista(string label, int y, int width, string name, params string[] pozycje)
        {
            DialogPola.Etykieta(this, label, 10, y);
            // All lists share one layout: the label at x 10 and the combo at x 165.
            ComboBox cb = new ComboBox { Name = name, Location = new Point(165, y), Size = new Size(width, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(pozycje);
            Controls.Add(cb);
            return cb;
        }

        private void OpenData()
        {
            DataTable zad;
            // Tasks are shown and stored by Symbol alone.
            CommonInfo.OpenSQLDataTable("SELECT Symbol, Napis=Symbol+' - '+Nazwa FROM fksBudzet_Zad ORDER BY Symbol", out zad);
            cbZadanie.DisplayMember = "Symbol";
            cbZadanie.ValueMember = "Symbol";
            cbZadanie.DataSource = zad;
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fktBudzet_Plan WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fktBudzet_Plan", "UID", SqlDbType.UniqueIdentifier, true,
                    "JK", SqlDbType.SmallInt, "RokObr", SqlDbType.NVarChar, "DW", SqlDbType.TinyInt, "Dzial", SqlDbType.NVarChar,
                    "Rozdzial", SqlDbType.NVarChar, "Paragraf", SqlDbType.NVarChar, "Nazwa", SqlDbType.NVarChar, "Kwota", SqlDbType.Money,
                    "SP", SqlDbType.Bit, "Zadanie", SqlDbType.NVarChar, "KontoP", SqlDbType.NVarChar, "StronaP", SqlDbType.Bit);
                // The fill gives the table's columns even when no row matches, so the add path can
                // use them.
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
                // The key is made on the client, so the caller knows the new line's UID before it
                // is written.
                _UID = Guid.NewGuid();
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UID;
                drv["JK"] = _JK;
                drv["RokObr"] = _RokObr;
                drv["DW"] = 0;
                drv["SP"] = false;
                // StronaP true shows as Wn, index 0 in cbStronaP.
                drv["StronaP"] = true;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // When the line is not found, drv stays null and SaveData does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Paired with bs.EndEdit in SaveData, which commits the edit.
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbDzial, bs, dt, "Dzial");
            DialogPola.Wiaz(tbRozdzial, bs, dt, "Rozdzial");
            DialogPola.Wiaz(tbParagraf, bs, dt, "Paragraf");
            DialogPola.Wiaz(tbNazwa, bs, dt, "Nazwa");
            DialogPola.Wiaz(tbKwota, bs, dt, "Kwota", "N2");
            DialogPola.Wiaz(tbKontoP, bs, dt, "KontoP");
            chSP.DataBindings.Add("Checked", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged, false);
            cbZadanie.DataBindings.Add("SelectedValue", bs, "Zadanie", true, DataSourceUpdateMode.OnPropertyChanged);
            // DW 1 selects expenses; any other value shows income.
            cbDW.SelectedIndex = Convert.ToInt32(drv["DW"]) == 1 ? 1 : 0;
            // A null or true StronaP shows Wn; only false shows Ma.
            cbStronaP.SelectedIndex = drv["StronaP"] != DBNull.Value && !(bool)drv["StronaP"] ? 1 : 0;
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            foreach (TextBox t in new[] { tbDzial, tbRozdzial, tbParagraf })
            {
                // Each handler keeps its own box, so every field reports its own error.
                TextBox tb = t;
                tb.Validating += (s, e) =>
                {
                    // A blank or all-space field fails and gets an error mark.
                    e.Cancel = tb.Text.Trim().Length == 0;
                    errorProv.SetError(tb, e.Cancel ? "Musi być wypełnione" : string.Empty);
                };
            }
            tbKwota.Validating += (s, e) =>
            {
                e.Cancel = !DialogPola.KwotaPoprawna(tbKwota.Text);
                errorProv.SetError(tbKwota, e.Cancel ? "Kwota nie jest poprawna" : string.Empty);
            };
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs the Validating handlers of every enabled control, so fields
            // never visited are checked too.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["DW"] = (byte)cbDW.SelectedIndex;
                // Only Ma, index 1, stores false.
                drv["StronaP"] = cbStronaP.SelectedIndex != 1;
                // A blank task is stored as NULL rather than an empty text.
                if (Convert.ToString(drv["Zadanie"]).Trim().Length == 0) drv["Zadanie"] = DBNull.Value;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On an SQL error the dialog stays open with the entered values.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
