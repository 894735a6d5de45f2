/*
 * Loads one fkrZest_ns row by UID when the dialog is first shown, binds its three amount columns
 * to text boxes, and writes them back through a hand-built UPDATE when the user confirms. The
 * constructor only builds controls and hooks events. OpenData fills dt and sets drv, and SaveData
 * treats a null drv as "nothing loaded", so it does nothing if loading failed or found no row.
 * Each amount box must pass DialogPola.KwotaPoprawna before saving. On success the dialog closes
 * with DialogResult.OK, and on an SQL error it stays open.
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
    /// Edits the amounts of one line of a calculated financial statement (fkrZest_ns). Kwota1 is
    /// the comparative period (caption napBS), Kwota2 the current one (napKS); the balance sheet
    /// (statement 1) also has the restated amount Kwota3. The caller passes the change on to the
    /// sum lines after OK.
    /// </summary>
    public class F_SprawozdaniaXML_Add : Form
    {
        /// <summary>
        /// Key of the single fkrZest_ns row this dialog loads and updates.
        /// </summary>
        private readonly Guid _UID;
        /// <summary>
        /// Statement number: it picks the bold heading text, and the value 1 makes the third amount
        /// box visible.
        /// </summary>
        private readonly byte _Spr;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// The edited row, set only after a row was found; SaveData uses it as the sign that
        /// loading succeeded.
        /// </summary>
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly Label lSpr;
        private readonly Label LNazwa;
        private readonly gnTextBoxCtrl tbKwota1;
        private readonly gnTextBoxCtrl tbKwota2;
        private readonly gnTextBoxCtrl tbKwota3;

        public F_SprawozdaniaXML_Add(Guid UID, byte Spr, string napBS, string napKS)
        {
            _UID = UID;
            _Spr = Spr;
            Text = "Pozycja sprawozdania finansowego";
            ClientSize = new Size(640, 230);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            lSpr = DialogPola.Etykieta(this, DialogPola.NazwaSpr(Spr), 10, 10, 520);
            lSpr.Font = new Font(Font, FontStyle.Bold);
            LNazwa = DialogPola.Etykieta(this, "", 10, 40, 520);
            tbKwota1 = DialogPola.Pole(this, napBS, 80, 160, 250);
            tbKwota2 = DialogPola.Pole(this, napKS, 110, 160, 250);
            tbKwota3 = DialogPola.Pole(this, "kwota przekszt.", 140, 160, 250);
            // The UPDATE writes Kwota3 for every statement; hiding the box only stops the user
            // from editing it.
            tbKwota3.Visible = Spr == 1;
            foreach (gnTextBoxCtrl t in new[] { tbKwota1, tbKwota2, tbKwota3 })
            {
                t.TextAlign = HorizontalAlignment.Right;
                // One handler serves all three boxes because it works on the sender.
                t.Validating += Kwota_Validating;
            }
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            // Data loads only on Shown, so the constructor never touches the database; a failure
            // there shows a message and leaves the dialog with empty boxes.
            Shown += (s, e) => OpenData();
        }

        private void OpenData()
        {
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrZest_ns WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                // AddWithKey also copies the key and column constraints into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only the amounts and the two stamp columns are written; Lp and Nazwa are shown
                // but never saved.
                SqlCommand upd = new SqlCommand(@"UPDATE fkrZest_ns SET Kwota1=@Kwota1, Kwota2=@Kwota2, Kwota3=@Kwota3,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                DialogPola.Par(upd, "Kwota1", SqlDbType.Money);
                DialogPola.Par(upd, "Kwota2", SqlDbType.Money);
                DialogPola.Par(upd, "Kwota3", SqlDbType.Money);
                DialogPola.Par(upd, "Aktualizacja", SqlDbType.DateTime);
                DialogPola.Par(upd, "Uzytkownik", SqlDbType.NVarChar);
                DialogPola.Par(upd, "UID", SqlDbType.UniqueIdentifier);
                da.UpdateCommand = upd;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // drv stays null after this, so OK and the keys do nothing and the user can only
                // close the dialog.
                MessageBox.Show(ex.Message);
                return;
            }
            // A UID with no row also leaves drv null.
            if (dt.Rows.Count == 0)
                return;
            bs.DataSource = dt;
            drv = (DataRowView)bs.Current;
            // The bound changes stay in a pending edit until bs.EndEdit in SaveData; closing
            // without saving never calls da.Update, so nothing reaches the database.
            drv.BeginEdit();
            // Lp and Nazwa are joined with two spaces; a DBNull column becomes an empty string
            // through Convert.ToString.
            LNazwa.Text = Convert.ToString(drv["Lp"]) + "  " + Convert.ToString(drv["Nazwa"]);
            DialogPola.Wiaz(tbKwota1, bs, dt, "Kwota1");
            DialogPola.Wiaz(tbKwota2, bs, dt, "Kwota2");
            DialogPola.Wiaz(tbKwota3, bs, dt, "Kwota3");
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs the Validating handlers of all enabled controls, even boxes
            // the user never entered, so an invalid amount loaded from the row also blocks the
            // save.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // The stamps are set before EndEdit, so they go out in the same row change as the
                // amounts.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // The dialog stays open with the edits in place, so the user can correct them and
                // press OK again or cancel.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Kwota_Validating(object sender, CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // With AutoValidate set to EnableAllowFocusChange, a cancelled check still lets focus
            // move on; the error icon stays until the value passes, and SaveData runs the check
            // again.
            e.Cancel = !DialogPola.KwotaPoprawna(t.Text);
            errorProv.SetError(t, e.Cancel ? "Kwota nie jest poprawna" : string.Empty);
        }
    }
}
