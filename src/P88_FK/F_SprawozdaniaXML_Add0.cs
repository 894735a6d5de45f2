/*
 * Loads one fksSprFinO row by ID and binds its name and description to two required text boxes.
 * When ID is -1, the fill only serves to give dt its columns, and a new row is appended with the
 * caller's JK and RokObr. SaveData checks both boxes, stamps the user and the time, and saves
 * through the adapter commands built by DialogPola.Polecenia. That inserts a new row and updates
 * an edited one. OpenData must run before SaveData, because drv is what SaveData works on.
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
    /// Adds (ID -1) or edits one detailing position of the statement of unit JK for year RokObr
    /// (fksSprFinO, tab "Pozycje uszczegóławiające"): its name and description, both required,
    /// as the statement writes them to the XML.
    /// </summary>
    public class F_SprawozdaniaXML_Add0 : Form
    {
        /// <summary>
        /// -1 means a new position; any other value is the key of the row to edit.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// JK and RokObr are written only into a new row; an edited row keeps its own values.
        /// </summary>
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbNazwaPozycji;
        private readonly gnTextBoxCtrl tbOpis;

        public F_SprawozdaniaXML_Add0(int ID, short JK, string RokObr)
        {
            _ID = ID;
            _JK = JK;
            _RokObr = RokObr;
            Text = ID == -1 ? "Pozycja uszczegóławiająca - dodawanie" : "Pozycja uszczegóławiająca - edycja";
            ClientSize = new Size(760, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            tbNazwaPozycji = DialogPola.Pole(this, "Nazwa pozycji", 80, 530, 110, 44);
            tbOpis = DialogPola.Pole(this, "Opis", 135, 530, 110, 140);
            // Both boxes share the same handler, so a blank name or a blank description each
            // blocks the save.
            tbNazwaPozycji.Validating += Wymagane_Validating;
            tbOpis.Validating += Wymagane_Validating;
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        private void OpenData()
        {
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fksSprFinO WHERE ID=@ID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@ID", _ID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Each column name is followed by its SQL type.
                DialogPola.Polecenia(da, "fksSprFinO", "ID", SqlDbType.Int, false,
                    "JK", SqlDbType.SmallInt, "RokObr", SqlDbType.NVarChar, "NazwaPozycji", SqlDbType.NVarChar, "Opis", SqlDbType.NVarChar);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            // AddNew appends a row and makes it current. JK and RokObr come from the caller
            // because the form has no boxes for them, and the stamps give the new row values from
            // the start.
            if (_ID == -1)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["JK"] = _JK;
                drv["RokObr"] = _RokObr;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // An ID with no row leaves drv null, so SaveData does nothing.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Edits are held in the row until bs.EndEdit in SaveData.
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbNazwaPozycji, bs, dt, "NazwaPozycji");
            DialogPola.Wiaz(tbOpis, bs, dt, "Opis");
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
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // The adapter chooses the command from the row state: insert for the row added
                // with AddNew, update for an edited one.
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On an SQL error the dialog stays open with the typed text in place.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Wymagane_Validating(object sender, CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // Trim makes a value of only spaces count as empty: "   " has length 0 after Trim, so
            // the check cancels.
            e.Cancel = t.Text.Trim().Length == 0;
            errorProv.SetError(t, e.Cancel ? "Pole musi być wypełnione" : string.Empty);
        }
    }
}
