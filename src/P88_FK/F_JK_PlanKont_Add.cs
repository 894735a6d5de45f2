/*
 * Loads one fktPlanKont row by UID into a DataTable, binds it to the dialog's fields and writes it
 * back through the same adapter on save. In add mode NowyWiersz appends a fresh row with a new
 * UID, and after each successful save another one, so _uid names the row being edited while _uidZ
 * holds the last one written. Konto and Nazwa are checked in Validating handlers, and SaveData
 * runs all checks before it touches the row. The Pozabilansowe box is not bound: it is read from
 * and written to the tinyint column by hand.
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
    /// Adds (UID empty) or edits one account of the chart of unit JK and year RokObr (fktPlanKont,
    /// list F_JK_PlanKont), after F_OE_Add: the number, the name and the marks the list shows. An
    /// empty number, or one the chart of the unit and year already has, is refused. In add mode the
    /// dialog stays open for the next account after a save. CurrUID gives the last saved account.
    /// </summary>
    public class F_JK_PlanKont_Add : Form
    {
        private readonly short _JK;
        private readonly string _RokObr;
        /// <summary>
        /// UID of the row now in the fields; NowyWiersz replaces it, and the Konto uniqueness check
        /// leaves this UID out.
        /// </summary>
        private Guid _uid;
        /// <summary>
        /// Stays Guid.Empty until a save succeeds; the list reloads only when it has changed.
        /// </summary>
        private Guid _uidZ = Guid.Empty;
        private readonly bool AddKonto;
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbKonto, tbNazwa, tbRozrachunki;
        private readonly CheckBox chSyntetyka, chSprawozd, chWaluta, chObiektEwid, chZlecenia;
        private readonly ComboBox cbTypJN;

        public F_JK_PlanKont_Add(short JK, string RokObr, Guid UID)
        {
            _JK = JK;
            _RokObr = RokObr;
            _uid = UID;
            AddKonto = UID == Guid.Empty;
            Name = "F_JK_PlanKont_Add";
            Text = "Plan kont " + RokObr + "    dodawanie / edycja";
            ClientSize = new Size(700, 310);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            tbKonto = DialogPola.Pole(this, "Konto", 15, 200);
            tbNazwa = DialogPola.Pole(this, "Nazwa", 45, 400);
            chSyntetyka = DialogPola.Znacznik(this, "Syntetyczne", 165, 75, 200);
            chSprawozd = DialogPola.Znacznik(this, "Pozabilansowe", 165, 100, 200);
            chWaluta = DialogPola.Znacznik(this, "Walutowe", 165, 125, 200);
            tbRozrachunki = DialogPola.Pole(this, "Rozrachunki", 150, 40);
            chObiektEwid = DialogPola.Znacznik(this, "Obiekty ewidencyjne", 165, 180, 200);
            chZlecenia = DialogPola.Znacznik(this, "Zlecenia", 165, 205, 200);
            DialogPola.Etykieta(this, "Typ JN", 10, 235);
            cbTypJN = new ComboBox { Location = new Point(165, 235), Size = new Size(120, 22) };
            Controls.Add(cbTypJN);
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        public Guid CurrUID
        {
            get { return _uidZ; }
        }

        private void OpenData()
        {
            cbTypJN.DisplayMember = "TypJN";
            cbTypJN.ValueMember = "TypJN";
            cbTypJN.DataSource = DokumentySql.Open("SELECT TypJN FROM fksJNTyp ORDER BY TypJN");
            try
            {
                // The adapter da keeps the commands set up here for SaveData's Update; in add mode
                // the query runs with Guid.Empty and serves to give the table its columns.
                da = DokumentySql.Adapter("SELECT * FROM fktPlanKont WHERE UID=@p0", _uid);
                DialogPola.Polecenia(da, "fktPlanKont", "UID", SqlDbType.UniqueIdentifier, true,
                    "JK", SqlDbType.SmallInt, "RokObr", SqlDbType.NVarChar, "Konto", SqlDbType.NVarChar, "Nazwa", SqlDbType.NVarChar,
                    "Syntetyka", SqlDbType.Bit, "Sprawozd", SqlDbType.TinyInt, "Waluta", SqlDbType.Bit, "Rozrachunki", SqlDbType.SmallInt,
                    "ObiektEwid", SqlDbType.Bit, "Zlecenia", SqlDbType.Bit, "TypJN", SqlDbType.NVarChar);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            bs.DataSource = dt;
            if (AddKonto)
            {
                NowyWiersz();
            }
            else
            {
                // An edited account that cannot be found leaves drv null and no Validating
                // handlers attached, so SaveData then does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
                // Any stored value other than 1 shows the box unchecked; SaveData writes back 1 or
                // 0.
                chSprawozd.Checked = Convert.ToInt32(drv["Sprawozd"]) == 1;
            }
            DialogPola.Wiaz(tbKonto, bs, dt, "Konto");
            DialogPola.Wiaz(tbNazwa, bs, dt, "Nazwa");
            DialogPola.Wiaz(tbRozrachunki, bs, dt, "Rozrachunki");
            // DBNull in these bit columns shows as unchecked, through the binding's null value
            // false.
            foreach (var (c, kolumna) in new[] { (chSyntetyka, "Syntetyka"), (chWaluta, "Waluta"), (chObiektEwid, "ObiektEwid"), (chZlecenia, "Zlecenia") })
                c.DataBindings.Add("Checked", bs, kolumna, true, DataSourceUpdateMode.OnPropertyChanged, false);
            cbTypJN.DataBindings.Add("Text", bs, "TypJN", true, DataSourceUpdateMode.OnPropertyChanged);
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            tbKonto.Validating += (s, e) =>
            {
                // The count skips the row's own UID, so editing an account without changing its
                // number passes; the number is compared untrimmed, while only the emptiness test
                // trims it.
                string blad = tbKonto.Text.Trim().Length == 0 ? "Numer konta jest wymagany"
                    : Convert.ToInt32(DokumentySql.Value("SELECT COUNT(*) FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2 AND UID<>@p3",
                        _JK, _RokObr, tbKonto.Text, _uid)) > 0 ? "Takie konto już jest" : string.Empty;
                e.Cancel = blad.Length > 0;
                errorProv.SetError(tbKonto, blad);
            };
            tbNazwa.Validating += (s, e) =>
            {
                e.Cancel = tbNazwa.TextLength == 0;
                errorProv.SetError(tbNazwa, e.Cancel ? "Nazwa konta jest wymagana" : string.Empty);
            };
            tbKonto.Focus();
        }

        /// <summary>A new account of the unit and year, made the current row (under Mono AddNew leaves the position).</summary>
        private void NowyWiersz()
        {
            drv = (DataRowView)bs.AddNew();
            bs.Position = bs.IndexOf(drv);
            _uid = Guid.NewGuid();
            drv["UID"] = _uid;
            drv["JK"] = _JK;
            drv["RokObr"] = _RokObr;
            // Defaults for the flags and counters, so the bound boxes start unchecked and
            // Rozrachunki at 0.
            drv["Syntetyka"] = drv["Waluta"] = drv["ObiektEwid"] = drv["Zlecenia"] = false;
            drv["Sprawozd"] = (byte)0;
            drv["Rozrachunki"] = (short)0;
            drv["Aktualizacja"] = DateTime.Now;
            drv["Uzytkownik"] = CommonInfo.LoginName;
            chSprawozd.Checked = false;
            // ResetBindings pushes these values to the bound fields, which may still show the
            // previously saved row.
            bs.ResetBindings(false);
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs every field's Validating handler, including the database
            // lookup for the number, so a duplicate typed without leaving the field is still
            // caught.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                drv["Sprawozd"] = (byte)(chSprawozd.Checked ? 1 : 0);
                // A blank type from the combo text is stored as NULL rather than an empty string.
                if (Convert.ToString(drv["TypJN"]).Trim().Length == 0) drv["TypJN"] = DBNull.Value;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // Update inserts or updates the row and accepts it, so in add mode the next Update
                // sends only the next new row.
                da.Update(dt);
                _uidZ = _uid;
            }
            catch (SqlException ex)
            {
                // On a database error the dialog stays open with the edits kept and _uidZ
                // unchanged.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            if (AddKonto)
            {
                // Add mode stays open for the next account; the saved row remains in dt unchanged.
                NowyWiersz();
                tbKonto.Focus();
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
