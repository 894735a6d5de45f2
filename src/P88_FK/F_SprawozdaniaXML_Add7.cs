/*
 * Builds a grid of 19 amount boxes for one fksSprFinS row from two parallel arrays. Nazwy gives
 * the 11 captions A to K. Pola gives the 19 columns: one for A, J and K, and two for each of B to
 * I (capital gains and other sources). The constructor fills tb in the same order as Pola, so
 * OpenData binds tb[i] to Pola[i] by index. OpenData also builds the UPDATE text from Pola, and
 * SaveData validates every box before writing the row with the user and time stamp.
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
    /// Edits the income tax figures of one unit of a consolidated statement (the KA0..KK0 columns
    /// of its fksSprFinS row, tab "Podatek dochodowy" of the consolidated statement): the gross
    /// result A, the pairs of capital-gains and other-source amounts B to I, the tax base J and
    /// the tax K. The totals of the pairs are worked out by the list.
    /// </summary>
    public class F_SprawozdaniaXML_Add7 : Form
    {
        private readonly int _ID;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly Label LNazwa;
        /// <summary>
        /// The order must match the order in which the constructor creates boxes. A new column goes
        /// in its row's place here, and tb must grow with it.
        /// </summary>
        private static readonly string[] Pola = { "KA0", "KB1", "KB2", "KC1", "KC2", "KD1", "KD2", "KE1", "KE2", "KF1", "KF2", "KG1", "KG2", "KH1", "KH2", "KI1", "KI2", "KJ0", "KK0" };
        /// <summary>
        /// Each caption makes one row of the grid; captions at indices 1 to 8 (B to I) get two
        /// boxes, the rest one.
        /// </summary>
        private static readonly string[] Nazwy = {
            "A. Zysk (strata) brutto za dany rok",
            "B. Przychody zwolnione z opodatkowania",
            "C. Przychody niepodlegające opodatkowaniu w roku bieżącym",
            "D. Przychody podlegające opodatkowaniu w roku bieżącym, ujęte w księgach lat ubiegłych",
            "E. Koszty niestanowiące kosztów uzyskania przychodów",
            "F. Koszty nieuznawane za koszty uzyskania przychodów w bieżącym roku",
            "G. Koszty uznawane za koszty uzyskania przychodów w roku bieżącym, ujęte w księgach lat ubiegłych",
            "H. Strata z lat ubiegłych",
            "I. Inne zmiany podstawy opodatkowania",
            "J. Podstawa opodatkowania podatkiem dochodowym",
            "K. Podatek dochodowy" };
        /// <summary>
        /// 19 = 1 (A) + 8 × 2 (B to I) + 1 (J) + 1 (K), the same as Pola.Length.
        /// </summary>
        private readonly gnTextBoxCtrl[] tb = new gnTextBoxCtrl[19];

        public F_SprawozdaniaXML_Add7(int ID)
        {
            _ID = ID;
            Text = "Podatek dochodowy jednostki";
            ClientSize = new Size(900, 470);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            LNazwa = DialogPola.Etykieta(this, "", 10, 10, 760);
            LNazwa.Font = new Font(Font, FontStyle.Bold);
            DialogPola.Etykieta(this, "Z zysków kapitałowych", 470, 35, 140);
            DialogPola.Etykieta(this, "Z innych źródeł przychodu", 630, 35, 160);
            // p counts boxes over all rows, so it ends at 19 after K.
            int p = 0;
            for (int i = 0; i < Nazwy.Length; i++)
            {
                // Rows are 32 pixels apart from y 60; K, at index 10, lands at y 380.
                int y = 60 + i * 32;
                DialogPola.Etykieta(this, Nazwy[i], 10, y, 450);
                // Example: i = 1 (B) makes two boxes at x 470 and 630, stored in tb[1] and tb[2]
                // and bound to KB1 and KB2; i = 9 (J) makes one box at x 470, tb[17], bound to
                // KJ0.
                bool para = i > 0 && i < 9;
                for (int k = 0; k < (para ? 2 : 1); k++)
                {
                    gnTextBoxCtrl t = new gnTextBoxCtrl { Location = new Point(470 + k * 160, y), Size = new Size(150, 22), TextAlign = HorizontalAlignment.Right, FocusedBackColor = Color.LemonChiffon };
                    t.Validating += Kwota_Validating;
                    Controls.Add(t);
                    tb[p++] = t;
                }
            }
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
                // set ends with a comma, as in "KA0=@KA0,KB1=@KB1,…,KK0=@KK0,", so the stamp
                // columns can follow directly.
                string set = string.Empty;
                foreach (string p in Pola)
                    set += p + "=@" + p + ",";
                // Only these columns and the stamps are written, so the unit data that
                // F_SprawozdaniaXML_Add8 edits in the same table is left as it is.
                SqlCommand upd = new SqlCommand("UPDATE fksSprFinS SET " + set + "Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
                foreach (string p in Pola)
                    DialogPola.Par(upd, p, SqlDbType.Money);
                DialogPola.Par(upd, "Aktualizacja", SqlDbType.DateTime);
                DialogPola.Par(upd, "Uzytkownik", SqlDbType.NVarChar);
                DialogPola.Par(upd, "ID", SqlDbType.Int);
                da.UpdateCommand = upd;
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // An ID with no row leaves drv null, so SaveData does nothing.
            if (dt.Rows.Count == 0)
                return;
            bs.DataSource = dt;
            drv = (DataRowView)bs.Current;
            // Edits stay pending in the row until bs.EndEdit in SaveData; closing without OK
            // discards them.
            drv.BeginEdit();
            // The heading shows only the unit's name and seat.
            LNazwa.Text = Convert.ToString(drv["NazwaSiedziba"]);
            for (int i = 0; i < Pola.Length; i++)
                DialogPola.Wiaz(tb[i], bs, dt, Pola[i]);
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // Every one of the 19 boxes runs Kwota_Validating here, so one bad amount blocks the
            // save of all.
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
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // The dialog stays open with the amounts as typed.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        private void Kwota_Validating(object sender, CancelEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // With AutoValidate set to EnableAllowFocusChange, focus may still move on after a
            // cancel; the icon marks the box until it passes.
            e.Cancel = !DialogPola.KwotaPoprawna(t.Text);
            errorProv.SetError(t, e.Cancel ? "Kwota nie jest poprawna" : string.Empty);
        }
    }
}
