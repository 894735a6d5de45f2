/*
 * Opens as a modal dialog for one cost symbol. On Shown, OpenData loads the row with that symbol
 * into a one-row table, or adds a new row when the symbol is empty, and binds the text boxes and
 * the check box to it. The two lists are not bound: they are set from Typ and Typ1 on load and
 * written back into the row by SaveData. SaveData then stamps the user and time and writes the row
 * with the adapter, which also recomputes the symbol's level in the same SQL batch. Until OpenData
 * has a row, SaveData does nothing.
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
    /// Adds (Koszt empty) or edits one cost symbol on buildings (fksRozksiegowanieB, tree
    /// F_KosztyB_K): its name, whether it is current, how a posting's cost is split when no building
    /// is given (one building, the buildings of a region, of an ownership type or of a group), the
    /// measure it is split by and the VAT rate proposed. The symbol's level under the symbols that
    /// begin it is stored for the lists that indent by it. CurrKoszt gives the saved symbol.
    /// </summary>
    public class F_KosztyB_K_Add : Form
    {
        /// <summary>
        /// The position in this list is the stored Typ: index 0 stands for a null Typ, and indexes
        /// 1 to 3 stand for Typ 1 to 3.
        /// </summary>
        internal static readonly string[] Sposoby = { "na jeden budynek", "1 - budynki rejonu", "2 - budynki typu własności", "3 - budynki grupy" };
        /// <summary>
        /// The position minus one is the stored Typ1: the blank item at index 0 stands for null, so
        /// "1 - pow.użytkowa" at index 2 is saved as Typ1 1.
        /// </summary>
        internal static readonly string[] Miary = { "", "0 - ilość osób", "1 - pow.użytkowa", "2 - pow.mieszkalna", "3 - pow.ogrzewcza", "4 - pow.użytkowa gminy" };

        private readonly string _Koszt;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// The row being added or edited. It stays null when loading fails or the symbol is not
        /// found, and then SaveData returns at once.
        /// </summary>
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbKosztB, tbNazwa, tbVat;
        private readonly CheckBox chAktualny;
        private readonly ComboBox cbTyp, cbTyp1;

        public F_KosztyB_K_Add(string Koszt)
        {
            _Koszt = Koszt ?? string.Empty;
            Name = "F_KosztyB_K_Add";
            Text = "Ewidencja kosztów na budynkach - koszt    dodawanie / edycja";
            ClientSize = new Size(640, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            tbKosztB = DialogPola.Pole(this, "Symbol kosztu", 15, 100);
            tbKosztB.Name = "tbKosztB";
            tbNazwa = DialogPola.Pole(this, "Nazwa", 45, 350);
            tbNazwa.Name = "tbNazwa";
            chAktualny = DialogPola.Znacznik(this, "Aktualny", 165, 75);
            chAktualny.Name = "chAktualny";
            cbTyp = Lista("Rozksięgowanie", 105, Sposoby);
            cbTyp.Name = "cbTyp";
            cbTyp1 = Lista("wg parametru", 135, Miary);
            cbTyp1.Name = "cbTyp1";
            tbVat = DialogPola.Pole(this, "Stawka VAT", 165, 60);
            tbVat.Name = "tbVat";
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        public string CurrKoszt
        {
            // Before OpenData has a row this gives the symbol passed in; afterwards it gives the
            // row's KosztB, so after adding it is the symbol that was typed.
            get { return drv == null ? _Koszt : Convert.ToString(drv["KosztB"]); }
        }

        private ComboBox Lista(string label, int y, string[] pozycje)
        {
            DialogPola.Etykieta(this, label, 10, y);
            ComboBox cb = new ComboBox { Location = new Point(165, y), Size = new Size(250, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            cb.Items.AddRange(pozycje);
            Controls.Add(cb);
            return cb;
        }

        private void OpenData()
        {
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fksRozksiegowanieB WHERE KosztB=@KosztB", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@KosztB", _Koszt);
                da = new SqlDataAdapter(sel);
                // AddWithKey brings the table's primary key and column constraints into dt along
                // with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fksRozksiegowanieB", "KosztB", SqlDbType.NVarChar, true,
                    "Nazwa", SqlDbType.NVarChar, "Aktualny", SqlDbType.Bit, "Typ", SqlDbType.TinyInt, "Typ1", SqlDbType.TinyInt, "Vat", SqlDbType.NVarChar);
                // The level: how many symbols of the list begin this one.
                const string poziom = "; UPDATE fksRozksiegowanieB SET Poziom=(SELECT COUNT(*) FROM fksRozksiegowanieB p WHERE p.KosztB<>@KosztB AND Substring(@KosztB,1,len(p.KosztB))=p.KosztB) WHERE KosztB=@KosztB";
                // Appending the level statement to both commands makes it run after the row is
                // written, in the same batch and with the same @KosztB. With symbols 4, 40 and 401
                // in the table, 401 gets Poziom 2, since 4 and 40 both begin it and the row itself
                // is excluded.
                da.InsertCommand.CommandText += poziom;
                da.UpdateCommand.CommandText += poziom;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            // A new symbol starts as current, stamped with the user and time.
            if (_Koszt.Length == 0)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["Aktualny"] = true;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // A symbol that is not found leaves drv null and the dialog unbound.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // BeginEdit opens the edit that bs.EndEdit in SaveData commits.
                drv.BeginEdit();
                // The symbol identifies the row, so it cannot be changed when editing.
                tbKosztB.ReadOnly = true;
            }
            DialogPola.Wiaz(tbKosztB, bs, dt, "KosztB");
            DialogPola.Wiaz(tbNazwa, bs, dt, "Nazwa");
            DialogPola.Wiaz(tbVat, bs, dt, "Vat");
            chAktualny.DataBindings.Add("Checked", bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged, false);
            // A null Typ selects the first method, one building.
            cbTyp.SelectedIndex = drv["Typ"] == DBNull.Value ? 0 : Convert.ToInt32(drv["Typ"]);
            cbTyp1.SelectedIndex = drv["Typ1"] == DBNull.Value ? 0 : Convert.ToInt32(drv["Typ1"]) + 1;
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            tbKosztB.Validating += (s, e) =>
            {
                // Both modes require a symbol. Only when adding is it also checked against the
                // table, so an edit is not refused for matching its own row.
                e.Cancel = tbKosztB.Text.Trim().Length == 0
                    || (_Koszt.Length == 0 && SlownikiSql.Scalar("SELECT KosztB FROM fksRozksiegowanieB WHERE KosztB=@KosztB", "@KosztB", tbKosztB.Text.Trim()) != null);
                errorProv.SetError(tbKosztB, e.Cancel ? "Symbol kosztu musi być wpisany, inny niż istniejące" : string.Empty);
            };
            tbNazwa.Validating += (s, e) =>
            {
                e.Cancel = tbNazwa.Text.Trim().Length == 0;
                errorProv.SetError(tbNazwa, e.Cancel ? "Nazwa musi być wpisana" : string.Empty);
            };
            (_Koszt.Length == 0 ? tbKosztB : tbNazwa).Focus();
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // With AutoValidate set to EnableAllowFocusChange the user can leave an invalid field,
            // so every enabled field is checked again here before anything is written.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["KosztB"] = tbKosztB.Text.Trim();
                // Index 0 of each list is written as null, and Typ1 is stored as one less than its
                // index.
                drv["Typ"] = cbTyp.SelectedIndex > 0 ? (object)(byte)cbTyp.SelectedIndex : DBNull.Value;
                drv["Typ1"] = cbTyp1.SelectedIndex > 0 ? (object)(byte)(cbTyp1.SelectedIndex - 1) : DBNull.Value;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // Update inserts or updates the row according to its state. A database error
                // leaves the dialog open with the typed values kept.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
