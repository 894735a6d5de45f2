/*
 * Adds or edits one unit row of fksSprFinS. The constructor lays out a type combo fed by a local
 * three-row table, two check boxes and seventeen text boxes, and only then hooks the events.
 * OpenData loads the row by ID, or for ID -1 appends a new one with defaults, and binds every
 * control to it. SaveData validates, stamps the user and the time, and writes through the commands
 * built by DialogPola.Polecenia, which inserts a new row and updates an edited one. Only the
 * name-and-seat box is required, and only the five share boxes go through
 * DialogPola.KwotaPoprawna.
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
    /// Adds (ID -1) or edits one unit of the consolidated statement of unit JK for year RokObr
    /// (fksSprFinS, tab "Jednostki skonsolidowane"): its type (0 parent, 1 subordinate, 2 other),
    /// name and seat, business, shares, the exclusion from consolidation and its reason, the
    /// periods of its own statements and the merger method, as the introduction of the
    /// consolidated XML reads them.
    /// </summary>
    public class F_SprawozdaniaXML_Add8 : Form
    {
        /// <summary>
        /// -1 means a new unit; any other value is the key of the row to edit.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// JK and RokObr are written only into a new row.
        /// </summary>
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Local list for the type combo with Typ values 0, 1 and 2 and their names; it is never
        /// saved.
        /// </summary>
        private readonly DataTable dtTyp = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly ComboBox cbTypJK;
        private readonly CheckBox chWyl;
        private readonly CheckBox chPolSp;
        private readonly gnTextBoxCtrl tbNazwaSiedziba, tbPrzedmiotDzi, tbPowiazania, tbUdzial, tbUdzialG, tbNazwyJKPodp, tbWysKap,
            tbUdzial2, tbUdzial2G, tbPodstawaWYL, tbUdzial1, tbNazwyJKPodp1, tbOkrDOd, tbOkrDDo, tbOkrSOd, tbOkrSDo, tbOpisMetPol;

        public F_SprawozdaniaXML_Add8(int ID, short JK, string RokObr)
        {
            _ID = ID;
            _JK = JK;
            _RokObr = RokObr;
            Text = ID == -1 ? "Jednostka skonsolidowana - dodawanie" : "Jednostka skonsolidowana - edycja";
            ClientSize = new Size(820, 690);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            DialogPola.Etykieta(this, "Typ jednostki", 10, 15, 200);
            // DropDownList allows only the listed types, so TypJK can only be set to 0, 1 or 2
            // from this dialog.
            cbTypJK = new ComboBox { Location = new Point(225, 15), Size = new Size(200, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(cbTypJK);
            dtTyp.Columns.Add("Typ", typeof(byte));
            dtTyp.Columns.Add("Nazwa", typeof(string));
            dtTyp.Rows.Add((byte)0, "dominująca");
            dtTyp.Rows.Add((byte)1, "podporządkowane");
            dtTyp.Rows.Add((byte)2, "inne");
            cbTypJK.DisplayMember = "Nazwa";
            cbTypJK.ValueMember = "Typ";
            // Because ValueMember is Typ, SelectedValue is the byte stored in TypJK.
            cbTypJK.DataSource = dtTyp;
            tbNazwaSiedziba = DialogPola.Pole(this, "Nazwa i siedziba", 45, 470, 210, 40);
            tbPrzedmiotDzi = DialogPola.Pole(this, "Przedmiot działalności", 90, 470, 210, 40);
            tbPowiazania = DialogPola.Pole(this, "Charakter powiązania", 135, 470, 210);
            tbUdzial = DialogPola.Pole(this, "Udział w kapitale (%)", 165, 100, 210);
            tbUdzialG = DialogPola.Pole(this, "Udział w głosach (%)", 195, 100, 210);
            tbNazwyJKPodp = DialogPola.Pole(this, "Jednostki podporządkowane (inne)", 225, 470, 210);
            tbWysKap = DialogPola.Pole(this, "Wysokość kapitału", 255, 200, 210);
            tbUdzial2 = DialogPola.Pole(this, "Udział w kapitale - inne (%)", 285, 100, 210);
            tbUdzial2G = DialogPola.Pole(this, "Udział w głosach - inne (%)", 315, 100, 210);
            chWyl = DialogPola.Znacznik(this, "Wyłączona z konsolidacji", 225, 345);
            tbPodstawaWYL = DialogPola.Pole(this, "Podstawa wyłączenia", 375, 470, 210, 40);
            tbUdzial1 = DialogPola.Pole(this, "Udział - wyłączona (%)", 420, 100, 210);
            tbNazwyJKPodp1 = DialogPola.Pole(this, "Jednostki podp. wyłączonej", 450, 470, 210);
            tbOkrDOd = DialogPola.Pole(this, "Okres danych od (rrrr-mm-dd)", 480, 100, 210);
            tbOkrDDo = DialogPola.Pole(this, "do", 480, 100, 20, 22, 345);
            tbOkrSOd = DialogPola.Pole(this, "Okres sprawozd. od (rrrr-mm-dd)", 510, 100, 210);
            tbOkrSDo = DialogPola.Pole(this, "do", 510, 100, 20, 22, 345);
            chPolSp = DialogPola.Znacznik(this, "Połączenie spółek", 225, 540);
            tbOpisMetPol = DialogPola.Pole(this, "Metoda rozliczenia połączenia", 570, 470, 210, 60);
            // The five percentage boxes use the amount check; the date boxes and the other text
            // boxes are not checked here.
            foreach (gnTextBoxCtrl t in new[] { tbUdzial, tbUdzialG, tbUdzial2, tbUdzial2G, tbUdzial1 })
            {
                t.TextAlign = HorizontalAlignment.Right;
                t.Validating += Kwota_Validating;
            }
            // Name and seat is the one required text: empty or only spaces cancels.
            tbNazwaSiedziba.Validating += (s, e) =>
            {
                e.Cancel = tbNazwaSiedziba.Text.Trim().Length == 0;
                errorProv.SetError(tbNazwaSiedziba, e.Cancel ? "Nazwa musi być wpisana" : string.Empty);
            };
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        private void OpenData()
        {
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fksSprFinS WHERE ID=@ID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@ID", _ID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // TypJK, Wyl and PolSp are in this list because the combo and check boxes write
                // them. The tax columns KA0 to KK0 edited by F_SprawozdaniaXML_Add7 are not in it.
                DialogPola.Polecenia(da, "fksSprFinS", "ID", SqlDbType.Int, false,
                    "JK", SqlDbType.SmallInt, "RokObr", SqlDbType.NVarChar, "TypJK", SqlDbType.TinyInt, "Wyl", SqlDbType.Bit,
                    "NazwaSiedziba", SqlDbType.NVarChar, "PrzedmiotDzi", SqlDbType.NVarChar, "Powiazania", SqlDbType.NVarChar,
                    "Udzial", SqlDbType.Decimal, "UdzialG", SqlDbType.Decimal, "NazwyJKPodp", SqlDbType.NVarChar, "WysKap", SqlDbType.NVarChar,
                    "Udzial2", SqlDbType.Decimal, "Udzial2G", SqlDbType.Decimal, "PodstawaWYL", SqlDbType.NVarChar, "Udzial1", SqlDbType.Decimal,
                    "NazwyJKPodp1", SqlDbType.NVarChar, "OkrDOd", SqlDbType.DateTime, "OkrDDo", SqlDbType.DateTime,
                    "OkrSOd", SqlDbType.DateTime, "OkrSDo", SqlDbType.DateTime, "PolSp", SqlDbType.Bit, "OpisMetPol", SqlDbType.NVarChar);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_ID == -1)
            {
                // A new row starts as type 1 (subordinate) with both flags false, so the combo and
                // the check boxes bind to values rather than DBNull. TypJK is cast to byte to
                // match the Typ column of the combo list.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["JK"] = _JK;
                drv["RokObr"] = _RokObr;
                drv["TypJK"] = (byte)1;
                drv["Wyl"] = false;
                drv["PolSp"] = false;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // An ID with no row leaves drv null, so SaveData does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Edits stay pending in the row until bs.EndEdit in SaveData.
                drv.BeginEdit();
            }
            // OnPropertyChanged writes the choice into the row at once, not only when the control
            // loses focus.
            cbTypJK.DataBindings.Add("SelectedValue", bs, "TypJK", true, DataSourceUpdateMode.OnPropertyChanged);
            // The last argument is the null value: a DBNull flag shows as unchecked, and false
            // goes back to the row.
            chWyl.DataBindings.Add("Checked", bs, "Wyl", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chPolSp.DataBindings.Add("Checked", bs, "PolSp", true, DataSourceUpdateMode.OnPropertyChanged, false);
            DialogPola.Wiaz(tbNazwaSiedziba, bs, dt, "NazwaSiedziba");
            DialogPola.Wiaz(tbPrzedmiotDzi, bs, dt, "PrzedmiotDzi");
            DialogPola.Wiaz(tbPowiazania, bs, dt, "Powiazania");
            DialogPola.Wiaz(tbUdzial, bs, dt, "Udzial");
            DialogPola.Wiaz(tbUdzialG, bs, dt, "UdzialG");
            DialogPola.Wiaz(tbNazwyJKPodp, bs, dt, "NazwyJKPodp");
            DialogPola.Wiaz(tbWysKap, bs, dt, "WysKap");
            DialogPola.Wiaz(tbUdzial2, bs, dt, "Udzial2");
            DialogPola.Wiaz(tbUdzial2G, bs, dt, "Udzial2G");
            DialogPola.Wiaz(tbPodstawaWYL, bs, dt, "PodstawaWYL");
            DialogPola.Wiaz(tbUdzial1, bs, dt, "Udzial1");
            DialogPola.Wiaz(tbNazwyJKPodp1, bs, dt, "NazwyJKPodp1");
            // The four dates are shown and read back in yyyy-MM-dd form, matching the rrrr-mm-dd
            // hint in the captions.
            DialogPola.Wiaz(tbOkrDOd, bs, dt, "OkrDOd", "yyyy-MM-dd");
            DialogPola.Wiaz(tbOkrDDo, bs, dt, "OkrDDo", "yyyy-MM-dd");
            DialogPola.Wiaz(tbOkrSOd, bs, dt, "OkrSOd", "yyyy-MM-dd");
            DialogPola.Wiaz(tbOkrSDo, bs, dt, "OkrSDo", "yyyy-MM-dd");
            DialogPola.Wiaz(tbOpisMetPol, bs, dt, "OpisMetPol");
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // Only the name box and the five share boxes have Validating handlers, so only they
            // can stop the save here.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // The row state decides the command: insert for the row from AddNew, update for an
                // edited one.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // The dialog stays open with all entries in place.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Kwota_Validating(object sender, CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            e.Cancel = !DialogPola.KwotaPoprawna(t.Text);
            // The message says "value" rather than "amount" because these boxes hold percentages.
            errorProv.SetError(t, e.Cancel ? "Wartość nie jest poprawna" : string.Empty);
        }
    }
}
