/*
 * Builds the dialog's controls in the constructor, then loads everything in OpenData once the form
 * is shown: the four dictionary lists first, then the single fktRozksiegowanie row (or a fresh
 * one), then the bindings and the two field checks. SaveData depends on that order, because drv
 * and da only exist after OpenData has succeeded. The record is held in an edit on drv until
 * SaveData validates the fields, stamps user and time, ends the edit and writes the row through
 * the adapter.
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
    /// Adds (UID empty) or edits one off-balance-sheet cost record of the posting line UIDp
    /// (fktRozksiegowanie, list F_KosztyP): the cost symbol of fksRozksiegowanie and the amount,
    /// and the unit, customer, representative, region, distributor and order it is kept for. The
    /// list hands over which of these its grid shows; the dialog shows the same ones. A new record
    /// proposes the part of the posting's amount not yet recorded. CurrUID gives the saved record.
    /// </summary>
    public class F_KosztyP_Add : Form
    {
        /// <summary>
        /// Empty on entry means a new record; OpenData replaces it with a fresh Guid, so after a
        /// save CurrUID gives the key of the written row.
        /// </summary>
        private Guid _UID;
        private readonly Guid _UIDp;
        private readonly short _JK;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Created in OpenData and reused by SaveData to write the same DataTable back.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Stays null when loading fails or the edited row is not found, which makes SaveData do
        /// nothing.
        /// </summary>
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly Label lNapis1, lNapis2, lKontrahent, lDystrybutor;
        private readonly ComboBox cbJK, cbKoszt, cbAkwizytor, cbRegion;
        private readonly gnTextBoxCtrl tbKwota, tbIDKontrahenta, tbIDDystrybutora, tbNrZlecenia;

        public F_KosztyP_Add(Guid UID, Guid UIDp, short JK, bool jkVisible, bool kontrahentVisible, bool akwizytorVisible,
            bool regionVisible, bool dystrybutorVisible, bool nrZleceniaVisible)
        {
            _UID = UID;
            _UIDp = UIDp;
            _JK = JK;
            Name = "F_KosztyP_Add";
            Text = "Ewidencja pozabilansowa kosztów    dodawanie / edycja";
            ClientSize = new Size(700, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            // With this setting a failed Validating check marks the field but does not trap the
            // focus in it.
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            lNapis1 = DialogPola.Etykieta(this, string.Empty, 10, 5, 570);
            lNapis2 = DialogPola.Etykieta(this, string.Empty, 10, 25, 570);
            cbKoszt = Lista("Symbol kosztu", 55, 400, true);
            tbKwota = DialogPola.Pole(this, "Kwota", 85, 120);
            tbKwota.TextAlign = HorizontalAlignment.Right;
            tbKwota.Name = "tbKwota";
            cbKoszt.Name = "cbKoszt";
            cbJK = Lista("Jednostka", 115, 400, jkVisible);
            tbIDKontrahenta = Klient("Kontrahent", 145, kontrahentVisible, out lKontrahent);
            cbAkwizytor = Lista("Przedstawiciel", 175, 300, akwizytorVisible);
            cbRegion = Lista("Region", 205, 300, regionVisible);
            // Unlike the other lists, the region box lets the user type a name outside the list,
            // because it binds to Text rather than SelectedValue.
            cbRegion.DropDownStyle = ComboBoxStyle.DropDown;
            tbIDDystrybutora = Klient("Dystrybutor", 235, dystrybutorVisible, out lDystrybutor);
            tbNrZlecenia = DialogPola.Pole(this, "Nr zlecenia", 265, 200);
            tbNrZlecenia.Visible = nrZleceniaVisible;

            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Loading waits for Shown, so a database error appears over a visible dialog rather
            // than during construction.
            Shown += (s, e) => OpenData();
        }

        public string Napis1 { set { lNapis1.Text = value; } }
        public string Napis2 { set { lNapis2.Text = value; } }
        public Guid CurrUID { get { return _UID; } }

        private ComboBox Lista(string label, int y, int width, bool visible)
        {
            DialogPola.Etykieta(this, label, 10, y).Visible = visible;
            ComboBox cb = new ComboBox { Location = new Point(165, y), Size = new Size(width, 22), DropDownStyle = ComboBoxStyle.DropDownList, Visible = visible };
            Controls.Add(cb);
            return cb;
        }

        /// <summary>A customer's number with its search button and the name beside it.</summary>
        private gnTextBoxCtrl Klient(string label, int y, bool visible, out Label nazwa)
        {
            gnTextBoxCtrl tb = DialogPola.Pole(this, label, y, 70);
            tb.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            Button szukaj = new Button { Text = "...", Location = new Point(240, y), Size = new Size(25, 22), Visible = visible };
            // The out parameter is copied into a local because C# does not allow a lambda to use
            // an out parameter.
            Label l = nazwa = DialogPola.Etykieta(this, string.Empty, 270, y, 330);
            szukaj.Click += (s, e) =>
            {
                using (F_SearchForm sf = new F_SearchForm())
                {
                    sf.KeyField = "IDOdbiorcy";
                    sf.KeyFieldVisble = true;
                    sf.Fields4Filter = new[] { "Nazwa", "NIP", "Miasto" };
                    sf.Fields4FilterType = new[] { "S", "S", "S" };
                    sf.FieldsNames = new[] { "Nazwa_Firmy", "NIP", "Miasto" };
                    sf.DefaultField = "Nazwa";
                    sf.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields> ORDER BY Nazwa_Firmy";
                    sf.ConnectionString = CommonInfo.ConnectionString;
                    // The number is replaced only when the search ends with OK and a key; the name
                    // is refreshed in every case.
                    if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
                        tb.Text = Convert.ToString(sf.KeyValue);
                }
                Nazwa(tb, l);
            };
            tb.Leave += (s, e) => Nazwa(tb, l);
            Controls.Add(szukaj);
            foreach (Control c in new Control[] { tb, l }) c.Visible = visible;
            // Also shows or hides the control that precedes the number box in Controls, so it
            // matches the box's visibility.
            Controls[Controls.IndexOf(tb) - 1].Visible = visible;
            return tb;
        }

        private static void Nazwa(TextBox tb, Label l)
        {
            int id;
            // Text that is not an integer clears the name; a number whose lookup gives null shows
            // "???", e.g. "12" shows the name of customer 12 or "???".
            l.Text = int.TryParse(tb.Text, out id)
                ? Convert.ToString(SlownikiSql.Scalar("SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy=@ID", "@ID", id) ?? "???")
                : string.Empty;
        }

        private static void Slownik(ComboBox cb, string sql, string display, string value)
        {
            DataTable t;
            CommonInfo.OpenSQLDataTable(sql, out t);
            cb.DisplayMember = display;
            cb.ValueMember = value;
            cb.DataSource = t;
            // Clears the automatic first-row selection, so a list shows nothing until its binding
            // supplies a value.
            cb.SelectedItem = null;
        }

        private void OpenData()
        {
            // Rows with Aktualny NULL count as current; each Poziom level indents the text by two
            // spaces, so level 2 starts with four.
            Slownik(cbKoszt, "SELECT Koszt, NazwaP=Space(2*IsNull(Poziom,0))+Koszt+' - '+Nazwa FROM fksRozksiegowanie WHERE IsNull(Aktualny,1)=1 ORDER BY Koszt", "NazwaP", "Koszt");
            Slownik(cbJK, "SELECT JK, Nazwa=Convert(varchar(6),JK)+' - '+Nazwa FROM fksJednKalk ORDER BY JK", "Nazwa", "JK");
            Slownik(cbAkwizytor, "SELECT IDAkwizytora, Nazwa=IDAkwizytora+' - '+IsNull(Imie,'')+' '+IsNull(Nazwisko,'') FROM tslAkwizytorzy ORDER BY IDAkwizytora", "Nazwa", "IDAkwizytora");
            Slownik(cbRegion, "SELECT Nazwa FROM tslRegiony ORDER BY Nazwa", "Nazwa", "Nazwa");
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fktRozksiegowanie WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                // Loads the table's primary key so the adapter can locate the row when it updates
                // it.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fktRozksiegowanie", "UID", SqlDbType.UniqueIdentifier, true,
                    "UID_fktDowodyKsSzcz", SqlDbType.UniqueIdentifier, "Koszt", SqlDbType.NVarChar, "Kwota", SqlDbType.Money,
                    "JK", SqlDbType.SmallInt, "IDKontrahenta", SqlDbType.Int, "IDAkwizytora", SqlDbType.NVarChar, "Region", SqlDbType.NVarChar,
                    "IDDystrybutora", SqlDbType.Int, "NrZlecenia", SqlDbType.NVarChar);
                // With an empty _UID the query returns no row, leaving only the schema for the new
                // record.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            // A new record gets its key here, before saving, so that CurrUID has a value after the
            // save.
            if (_UID == Guid.Empty)
            {
                _UID = Guid.NewGuid();
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UID;
                drv["UID_fktDowodyKsSzcz"] = _UIDp;
                drv["JK"] = _JK;
                // Proposes the posting's amount minus what its existing records already hold, e.g.
                // 1000 − 600 = 400; a missing posting gives 0.
                drv["Kwota"] = SlownikiSql.Scalar(@"SELECT IsNull(ds.Kwota,0)-IsNull((SELECT SUM(r.Kwota) FROM fktRozksiegowanie r WHERE r.UID_fktDowodyKsSzcz=ds.UID),0)
                    FROM fktDowodyKsSzcz ds WHERE ds.UID=@UID", "@UID", _UIDp) ?? 0m;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // When the edited row no longer exists, nothing is bound and drv stays null, so
                // saving does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Holds the changes in the row's edit until EndEdit in SaveData.
                drv.BeginEdit();
            }
            // OnPropertyChanged writes each selection into the row at once instead of waiting for
            // the control to validate.
            cbKoszt.DataBindings.Add("SelectedValue", bs, "Koszt", true, DataSourceUpdateMode.OnPropertyChanged);
            DialogPola.Wiaz(tbKwota, bs, dt, "Kwota", "N2");
            cbJK.DataBindings.Add("SelectedValue", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged);
            DialogPola.Wiaz(tbIDKontrahenta, bs, dt, "IDKontrahenta");
            cbAkwizytor.DataBindings.Add("SelectedValue", bs, "IDAkwizytora", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRegion.DataBindings.Add("Text", bs, "Region", true, DataSourceUpdateMode.OnPropertyChanged);
            DialogPola.Wiaz(tbIDDystrybutora, bs, dt, "IDDystrybutora");
            DialogPola.Wiaz(tbNrZlecenia, bs, dt, "NrZlecenia");
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            cbKoszt.Validating += (s, e) =>
            {
                // Fails while no cost symbol is selected; the error mark is cleared once the check
                // passes.
                e.Cancel = cbKoszt.SelectedValue == null;
                errorProv.SetError(cbKoszt, e.Cancel ? "Symbol kosztu musi być wybrany" : string.Empty);
            };
            tbKwota.Validating += (s, e) =>
            {
                decimal d;
                // Parses with the current culture; an empty or non-numeric amount fails.
                e.Cancel = !decimal.TryParse(tbKwota.Text, out d);
                errorProv.SetError(tbKwota, e.Cancel ? "Kwota musi być wpisana" : string.Empty);
            };
            // Fills the name labels for the numbers loaded from the record.
            Nazwa(tbIDKontrahenta, lKontrahent);
            Nazwa(tbIDDystrybutora, lDystrybutor);
            cbKoszt.Focus();
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // Runs every enabled control's Validating check, so the symbol and amount checks apply
            // even if those fields never had focus.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // The user and the time are set again at save, so they record the last change
                // rather than when the dialog was opened.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Ends the edit that BeginEdit or AddNew started, so the row holds the bound
                // values before the update.
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // Only SQL errors are handled; the dialog stays open so the values can be
                // corrected and saved again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
