/*
 * Creates or edits a single record in one of two definition tables chosen by Co: "W" picks the
 * rows table, and any other value picks the columns table, with _Pole naming the matching number
 * column. OpenData runs when the dialog is shown. It loads the record by UID, or prepares a new
 * one with the next free number, and binds the fields. The Validating handlers on the number and
 * name guard SaveData, which stamps the user and time and writes through the adapter. A successful
 * save closes the dialog with OK, after which the caller reads the record's UID from UIDins.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Adds (UID empty) or edits one row (Co "W", fkrSprDef_Wiersz) or column (Co "K",
    /// fkrSprDef_Kolumna) of multi-column template UIDzest for year RokObr: its number, unique
    /// within the template and year, its name, and the "bez liczenia" and colour marks. UIDins
    /// gives the UID of the saved row or column.
    /// </summary>
    public class F_ZestW_Def_Add : Form
    {
        private readonly string _Co;
        private readonly string _RokObr;
        private readonly Guid _UID;
        private readonly Guid _UIDzest;
        private readonly string _Tabela;
        private readonly string _Pole;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbNumer;
        private readonly gnTextBoxCtrl tbNazwa;
        private readonly CheckBox chBez;
        private readonly CheckBox chKolor;

        public F_ZestW_Def_Add(string Co, short JK, string RokObr, Guid UID, Guid UIDzest)
        {
            _Co = Co;
            _RokObr = RokObr;
            _UID = UID;
            _UIDzest = UIDzest;
            _Tabela = Co == "W" ? "fkrSprDef_Wiersz" : "fkrSprDef_Kolumna";
            _Pole = Co == "W" ? "Wiersz" : "Kolumna";
            Text = (Co == "W" ? "Wiersz sprawozdania" : "Kolumna sprawozdania") + (UID == Guid.Empty ? " - dodawanie" : " - edycja");
            ClientSize = new Size(680, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            tbNumer = DialogPola.Pole(this, Co == "W" ? "Numer wiersza" : "Numer kolumny", 20, 80);
            tbNazwa = DialogPola.Pole(this, "Nazwa", 50, 400);
            chBez = DialogPola.Znacznik(this, "bez liczenia", 165, 80);
            chKolor = DialogPola.Znacznik(this, "wyróżnienie kolorem", 165, 105);
            tbNumer.Validating += TbNumer_Validating;
            tbNazwa.Validating += (s, e) =>
            {
                e.Cancel = tbNazwa.Text.Trim().Length == 0;
                errorProv.SetError(tbNazwa, e.Cancel ? "Nazwa musi być wpisana" : string.Empty);
            };
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        /// <summary>
        /// The UID of the row or column shown; valid once the data is open.
        /// </summary>
        public Guid UIDins
        {
            // Before OpenData, or when the UID being edited is not found, drv stays null and this
            // returns Guid.Empty.
            get { return drv == null ? Guid.Empty : (Guid)drv["UID"]; }
        }

        private void OpenData()
        {
            try
            {
                // For a new record _UID is Guid.Empty, so the select returns no rows but still
                // gives the table the schema that AddNew needs.
                SqlCommand sel = new SqlCommand("SELECT * FROM " + _Tabela + " WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, _Tabela, "UID", SqlDbType.UniqueIdentifier, true,
                    "UID_SprDef", SqlDbType.UniqueIdentifier, "RokObr", SqlDbType.NVarChar, _Pole, SqlDbType.SmallInt,
                    "Nazwa", SqlDbType.NVarChar, "BezLiczenia", SqlDbType.Bit, "Kolor", SqlDbType.Bit);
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
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = Guid.NewGuid();
                drv["UID_SprDef"] = _UIDzest;
                drv["RokObr"] = _RokObr;
                // The new number is one above the highest in the same template and year; stored
                // numbers 1, 2 and 5 give 6, and none give 1.
                drv[_Pole] = Convert.ToInt16(SlownikiSql.Scalar("SELECT IsNull(MAX(" + _Pole + "),0)+1 FROM " + _Tabela + " WHERE UID_SprDef=@UIDz AND RokObr=@RokObr",
                    "@UIDz", _UIDzest, "@RokObr", _RokObr));
                // The bit columns start as false rather than null.
                drv["BezLiczenia"] = false;
                drv["Kolor"] = false;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // A UID that is not found leaves drv null and the fields unbound, so SaveData then
                // does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbNumer, bs, dt, _Pole);
            DialogPola.Wiaz(tbNazwa, bs, dt, "Nazwa");
            // OnPropertyChanged writes each tick to the row at once, and the last argument shows a
            // null column as unticked.
            chBez.DataBindings.Add("Checked", bs, "BezLiczenia", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chKolor.DataBindings.Add("Checked", bs, "Kolor", true, DataSourceUpdateMode.OnPropertyChanged, false);
        }

        private void TbNumer_Validating(object sender, CancelEventArgs e)
        {
            short nr;
            // The number must parse as a positive short, so "0", "-3", "40000" or an empty field
            // are refused before the database is asked.
            e.Cancel = !short.TryParse(tbNumer.Text, out nr) || nr <= 0;
            if (!e.Cancel)
            {
                // UIDins leaves the record itself out of the count, so an edit that keeps its own
                // number passes; for a new record UIDins is its fresh UID, which is not yet
                // stored, so every stored record counts.
                e.Cancel = Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM " + _Tabela + " WHERE UID_SprDef=@UIDz AND RokObr=@RokObr AND " + _Pole + "=@Nr AND UID<>@UID",
                    "@UIDz", _UIDzest, "@RokObr", _RokObr, "@Nr", nr, "@UID", UIDins)) > 0;
            }
            errorProv.SetError(tbNumer, e.Cancel ? "Numer musi być podany i nie może się powtarzać" : string.Empty);
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren fires the Validating handlers of all enabled fields, so a number or
            // name that was never focused is still checked; AutoValidate lets focus leave an
            // invalid field, which makes this call the real gate.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // EndEdit commits the pending row edit before Update sends it; after an SQL error
                // the dialog stays open and keeps the edits.
                bs.EndEdit();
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
