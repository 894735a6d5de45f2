/*
 * Builds its labelled fields in the constructor and waits for Shown to load data: OpenData fills
 * the country and voivodeship lists, reads the partner row of unit _JK with number _Nr through an
 * adapter, and either adds a new row with the next free number or starts an edit of the row it
 * found. Only after the row exists are the fields bound to it through bs. SaveData validates every
 * field, stamps the user and time, ends the edit and writes dt back through the same adapter, then
 * closes with OK. The two methods share bs, dt, da and drv; drv stays null until OpenData
 * succeeds, and while it is null SaveData does nothing.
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
    /// Adds (Nr -1) or edits one partner of unit JK (fktWspolnicy, list F_Wspolnicy): the share,
    /// the personal data and the address. A new partner takes the next free number of the unit;
    /// CurrNr gives the number of the saved partner, so the list can select it.
    /// </summary>
    public class F_Wspolnicy_Add : Form
    {
        private readonly short _JK;
        /// <summary>
        /// -1 means a new partner; any other value is the number of the row to edit.
        /// </summary>
        private readonly short _Nr;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private DataTable dtKraj = new DataTable();
        private DataTable dtWoj = new DataTable();
        /// <summary>
        /// Built in OpenData with select, insert and update commands; SaveData uses it to write dt.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// The row being added or edited; both CurrNr and SaveData depend on it being set.
        /// </summary>
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly ComboBox cbKraj;
        private readonly ComboBox cbWoj;
        private readonly gnTextBoxCtrl tbNr, tbProcentU, tbNazwisko, tbImie, tbImieDrugie, tbNIP, tbPesel, tbDataUrodzenia, tbMiejsceUrodzenia,
            tbObywatelstwo, tbPowiat, tbIDGminy, tbKodPocztowy, tbPoczta, tbMiasto, tbUlica, tbNrDomu, tbNrLokalu, tbTelefon, tbEMail;

        public F_Wspolnicy_Add(short JK, short Nr)
        {
            _JK = JK;
            _Nr = Nr;
            Name = "F_Wspolnicy_Add";
            Text = Nr == -1 ? "Wspólnik - dodawanie" : "Wspólnik - edycja";
            ClientSize = new Size(760, 640);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            // A cancelled Validating keeps its error mark but lets focus move, so wrong fields are
            // caught again in SaveData rather than trapping the user in one box.
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            tbNr = DialogPola.Pole(this, "Numer", 15, 60);
            // Read-only, because the number comes from the database in OpenData, never from the
            // user.
            tbNr.Enabled = false;
            tbProcentU = DialogPola.Pole(this, "Udział (%)", 45, 100);
            tbNazwisko = DialogPola.Pole(this, "Nazwisko", 75, 400);
            tbImie = DialogPola.Pole(this, "Imię", 105, 250);
            tbImieDrugie = DialogPola.Pole(this, "Imię drugie", 135, 250);
            tbNIP = DialogPola.Pole(this, "NIP", 165, 150);
            tbPesel = DialogPola.Pole(this, "Pesel", 195, 150);
            tbDataUrodzenia = DialogPola.Pole(this, "Data urodzenia", 225, 100);
            tbMiejsceUrodzenia = DialogPola.Pole(this, "Miejsce urodzenia", 255, 250);
            tbObywatelstwo = DialogPola.Pole(this, "Obywatelstwo", 285, 250);
            DialogPola.Etykieta(this, "Kraj", 10, 315);
            cbKraj = new ComboBox { Location = new Point(165, 315), Size = new Size(300, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            DialogPola.Etykieta(this, "Województwo", 10, 345);
            cbWoj = new ComboBox { Location = new Point(165, 345), Size = new Size(300, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbKraj);
            Controls.Add(cbWoj);
            tbPowiat = DialogPola.Pole(this, "Powiat", 375, 300);
            tbIDGminy = DialogPola.Pole(this, "Gmina (symbol)", 405, 100);
            tbKodPocztowy = DialogPola.Pole(this, "Kod pocztowy", 435, 100);
            tbPoczta = DialogPola.Pole(this, "Poczta", 465, 300);
            tbMiasto = DialogPola.Pole(this, "Miasto", 495, 300);
            tbUlica = DialogPola.Pole(this, "Ulica", 525, 300);
            tbNrDomu = DialogPola.Pole(this, "Numer domu", 555, 80);
            tbNrLokalu = DialogPola.Pole(this, "Numer lokalu", 555, 80, 90, 22, 260);
            tbTelefon = DialogPola.Pole(this, "Telefon", 585, 150);
            tbEMail = DialogPola.Pole(this, "E-mail", 585, 200, 50, 22, 330);
            tbNazwisko.Validating += (s, e) =>
            {
                // A name made only of spaces counts as empty and is refused.
                e.Cancel = tbNazwisko.Text.Trim().Length == 0;
                errorProv.SetError(tbNazwisko, e.Cancel ? "Nazwisko musi być wpisane" : string.Empty);
            };
            tbProcentU.Validating += (s, e) =>
            {
                e.Cancel = !DialogPola.KwotaPoprawna(tbProcentU.Text);
                // The error text stays beside the box until a later validation of the same box
                // passes and clears it.
                errorProv.SetError(tbProcentU, e.Cancel ? "Udział nie jest poprawny" : string.Empty);
            };
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Loading waits for Shown; until it finishes, CurrNr returns -1 and SaveData returns
            // at once.
            Shown += (s, e) => OpenData();
        }

        /// <summary>
        /// The number of the partner shown; valid once the data is open.
        /// </summary>
        public short CurrNr
        {
            // -1 when no row was loaded or added.
            get { return drv == null ? (short)-1 : Convert.ToInt16(drv["Nr"]); }
        }

        private void OpenData()
        {
            // Both lookup tables are set as the combo sources before the bindings at the end of
            // OpenData, so SelectedValue can match the stored IDKraju and IDWojewodztwa.
            CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa", out dtKraj);
            cbKraj.DisplayMember = "Nazwa";
            cbKraj.ValueMember = "IDKraju";
            cbKraj.DataSource = dtKraj;
            CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa", out dtWoj);
            cbWoj.DisplayMember = "Nazwa";
            cbWoj.ValueMember = "IDWojewodztwa";
            cbWoj.DataSource = dtWoj;
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fktWspolnicy WHERE JK=@JK AND Nr=@Nr", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@JK", _JK);
                sel.Parameters.AddWithValue("@Nr", _Nr);
                da = new SqlDataAdapter(sel);
                // Brings the table's key into dt's schema, so the adapter can find each row it
                // updates.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fktWspolnicy", "Nr", SqlDbType.SmallInt, true,
                    "JK", SqlDbType.SmallInt, "ProcentU", SqlDbType.Decimal, "Nazwisko", SqlDbType.NVarChar, "Imie", SqlDbType.NVarChar,
                    "ImieDrugie", SqlDbType.NVarChar, "NIP_BEZ", SqlDbType.NVarChar, "Pesel", SqlDbType.NVarChar, "DataUrodzenia", SqlDbType.DateTime,
                    "MiejsceUrodzenia", SqlDbType.NVarChar, "Obywatelstwo", SqlDbType.NVarChar, "IDKraju", SqlDbType.NVarChar,
                    "IDWojewodztwa", SqlDbType.NVarChar, "Powiat", SqlDbType.NVarChar, "IDGminy", SqlDbType.NVarChar,
                    "Kod_Pocztowy", SqlDbType.NVarChar, "Poczta", SqlDbType.NVarChar, "Miasto", SqlDbType.NVarChar, "Ulica", SqlDbType.NVarChar,
                    "NrDomu", SqlDbType.NVarChar, "NrLokalu", SqlDbType.NVarChar, "Telefon", SqlDbType.NVarChar, "E_MAIL", SqlDbType.NVarChar);
                // Both the JK and the number pick the row to update.
                da.UpdateCommand.CommandText += " AND JK=@JK";
                // For a new partner (_Nr -1) this fill is expected to bring no row, but it still
                // gives dt its columns.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // On failure nothing is bound and drv stays null.
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_Nr == -1)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["JK"] = _JK;
                // The number is the highest of the unit plus one, found when the dialog opens:
                // with partners 1, 2 and 4 the new one gets 5; a unit with none gives 1.
                drv["Nr"] = Convert.ToInt16(SlownikiSql.Scalar("SELECT IsNull(MAX(Nr),0)+1 FROM fktWspolnicy WHERE JK=@JK", "@JK", _JK));
                drv["IDKraju"] = "PL";
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // No partner with that number: the form stays empty and unsaveable.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Edits stay pending on the row until bs.EndEdit in SaveData.
                drv.BeginEdit();
            }
            tbNr.DataBindings.Add("Text", bs, "Nr");
            DialogPola.Wiaz(tbProcentU, bs, dt, "ProcentU");
            DialogPola.Wiaz(tbNazwisko, bs, dt, "Nazwisko");
            DialogPola.Wiaz(tbImie, bs, dt, "Imie");
            DialogPola.Wiaz(tbImieDrugie, bs, dt, "ImieDrugie");
            DialogPola.Wiaz(tbNIP, bs, dt, "NIP_BEZ");
            DialogPola.Wiaz(tbPesel, bs, dt, "Pesel");
            DialogPola.Wiaz(tbDataUrodzenia, bs, dt, "DataUrodzenia", "yyyy-MM-dd");
            DialogPola.Wiaz(tbMiejsceUrodzenia, bs, dt, "MiejsceUrodzenia");
            DialogPola.Wiaz(tbObywatelstwo, bs, dt, "Obywatelstwo");
            // OnPropertyChanged writes each new choice into the row at once, not when the combo
            // loses focus.
            cbKraj.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWoj.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
            DialogPola.Wiaz(tbPowiat, bs, dt, "Powiat");
            DialogPola.Wiaz(tbIDGminy, bs, dt, "IDGminy");
            DialogPola.Wiaz(tbKodPocztowy, bs, dt, "Kod_Pocztowy");
            DialogPola.Wiaz(tbPoczta, bs, dt, "Poczta");
            DialogPola.Wiaz(tbMiasto, bs, dt, "Miasto");
            DialogPola.Wiaz(tbUlica, bs, dt, "Ulica");
            DialogPola.Wiaz(tbNrDomu, bs, dt, "NrDomu");
            DialogPola.Wiaz(tbNrLokalu, bs, dt, "NrLokalu");
            DialogPola.Wiaz(tbTelefon, bs, dt, "Telefon");
            DialogPola.Wiaz(tbEMail, bs, dt, "E_MAIL");
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs the Validating handlers of every enabled field, also those the
            // user never entered, so an untouched empty name still fails here.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Set again on save, so both new and edited rows carry the saving user and time.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // The pending row edit must be committed before Update, or the adapter would not
                // see the changes.
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // The dialog stays open with its data, so the user can correct it and save again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
